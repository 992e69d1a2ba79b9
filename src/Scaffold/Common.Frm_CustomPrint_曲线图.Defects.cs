// Scaffold: compile-only declaration, replaced by the real code.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms;
using Parameters; using Frame;
namespace Common
{
    public partial class Frm_CustomPrint_曲线图
    {
        private void FrmQ_采购曲线图_Load(object a0, EventArgs a1) { throw new NotImplementedException(); }
    }
}
