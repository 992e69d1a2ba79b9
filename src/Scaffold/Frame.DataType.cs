// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame.Database;
namespace Frame
{
    public static class DataType
    {
        public static decimal decimal_from_obj(object a0) { throw new NotImplementedException(); }
        public static int int_from_obj(object a0) { throw new NotImplementedException(); }
        public static decimal strToDecimal(string a0) { throw new NotImplementedException(); }
        public static int strToInt(string a0) { throw new NotImplementedException(); }
        public static string string_from_obj(object a0) { throw new NotImplementedException(); }
    }
}
