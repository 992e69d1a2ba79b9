// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame.Database;
namespace Frame
{
    public partial class DgvCellDrawing : DevComponents.DotNetBar.ButtonX
    {
        public DgvCellDrawing(IContainer a0) : this() { }
        public DgvCellDrawing() { }
        public Color CurrentRowBackColor;
        public string DgvColumnName;
        public DataGridView dgv_Using;
        public string keyWords;
    }
}
