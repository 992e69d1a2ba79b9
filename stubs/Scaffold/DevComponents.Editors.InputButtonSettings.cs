// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms;
namespace DevComponents.Editors
{
    public partial class InputButtonSettings
    {
        public DevComponents.DotNetBar.eShortcut Shortcut;
        public bool Visible;
    }
}
