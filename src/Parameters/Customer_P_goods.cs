/*
 * Maps one allowed pairing of a wholesale customer, or one of its 客户人员, with a goods item, and
 * fetches a single pairing by condition.
 */
namespace Parameters
{
    /// <summary>《下游药店品种对照表》：批发顾客（及其客户人员）可购的商品</summary>
    [Table("ID")]
    public class o_Customer_P_goods
    {
        public int ID { get; set; }
        public int 顾客ID { get; set; }
        public int 商品ID { get; set; }
        public int 客户人员ID { get; set; }
    }

    public static class biz_Customer_P_goods
    {
        public static o_Customer_P_goods Query_oByCond(string cond) { return Table<o_Customer_P_goods>.Query_oByCond(cond); }
    }
}
