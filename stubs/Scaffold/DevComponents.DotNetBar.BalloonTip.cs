// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms;
namespace DevComponents.DotNetBar
{
    public partial class BalloonTip : Component
    {
        public void SetBalloonCaption(Control a0, string a1) { throw new NotImplementedException(); }
        public void SetBalloonText(Control a0, string a1) { throw new NotImplementedException(); }
    }
}
