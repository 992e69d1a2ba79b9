// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class db_ZiZhi
    {
        public DataSet select_ziZhi管理(string a0, string a1) { throw new NotImplementedException(); }
    }
}
