/*
 * Accepts an account only if it is at most 20 ASCII digits and nothing else; an empty string also
 * passes, because the pattern allows zero digits.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PriviLor
{
    public static class AccountUtils
    {
        /// <summary>
        /// 判断账号格式是否正确。
        /// </summary>
        /// <param name="account">待校验的账户</param>
        /// <returns></returns>
        public static Boolean isValidAccount(string account) {
            String pattern = @"^[0-9]{0,20}$";
            if (Regex.IsMatch(account, pattern))
            {
                return true;
            }
            return false;
         }
    }
}
