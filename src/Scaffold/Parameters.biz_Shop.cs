// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public static class biz_Shop
    {
        public static o_Shop Query_oByID(string a0) { throw new NotImplementedException(); }
        public static os_Shop Query_osByCond(string a0) { throw new NotImplementedException(); }
    }
}
