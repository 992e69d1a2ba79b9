// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_Marketing_Promote
    {
        public int 促销项ID { get; set; }
        public decimal 单日购买数量限制 { get; set; }
        public int 商品ID { get; set; }
        public string 批号 { get; set; }
        public decimal 特价 { get; set; }
        public decimal 进价 { get; set; }
    }
}
