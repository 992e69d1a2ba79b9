// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class db_NowLib
    {
        public DataSet Get_商品及库存(string a0, int a1, Type_库存查询条件 a2, bool a3) { throw new NotImplementedException(); }
        public DataSet get_序列号管理(string a0) { throw new NotImplementedException(); }
    }
}
