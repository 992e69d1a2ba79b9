// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame.Database;
namespace Frame.MyControls
{
    public partial class LableLine : DevComponents.DotNetBar.LabelX
    {
        public LableLine(IContainer a0) : this() { }
        public LableLine() { }
        public Color LineColor;
    }
}
