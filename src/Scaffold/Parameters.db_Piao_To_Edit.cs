// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class db_Piao_To_Edit
    {
        public string Query_仓库存储条件_商品存储条件_一致性检测(int a0, string a1) { throw new NotImplementedException(); }
    }
}
