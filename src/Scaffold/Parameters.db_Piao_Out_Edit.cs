// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class db_Piao_Out_Edit
    {
        public decimal Get_票金额bycond(string a0) { throw new NotImplementedException(); }
        public decimal get_销售票总积分_按折扣分类积分规则(string a0) { throw new NotImplementedException(); }
        public decimal get_销售票总金额_统一积分规则(string a0) { throw new NotImplementedException(); }
    }
}
