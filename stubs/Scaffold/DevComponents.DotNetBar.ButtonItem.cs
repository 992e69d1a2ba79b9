// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms;
namespace DevComponents.DotNetBar
{
    public partial class ButtonItem : DevComponents.DotNetBar.BaseItem
    {
        public event EventHandler Click;
        public bool GlobalItem;
        public string Name;
        public string Text;
    }
}
