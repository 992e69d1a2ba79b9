// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public static class biz_Supplier_Picture
    {
        public static bool Add(o_Supplier_Picture a0) { throw new NotImplementedException(); }
        public static bool Delete(string a0) { throw new NotImplementedException(); }
        public static os_Supplier_Picture Query_osByGroupAndName(string a0, int a1) { throw new NotImplementedException(); }
    }
}
