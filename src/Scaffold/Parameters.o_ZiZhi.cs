// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_ZiZhi
    {
        public int 人员ID { get; set; }
        public int 品种控制 { get; set; }
        public DateTime 备案结束日期 { get; set; }
        public DateTime 授权结束日期 { get; set; }
        public string 药品分类IDs { get; set; }
        public int 质管停用 { get; set; }
    }
}
