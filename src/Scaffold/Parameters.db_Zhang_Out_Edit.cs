// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class db_Zhang_Out_Edit
    {
        public decimal Get_商品销售数(string a0) { throw new NotImplementedException(); }
        public DataSet Select_销售帐_商品ID_数量(int a0) { throw new NotImplementedException(); }
        public DataSet Select_销售帐_商品ID_数量(string a0, int a1, DateTime a2) { throw new NotImplementedException(); }
    }
}
