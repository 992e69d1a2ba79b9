// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms;
namespace DevComponents.DotNetBar.Controls
{
    public partial class TextBoxX : TextBox
    {
        public DevComponents.DotNetBar.ElementStyle Border;
        public Color FocusHighlightColor;
        public bool FocusHighlightEnabled;
        public string WatermarkText;
    }
}
