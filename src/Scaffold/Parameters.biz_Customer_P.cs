// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public static partial class biz_Customer_P
    {
        public static os_Customer_P QueryAll() { throw new NotImplementedException(); }
        public static o_Customer_P Query_oByID(string a0) { throw new NotImplementedException(); }
    }
}
