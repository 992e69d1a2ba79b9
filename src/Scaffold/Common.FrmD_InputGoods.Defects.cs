// Scaffold: compile-only declaration, replaced by the real code.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms;
using Parameters; using Frame;
namespace Common
{
    public partial class FrmD_InputGoods
    {
        private void InitializeComponent() { throw new NotImplementedException(); }
    }
}
