// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_Zhang_Out_Edit
    {
        public string 促销标记 { get; set; }
        public int 促销项ID { get; set; }
        public int 商品ID { get; set; }
        public decimal 实际售价 { get; set; }
        public decimal 实际进价 { get; set; }
        public int 库存ID { get; set; }
        public string 批号 { get; set; }
        public decimal 折前售价 { get; set; }
        public decimal 数量 { get; set; }
        public int 是否积分 { get; set; }
        public int 销售票ID { get; set; }
    }
}
