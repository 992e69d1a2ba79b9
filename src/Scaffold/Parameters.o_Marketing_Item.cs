// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_Marketing_Item
    {
        public int 会员等级 { get; set; }
        public int 促销项ID { get; set; }
        public string 促销项名称 { get; set; }
        public int 单日买赠次数限制 { get; set; }
        public DateTime 开始时段 { get; set; }
        public string 是否启用 { get; set; }
        public string 是否积分 { get; set; }
        public decimal 最低票金额 { get; set; }
        public int 票金额是否含折扣 { get; set; }
        public int 票金额是否含特价 { get; set; }
        public DateTime 结束时段 { get; set; }
    }
}
