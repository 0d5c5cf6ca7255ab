/*
 * Scales amounts between integer units and decimal units by powers of ten, and rounds half to
 * even. Record.DecimalAmount chains AdjustDecimalPlaces(2) and DecimalRound(2) to turn cents into
 * yuan.
 */
using System;

namespace PriviLor
{
    public static class DecimalExtension
    {
        /// <summary>
        /// 调整十进制的小数位
        /// </summary>
        /// <param name="amount"></param>
        /// <param name="decimalPlaces"></param>
        /// <returns></returns>
        public static Decimal AdjustDecimalPlaces(this Decimal amount, int decimalPlaces)
        {
            if (decimalPlaces == 0)
                return amount;
            // Divides by 10^decimalPlaces, so 12345 with 2 places gives 123.45. The power is
            // computed as a double and then converted; a negative count multiplies instead.
            return amount / Convert.ToDecimal(Math.Pow(10, decimalPlaces));
        }

        /// <summary>
        /// 增加金额的小数位
        /// </summary>
        /// <param name="amount"></param>
        /// <param name="decimalPlaces"></param>
        /// <returns></returns>
        public static Decimal AddDecimalPlaces(this Decimal amount, int decimalPlaces)
        {
            if (decimalPlaces == 0)
                return amount;
            // This is the inverse of AdjustDecimalPlaces: 123.45 with 2 places gives 12345.
            return amount * Convert.ToDecimal(Math.Pow(10, decimalPlaces));
        }

        /// <summary>
        /// 银行家模式数值捨入，保留指定位数小数。
        /// 舍去位为5时，前一位为偶数时直接舍弃，为奇数时进位。
        /// </summary>
        /// <param name="amount"></param>
        /// <param name="decimalPlaces"></param>
        /// <returns></returns>
        public static Decimal DecimalRound(this Decimal amount, int decimalPlaces)
        {
            // With ToEven, 2.345 rounded to 2 places gives 2.34 and 2.355 gives 2.36.
            return Decimal.Round(amount, decimalPlaces, MidpointRounding.ToEven);
        }
    }
}
