// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms;
namespace DevComponents.DotNetBar
{
    public partial class ButtonX : Button
    {
        public DevComponents.DotNetBar.eButtonColor ColorTable;
        public bool Expanded;
        public DevComponents.DotNetBar.eDotNetBarStyle Style;
        public DevComponents.DotNetBar.SubItemsCollection SubItems;
        public DevComponents.DotNetBar.eButtonTextAlignment TextAlignment;
        public string Tooltip;
    }
}
