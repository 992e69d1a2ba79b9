// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms;
namespace DevComponents.DotNetBar
{
    public partial class PanelEx : Panel
    {
        public Color CanvasColor;
        public DevComponents.DotNetBar.eDotNetBarStyle ColorSchemeStyle;
        public DevComponents.DotNetBar.ItemStyle Style;
    }
}
