// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_GoodsPrice_L
    {
        public decimal 会员价1 { get; set; }
        public decimal 会员价2 { get; set; }
        public decimal 会员价3 { get; set; }
        public decimal 会员价4 { get; set; }
        public decimal 零售价 { get; set; }
    }
}
