// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class db_Operator_FanWei
    {
        public DataSet return_经营范围控制权_本操作员(int a0) { throw new NotImplementedException(); }
    }
}
