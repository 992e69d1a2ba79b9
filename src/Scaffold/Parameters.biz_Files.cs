// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public static class biz_Files
    {
        public static bool Add(o_Files a0) { throw new NotImplementedException(); }
        public static bool Add(o_Files a0, ref int a1) { throw new NotImplementedException(); }
        public static bool Modify(o_Files a0) { throw new NotImplementedException(); }
        public static o_Files Query_oByCond(string a0) { throw new NotImplementedException(); }
        public static o_Files Query_oByID(string a0) { throw new NotImplementedException(); }
    }
}
