// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms;
namespace DevComponents.DotNetBar.Controls
{
    public partial class ComboBoxEx : ComboBox
    {
        public bool FocusHighlightEnabled;
        public DevComponents.DotNetBar.eDotNetBarStyle Style;
    }
}
