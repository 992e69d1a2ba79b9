// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame; using Frame.Database;
namespace Common
{
    public partial class FrmD_门店s范围控制 : Frame.FrmBaseDialog
    {
        public string _str_门店IDs;
        public string _str_门店名称s;
    }
}
