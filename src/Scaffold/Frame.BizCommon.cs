// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame.Database;
namespace Frame
{
    public static class BizCommon
    {
        public static string ShuRuMa(string a0) { throw new NotImplementedException(); }
        public static string ShuRuMa(string a0, int a1) { throw new NotImplementedException(); }
        public static string To_过滤特殊字符(string a0) { throw new NotImplementedException(); }
    }
}
