// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame; using Frame.Database;
namespace Common
{
    public partial class MagicCond_Report : UserControl
    {
        public Common.MyComboBox cb_符号;
        public Common.columnMsg_Report columnMsg;
        public bool is_OR;
        public DevComponents.DotNetBar.LabelX lb_列名;
        public Frame.TextNumBox txt_条件值;
    }
}
