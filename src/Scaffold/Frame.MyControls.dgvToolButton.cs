// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame.Database;
namespace Frame.MyControls
{
    public partial class dgvToolButton : DevComponents.DotNetBar.ButtonX
    {
        public dgvToolButton(IContainer a0) : this() { }
        public dgvToolButton() { }
        public string ExcelCaption;
        public string NoShowColumns;
        public string TheEndText;
        public string TheHeaderText;
        public DataGridView dgv_Using;
        public bool isToExcelAndPrint;
    }
}
