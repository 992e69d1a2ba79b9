// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public static class biz_Small_Items
    {
        public static os_Small_Items QueryByClass(string a0) { throw new NotImplementedException(); }
        public static os_Small_Items Query_osByCond(string a0) { throw new NotImplementedException(); }
    }
}
