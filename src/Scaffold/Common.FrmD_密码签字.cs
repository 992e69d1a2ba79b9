// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame; using Frame.Database;
namespace Common
{
    public partial class FrmD_密码签字 : Frame.FrmBaseDialog
    {
        public o_Operator _Operator;
        public bool _is_允许选择操作员;
    }
}
