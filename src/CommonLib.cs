/*
 * Static lookup tables and converters: digits and position units for writing an amount in Chinese
 * capitals, plus province, currency, transfer-type and account-type codes. For example, 1234.56
 * yuan is 123456 fen, and right-aligned in 17 places its six digits fall on the last six units,
 * 仟佰拾元角分. Each code array is paired by position with a name array. Each converter finds a value's
 * position in one array and reads the other array at that same position, so paired arrays must
 * keep the same length and order.
 */
using System;

namespace PriviLor
{
    /// <summary>
    /// 公共代码表：金额大写、省份、币种、转账类型和账户类型
    /// </summary>
    public static class CommonLib
    {
        /// <summary>
        /// 大写数字
        /// </summary>
        public static string[] bigChar = { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };

        /// <summary>
        /// 17位金额（以分为单位，右对齐）每一位的单位
        /// </summary>
        public static string[] powerChar = { "佰", "拾", "万", "仟", "佰", "拾", "亿", "仟", "佰", "拾", "万", "仟", "佰", "拾", "元", "角", "分" };

        /// <summary>
        /// 按顺序替换的字符串对
        /// </summary>
        public static string[,] replaceStr = {
            { "零角零分", "整" }, { "零分", "" }, { "零角", "零" },
            { "零拾", "零" }, { "零佰", "零" }, { "零仟", "零" },
            { "零零零", "零" }, { "零零", "零" },
            { "零亿", "亿" }, { "零万", "万" }, { "零元", "元" }, { "亿万", "亿" }
        };

        /// <summary>
        /// 省代码（GB/T 2260）
        /// </summary>
        public static string[] ProvinceCodeArray = {
            "11", "12", "13", "14", "15", "21", "22", "23", "31", "32", "33", "34", "35", "36", "37", "41", "42",
            "43", "44", "45", "46", "50", "51", "52", "53", "54", "61", "62", "63", "64", "65", "71", "81", "82" };

        /// <summary>
        /// 省名称，与省代码一一对应
        /// </summary>
        public static string[] ProvinceNameArray = {
            "北京", "天津", "河北", "山西", "内蒙古", "辽宁", "吉林", "黑龙江", "上海", "江苏", "浙江", "安徽", "福建", "江西", "山东", "河南", "湖北",
            "湖南", "广东", "广西", "海南", "重庆", "四川", "贵州", "云南", "西藏", "陕西", "甘肃", "青海", "宁夏", "新疆", "台湾", "香港", "澳门" };

        /// <summary>
        /// Only RMB is listed, so the currency converters know only 人民币 and RMB.
        /// </summary>
        public static string[] CurrTypeCodeArray = { "RMB" };

        public static string[] CurrTypeNameArray = { "人民币" };

        /// <summary>
        /// 转账类型（Record.ReceiverAccountType）
        /// </summary>
        public static int[] TranTypeCodeArray = { 0, 1, 2, 4 };

        /// <summary>
        /// Paired by position with TranTypeCodeArray: 跨行异地 is code 2 and 本行异地 is code 4, not 3.
        /// </summary>
        public static string[] TranTypeNameArray = { "本行同城", "跨行同城", "跨行异地", "本行异地" };

        /// <summary>
        /// 账户类型（Receiver.AccountType）
        /// </summary>
        public static int[] AccountTypeCodeArray = { 0, 1, 4, 5 };

        /// <summary>
        /// These are the same four names as TranTypeNameArray, but the codes differ: for an
        /// account, 4 means 跨行异地 and 5 means 本行异地, while for a transfer 4 means 本行异地.
        /// </summary>
        public static string[] AccountTypeNameArray = { "本行同城", "跨行同城", "跨行异地", "本行异地" };

        /// <summary>
        /// 省代码转省名称，未知代码返回空串
        /// </summary>
        public static string GetProvinceName(string code)
        {
            return ProvinceNameArray.GetStringValue(ProvinceCodeArray.FindIndex(code));
        }

        /// <summary>
        /// 省名称转省代码，未知名称返回0
        /// </summary>
        public static int GetProvinceCode(string name)
        {
            int index = ProvinceNameArray.FindIndex(name);
            // The code string is parsed to an int, so 广东 at position 18 gives 44. GetProvinceName
            // takes the string form, which int.ToString gives back because every code is two
            // digits starting from 11.
            return index < 0 ? 0 : int.Parse(ProvinceCodeArray[index]);
        }

        public static string GetCurrencyName(string code)
        {
            return CurrTypeNameArray.GetStringValue(CurrTypeCodeArray.FindIndex(code));
        }

        public static string GetCurrencyCode(string name)
        {
            return CurrTypeCodeArray.GetStringValue(CurrTypeNameArray.FindIndex(name));
        }

        public static string GetTranTypeName(int code)
        {
            // Array.IndexOf gives -1 for an unknown code, and that -1 is what GetStringValue
            // receives.
            return TranTypeNameArray.GetStringValue(Array.IndexOf(TranTypeCodeArray, code));
        }

        public static int getTranTypeCode(string name)
        {
            int index = TranTypeNameArray.FindIndex(name);
            // An unknown name falls back to 0; 跨行异地 at position 2 gives 2.
            return index < 0 ? 0 : TranTypeCodeArray[index];
        }

        public static string GetAccountType(int code)
        {
            // Reads by position in AccountTypeCodeArray, so 5 gives 本行异地.
            return AccountTypeNameArray.GetStringValue(Array.IndexOf(AccountTypeCodeArray, code));
        }
    }
}
