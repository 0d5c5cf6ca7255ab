/*
 * Turns an amount in yuan into capital-character text using the bigChar, powerChar and replaceStr
 * tables from CommonLib. Each digit of the whole-cent amount is mapped and followed by the
 * powerChar entry for its position. Then every replaceStr pair is applied in order, replacing all
 * occurrences case-insensitively.
 */
using System;

namespace PriviLor
{
    public static class MoneyUtils
    {
        public static string NumToChar(double money)
        {
            // The amount is rounded to whole cents and right-aligned in 17 characters: 12.34 gives
            // 13 spaces, then "1234". The leading spaces are skipped.
            string strTemp = string.Format("{0,17:0}", money * 100);

            string strReturn = "";
            for (int i = 0; i < 17; i++)
            {
                string chrTemp = strTemp.Substring(i, 1);
                if (chrTemp != " ")
                {
                    strReturn = strReturn + CommonLib.bigChar[Convert.ToInt32(chrTemp)];
                    strReturn = strReturn + CommonLib.powerChar[i];
                }
            }
            for (int i = 0; i < CommonLib.replaceStr.GetLength(0); i++)
            {
                strReturn = Microsoft.VisualBasic.Strings.Replace(strReturn, CommonLib.replaceStr[i, 0], CommonLib.replaceStr[i, 1], 1, -1, Microsoft.VisualBasic.CompareMethod.Text);
            }
            return strReturn;
        }
    }
}
