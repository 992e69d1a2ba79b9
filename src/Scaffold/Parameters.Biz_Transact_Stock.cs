// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public static class Biz_Transact_Stock
    {
        public static string Auditing_药品拆零(o_ChaiLing a0) { throw new NotImplementedException(); }
    }
}
