// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame; using Frame.Database;
namespace Common
{
    public partial class Check_All : CheckBox
    {
        public Check_All(IContainer a0) : this() { }
        public Check_All() { }
        public string dgv_ColumnName;
        public DataGridView dgv_Using;
    }
}
