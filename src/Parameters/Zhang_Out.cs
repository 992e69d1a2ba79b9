/*
 * o_Zhang_Out carries 销售帐ID, 商品ID and 库存ID. biz_Zhang_Out.Query_osByCond passes a condition string
 * to Table<o_Zhang_Out> and returns the result typed as an os_Zhang_Out set.
 */
namespace Parameters
{
    /// <summary>历史销售帐</summary>
    [Table("销售帐ID")]
    public class o_Zhang_Out
    {
        public int 销售帐ID { get; set; }
        public int 商品ID { get; set; }
        public int 库存ID { get; set; }
    }

    public class os_Zhang_Out : os_Base<o_Zhang_Out> { }

    public static class biz_Zhang_Out
    {
        public static os_Zhang_Out Query_osByCond(string cond) { return Table<o_Zhang_Out>.Query_osByCond<os_Zhang_Out>(cond); }
    }
}
