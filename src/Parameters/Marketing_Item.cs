/*
 * Maps promotion item rows (table Marketing_Item, key 促销项ID): the enable flag, member level, daily
 * time window, points flag, minimum ticket amount and daily buy-gift limit. Query_oByID converts
 * the string id to the int key before it queries.
 */
using System;

namespace Parameters
{
    /// <summary>促销项</summary>
    [Table("促销项ID")]
    public class o_Marketing_Item
    {
        public int 促销项ID { get; set; }
        public string 促销项名称 { get; set; }
        public string 是否启用 { get; set; }
        public int 会员等级 { get; set; }
        public DateTime 开始时段 { get; set; }
        public DateTime 结束时段 { get; set; }
        public string 是否积分 { get; set; }
        public decimal 最低票金额 { get; set; }
        public int 票金额是否含特价 { get; set; }
        public int 票金额是否含折扣 { get; set; }
        public int 单日买赠次数限制 { get; set; }
    }

    public static class biz_Marketing_Item
    {
        public static o_Marketing_Item Query_oByID(string id) { return Table<o_Marketing_Item>.Query_oByID(id); }
    }
}
