// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public static class Biz_Transact
    {
        public static string Load_医疗器械分类(List<o_ApparatusKeMu> a0, out string a1, ref Frame.Frm_进度条 a2) { a1 = default; throw new NotImplementedException(); }
    }
}
