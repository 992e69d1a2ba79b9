// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame; using Frame.Database;
namespace Common
{
    public partial class MagicQuery : UserControl
    {
        public event Common.MagicQuery.NewCondQueryHanlder MagicQuery查询事件;
        public string NoShowColumns;
        public DataGridView dgv_Using;
        public string getWhere() { throw new NotImplementedException(); }
        public bool is横向;
        public void refresh_Dgv所有列() { throw new NotImplementedException(); }
        public delegate void NewCondQueryHanlder();
    }
}
