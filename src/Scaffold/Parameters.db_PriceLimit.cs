// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class db_PriceLimit
    {
        public decimal Get_限价价格(string a0) { throw new NotImplementedException(); }
    }
}
