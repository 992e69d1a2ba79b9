// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms;
namespace DevComponents.DotNetBar
{
    public partial class ItemStyle
    {
        public StringAlignment Alignment;
        public DevComponents.DotNetBar.ColorEx BackColor1;
        public DevComponents.DotNetBar.ColorEx BackColor2;
        public DevComponents.DotNetBar.eBorderType Border;
        public DevComponents.DotNetBar.ColorEx BorderColor;
        public DevComponents.DotNetBar.eBorderSide BorderSide;
        public DevComponents.DotNetBar.ColorEx ForeColor;
        public int GradientAngle;
    }
}
