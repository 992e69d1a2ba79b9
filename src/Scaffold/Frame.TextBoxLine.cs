// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame.Database;
namespace Frame
{
    public partial class TextBoxLine : DevComponents.DotNetBar.Controls.TextBoxX
    {
        public TextBoxLine(IContainer a0) : this() { }
        public TextBoxLine() { }
        public Color LineColor;
    }
}
