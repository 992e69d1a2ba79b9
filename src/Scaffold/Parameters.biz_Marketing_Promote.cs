// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public static class biz_Marketing_Promote
    {
        public static o_Marketing_Promote Query_oByCond(string a0) { throw new NotImplementedException(); }
        public static DataSet Query_促销项_特价(string a0, string a1, string a2, DateTime a3) { throw new NotImplementedException(); }
    }
}
