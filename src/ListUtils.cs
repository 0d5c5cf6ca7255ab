/*
 * Builds a string listing each list item's ToString result on its own line.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;


namespace PriviLor
{
    /// <summary>
    /// 列表工具类
    /// </summary>
    public static class ListUtils
    {
        /// <summary>
        /// 将列表中的对象值输出成字符串格式：
        /// 格式如下：
        /// item1
        /// item2
        /// item3
        /// </summary>
        public static string ListToString<T>(List<T> list)
        {
            // Output starts with a newline, so an empty list yields one newline.
            string strOut = Environment.NewLine;
            foreach (T item in list)
            {
                strOut += item.ToString() + Environment.NewLine;
            }

            return strOut;
        }
    }
}
