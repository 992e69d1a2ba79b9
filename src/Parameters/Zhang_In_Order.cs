/*
 * o_Zhang_In_Order carries a 采购帐ID and a 商品ID. biz_Zhang_In_Order.Query_osByCond hands a condition
 * string to Table<o_Zhang_In_Order> and returns what it builds as an os_Zhang_In_Order set.
 */
namespace Parameters
{
    /// <summary>采购订单帐</summary>
    [Table("采购帐ID")]
    public class o_Zhang_In_Order
    {
        public int 采购帐ID { get; set; }
        public int 商品ID { get; set; }
    }

    public class os_Zhang_In_Order : os_Base<o_Zhang_In_Order> { }

    public static class biz_Zhang_In_Order
    {
        public static os_Zhang_In_Order Query_osByCond(string cond) { return Table<o_Zhang_In_Order>.Query_osByCond<os_Zhang_In_Order>(cond); }
    }
}
