// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame; using Frame.Database;
namespace Common
{
    public partial class FrmD_医疗器械经营科目_多选 : Frame.FrmBaseDialog
    {
        public string _str_经营科目IDs;
        public string _str_经营科目名称s;
        public static void return_经营科目信息(ref string a0, ref string a1) { throw new NotImplementedException(); }
        public static string return_经营科目名称s(string a0) { throw new NotImplementedException(); }
    }
}
