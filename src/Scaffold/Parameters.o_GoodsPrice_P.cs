// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_GoodsPrice_P
    {
        public decimal 批发价 { get; set; }
        public decimal 无税批发价 { get; set; }
    }
}
