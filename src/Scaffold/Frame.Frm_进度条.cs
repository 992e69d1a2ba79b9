// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame.Database;
namespace Frame
{
    public partial class Frm_进度条 : Form
    {
        public void AddValue(int a0, int a1) { throw new NotImplementedException(); }
        public string 进度条标题;
    }
}
