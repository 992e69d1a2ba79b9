// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms;
namespace DevComponents.DotNetBar
{
    public partial class TabControl : Control
    {
        public bool CanReorderTabs;
        public Size FixedTabSize;
        public DevComponents.DotNetBar.TabItem SelectedTab;
        public event DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;
        public Font SelectedTabFont;
        public int SelectedTabIndex;
        public DevComponents.DotNetBar.eTabStripStyle Style;
        public DevComponents.DotNetBar.eTabLayoutType TabLayoutType;
        public DevComponents.DotNetBar.TabsCollection Tabs;
    }
}
