// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms;
namespace DevComponents.DotNetBar
{
    public partial class ElementStyle
    {
        public Color BackColor;
        public DevComponents.DotNetBar.eColorSchemePart BackColor2SchemePart;
        public int BackColorGradientAngle;
        public DevComponents.DotNetBar.eColorSchemePart BackColorSchemePart;
        public DevComponents.DotNetBar.eStyleBorderType BorderBottom;
        public Color BorderBottomColor;
        public int BorderBottomWidth;
        public DevComponents.DotNetBar.eStyleBorderType BorderTop;
        public DevComponents.DotNetBar.eColorSchemePart BorderTopColorSchemePart;
        public int BorderTopWidth;
        public string Class;
    }
}
