/*
 * o_Zhang_In carries a 采购帐ID and a 商品ID. biz_Zhang_In.Query_osByCond passes a condition string to
 * Table<o_Zhang_In> and returns the result as an os_Zhang_In set.
 */
namespace Parameters
{
    /// <summary>历史采购帐</summary>
    [Table("采购帐ID")]
    public class o_Zhang_In
    {
        public int 采购帐ID { get; set; }
        public int 商品ID { get; set; }
    }

    public class os_Zhang_In : os_Base<o_Zhang_In> { }

    public static class biz_Zhang_In
    {
        public static os_Zhang_In Query_osByCond(string cond) { return Table<o_Zhang_In>.Query_osByCond<os_Zhang_In>(cond); }
    }
}
