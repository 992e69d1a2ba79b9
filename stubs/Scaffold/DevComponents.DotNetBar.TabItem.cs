// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms;
namespace DevComponents.DotNetBar
{
    public partial class TabItem : Component
    {
        public TabItem(IContainer a0) : this() { }
        public TabItem() { }
        public Control AttachedControl;
        public string Name;
        public string Text;
        public bool Visible;
    }
}
