/*
 * Converts database and UI values to int, decimal or string, turning null, DBNull and
 * unconvertible input into 0 or an empty string.
 */
using System;

namespace Frame
{
    /// <summary>
    /// 类型转换：空值或转换不了的值取 0 或 ""。
    /// </summary>
    public static class DataType
    {
        public static int int_from_obj(object o)
        {
            if (o == null || o == DBNull.Value) return 0;
            if (o is bool b) return b ? 1 : 0;
            // The decimal is cast to int, dropping the fraction toward zero: "3.7" gives 3 and
            // "-3.7" gives -3.
            return (int)decimal_from_obj(o);
        }

        public static decimal decimal_from_obj(object o)
        {
            if (o == null || o == DBNull.Value) return 0;
            // Strings are parsed with the current culture, and text such as "abc" gives 0.
            try { return Convert.ToDecimal(o); } catch { return 0; }
        }

        public static string string_from_obj(object o)
        {
            return o == null || o == DBNull.Value ? "" : o.ToString();
        }

        public static int strToInt(string s) { return int_from_obj(s); }

        public static decimal strToDecimal(string s) { return decimal_from_obj(s); }
    }
}
