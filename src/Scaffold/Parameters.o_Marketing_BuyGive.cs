// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_Marketing_BuyGive
    {
        public string 买品或赠品 { get; set; }
        public decimal 促销售价 { get; set; }
        public int 促销项ID { get; set; }
        public int 商品ID { get; set; }
        public decimal 数量 { get; set; }
    }
}
