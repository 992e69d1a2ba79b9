// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class db_Piao_Out
    {
        public decimal QueryCount(string a0, DateTime a1) { throw new NotImplementedException(); }
        public decimal Select_销售帐明细(string a0) { throw new NotImplementedException(); }
    }
}
