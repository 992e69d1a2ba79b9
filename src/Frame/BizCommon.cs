/*
 * Small business helpers. ShuRuMa builds a pinyin-initial input code from GB2312 character codes.
 * To_过滤特殊字符 strips quotes, backslashes and control characters. To_四舍五入 rounds decimals and has a
 * round-up mode, and biz_Enum.GetType looks up an enum value by its stored name. ShuRuMa passes
 * each character to 首字母, which encodes it in code page 936 and finds the boundary in _区界 at or
 * below its code.
 */
using System;
using System.Text;

namespace Frame
{
    public static class BizCommon
    {
        private static readonly Encoding _gb2312 = Encoding.GetEncoding(936);

        // GB2312 一级汉字按拼音排列：各声母第一个字的区位码，与 _声母 一一对应；一级汉字止于 0xD7F9
        private static readonly int[] _区界 = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8,
            0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1 };
        private const string _声母 = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>输入码：每个汉字取拼音首字母，英文字母和数字转大写保留，其他字符舍去</summary>
        public static string ShuRuMa(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s)
            {
                char x = 首字母(c);
                if (x != '\0') sb.Append(x);
            }
            return sb.ToString();
        }

        /// <summary>输入码，最多 n 个字符</summary>
        public static string ShuRuMa(string s, int n)
        {
            string r = ShuRuMa(s);
            // Truncates after the conversion, so ShuRuMa("abc", 2) gives "AB".
            return r.Length > n ? r.Substring(0, n) : r;
        }

        private static char 首字母(char c)
        {
            // ASCII letters and digits pass through upper-cased, so 'a' becomes 'A'. ASCII
            // punctuation and spaces give '\0', and ShuRuMa drops them.
            if (c < 128) return char.IsLetterOrDigit(c) ? char.ToUpperInvariant(c) : '\0';
            byte[] b = _gb2312.GetBytes(c.ToString());
            // Characters that code page 936 cannot encode as two bytes are dropped.
            if (b.Length != 2) return '\0';
            int code = b[0] * 256 + b[1];
            if (code < _区界[0] || code > 0xD7F9) return '\0';
            // Scans from the last boundary down to the first one not above code. Since code is at
            // least _区界[0], the loop stops by index 0, and that index picks the matching letter in
            // _声母.
            int i = _区界.Length - 1;
            while (code < _区界[i]) i--;
            return _声母[i];
        }

        /// <summary>去掉引号、反斜杠和换行等控制字符，并去掉首尾空白</summary>
        public static string To_过滤特殊字符(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s)
                if (c != '\'' && c != '"' && c != '\\' && !char.IsControl(c)) sb.Append(c);
            // Example: two spaces, then a'b, then a newline and a space, becomes "ab".
            return sb.ToString().Trim();
        }
    }

    public static class CommFun
    {
        /// <summary>保留 位数 位小数：方式“由进到舍”时有余数即进一，其他方式四舍五入</summary>
        public static decimal To_四舍五入(decimal value, int 位数, string 方式)
        {
            if (方式 == "由进到舍")
            {
                decimal p = 1;
                for (int i = 0; i < 位数; i++) p *= 10;
                // Example: 1.231 to 2 places gives 123.1, ceiling 124, result 1.24. A negative
                // value such as -1.239 gives -1.23, because the ceiling moves toward zero.
                return Math.Ceiling(value * p) / p;
            }
            // Example: 2.345 to 2 places gives 2.35, because midpoints go away from zero.
            return Math.Round(value, 位数, MidpointRounding.AwayFromZero);
        }
    }

    public static class biz_Enum
    {
        /// <summary>按名称（数据库中存的是枚举名）取枚举值</summary>
        public static T GetType<T>(string name)
        {
            // Enum.Parse is case-sensitive here and throws when the name is not a member of T.
            return (T)Enum.Parse(typeof(T), name);
        }
    }
}
