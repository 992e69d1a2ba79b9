// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_Zhang_Out_Order
    {
        public decimal 售价 { get; set; }
        public int 商品ID { get; set; }
        public decimal 未完成数量 { get; set; }
        public int 订单帐ID { get; set; }
    }
}
