// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public static class biz_ApparatusKeMu
    {
        public static bool Add(o_ApparatusKeMu a0) { throw new NotImplementedException(); }
        public static bool Delete(string a0) { throw new NotImplementedException(); }
        public static bool Modify(o_ApparatusKeMu a0) { throw new NotImplementedException(); }
        public static o_ApparatusKeMu Query_oByCond(string a0) { throw new NotImplementedException(); }
        public static o_ApparatusKeMu Query_oByID(string a0) { throw new NotImplementedException(); }
    }
}
