// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_Customer_L
    {
        public string 会员等级 { get; set; }
        public int 是否默认顾客 { get; set; }
        public int 顾客ID { get; set; }
    }
}
