/*
 * String helpers that fall back to a default on null or empty input: truncation to a maximum
 * length, and decimal parsing that yields 0 instead of failing.
 */
using System;

namespace PriviLor
{
    public static class StringExtension
    {
        /// <summary>
        /// 截取字符串
        /// </summary>
        /// <param name="content"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static String Substr(this string content, int length)
        {
            if (string.IsNullOrEmpty(content))
            {
                return string.Empty;
            }

            // Strings no longer than length come back unchanged; "abcdef" with length 3 gives
            // "abc".
            if (content.Length > length)
            {
                return content.Substring(0, length);
            }
            return content;
        }


        public static Decimal ToDecimal(this string content)
        {
            if (string.IsNullOrEmpty(content))
                return 0.00M;
            Decimal result = 0.00M;
            // TryParse leaves 0 on failure, so "abc" gives 0 rather than an error; parsing follows
            // the current culture.
            Decimal.TryParse(content, out result);
            return result;
        }


    }
}
