// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_Piao_Out
    {
        public int 客户人员ID { get; set; }
        public int 销售票ID { get; set; }
        public int 顾客ID { get; set; }
    }
}
