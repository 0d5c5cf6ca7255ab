/*
 * Array helpers: a linear search that returns the first matching position or -1, and an index
 * lookup that returns an empty string instead of throwing when the index is out of range.
 */
namespace PriviLor
{
    public static class StringArrayExtension
    {
        /// <summary>
        /// 查找字符串是否包含在数组中
        /// </summary>
        /// <param name="array"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int FindIndex(this string[] array, string value)
        {
            // A null or empty value returns -1, even if the array holds an empty string.
            if (string.IsNullOrEmpty(value))
            {
                return -1;
            }
            int index = -1;
            foreach (string arr in array)
            {
                index++;
                // Ordinal string equality: finding "b" in {"a","b","b"} gives 1, the first match.
                if (value == arr)
                {
                    return index;
                }
            }
            return -1;
        }

        public static string GetStringValue(this string[] array,int index)
        {
            // A negative or past-the-end index, such as 3 for a three-element array, gives an
            // empty string.
            if (index < 0)
            {
                return string.Empty;
            }
            if (index >= array.Length)
            {
                return string.Empty;
            }
            return array[index];
        }
    }
}
