// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_NowLib
    {
        public int 仓库ID { get; set; }
        public int 商品ID { get; set; }
        public decimal 实际进价 { get; set; }
        public int 库存ID { get; set; }
        public string 批号 { get; set; }
        public int 数量 { get; set; }
        public DateTime 有效期 { get; set; }
        public string 货位 { get; set; }
        public int 锁定 { get; set; }
        public int 门店ID { get; set; }
    }
}
