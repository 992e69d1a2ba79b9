// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public static class biz_Supplier
    {
        public static bool Add(o_Supplier a0, ref int a1) { throw new NotImplementedException(); }
        public static bool Modify(o_Supplier a0, string a1) { throw new NotImplementedException(); }
        public static os_Supplier QueryAll() { throw new NotImplementedException(); }
        public static o_Supplier Query_oByID(string a0) { throw new NotImplementedException(); }
        public static os_Supplier Query_osByCond(string a0) { throw new NotImplementedException(); }
        public static string Supplier;
    }
}
