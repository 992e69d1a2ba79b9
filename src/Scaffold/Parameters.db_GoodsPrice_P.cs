// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class db_GoodsPrice_P
    {
        public decimal Select批发限价(string a0, bool a1) { throw new NotImplementedException(); }
    }
}
