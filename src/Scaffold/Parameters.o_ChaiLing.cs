// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_ChaiLing
    {
        public int 产品ID { get; set; }
        public int 仓库ID { get; set; }
        public int 原库存量 { get; set; }
        public string 审核人 { get; set; }
        public int 库存ID { get; set; }
        public string 批号 { get; set; }
        public decimal 拆前数量 { get; set; }
        public int 拆后产品ID { get; set; }
        public int 拆后仓库ID { get; set; }
        public int 拆后包装 { get; set; }
        public string 拆后单位 { get; set; }
        public decimal 拆后数量 { get; set; }
        public string 拆后规格 { get; set; }
        public string 拆后货位 { get; set; }
        public decimal 拆后进价 { get; set; }
        public string 拆零备注 { get; set; }
        public DateTime 拆零日期 { get; set; }
        public DateTime 拆零时间 { get; set; }
        public decimal 拆零比率 { get; set; }
        public string 操作员 { get; set; }
        public DateTime 有效期 { get; set; }
        public string 货位 { get; set; }
        public decimal 进价 { get; set; }
        public int 门店ID { get; set; }
    }
}
