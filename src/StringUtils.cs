/*
 * Text checks and dotted version comparison. VersionCompare splits both versions on dots and pads
 * the shorter one with "0" parts through CopyOf. It then compares part by part as integers and
 * returns true only when the first version is earlier. isVersionEarly and isCurrentVersionEarly
 * both call it; the latter uses the running assembly's version as the first argument.
 */
using System;
using System.Text.RegularExpressions;

namespace PriviLor
{
    public static class StringUtils
    {
        /// <summary>
        /// 检测空
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static Boolean isBlank(String str)
        {
            // Null, empty and white space all count as blank.
            if (String.IsNullOrEmpty(str) || str.Trim().Length <= 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 检测是否是数字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static Boolean isDigital(string str)
        {
            // Allows an optional minus, digits and an optional fraction: "-12.5" passes, while
            // "1e3", "+5", ".5" and "" do not. Null input throws.
            return Regex.IsMatch(str, @"^(-?\d+)(\.\d+)?$");
        }

        /// <summary>
        /// 版本比较
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <returns></returns>
        public static Boolean isVersionEarly(string v1, string v2)
        {
            // The parts compare as numbers, so "1.9" is earlier than "1.10".
            return VersionCompare(v1, v2);
        }

        public static Boolean isCurrentVersionEarly(String v)
        {
            return VersionCompare(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), v);
        }

        public static Boolean VersionCompare(String v1, String v2)
        {
            String[] versions;
            String[] versions2;

            versions = v1.Split('.');
            versions2 = v2.Split('.');

            // Both arrays are brought to the longer length: "1.2" against "1.2.1" becomes 1.2.0
            // against 1.2.1, which gives true.
            versions = CopyOf(versions, Math.Max(versions.Length, versions2.Length), "0");
            versions2 = CopyOf(versions2, Math.Max(versions.Length, versions2.Length), "0");

            for (var i = 0; i < versions.Length; i++)
            {
                // Each part must parse as an int, or int.Parse throws.
                int a = int.Parse(versions[i]);
                int b = int.Parse(versions2[i]);
                if (a < b)
                    return true;
                if (a > b)
                    return false;
            }
            // Equal versions do not count as earlier.
            return false;
        }

        /// <summary>
        /// 复制数组到指定长度，不足部分以fill填充。
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="length">The length.</param>
        /// <param name="fill">The fill.</param>
        /// <returns></returns>
        public static String[] CopyOf(String[] target, int length, String fill)
        {
            // length must be at least target.Length, which VersionCompare always ensures,
            // otherwise the copy loop runs past the new array.
            String[] newarray = new String[length];
            for (int i = 0; i < target.Length; i++)
            {
                newarray[i] = target[i];
            }
            if (target.Length < length)
            {
                for (int i = target.Length; i < length; i++)
                {
                    newarray[i] = fill;
                }
            }
            return newarray;
        }
    }
}
