// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_Small_Items
    {
        public int MainID { get; set; }
        public string 名称 { get; set; }
        public int 序号 { get; set; }
        public string 类别 { get; set; }
    }
}
