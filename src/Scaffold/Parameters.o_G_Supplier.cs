// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_G_Supplier
    {
        public string 生产经营类别 { get; set; }
        public string 编号 { get; set; }
        public int 首营企业ID { get; set; }
    }
}
