/*
 * o_Zhang_In_Edit carries a 采购帐ID and a 商品ID. biz_Zhang_In_Edit.Query_osByCond hands a condition
 * string to Table<o_Zhang_In_Edit> and returns what it builds as an os_Zhang_In_Edit set.
 */
namespace Parameters
{
    /// <summary>草稿采购帐</summary>
    [Table("采购帐ID")]
    public class o_Zhang_In_Edit
    {
        public int 采购帐ID { get; set; }
        public int 商品ID { get; set; }
    }

    public class os_Zhang_In_Edit : os_Base<o_Zhang_In_Edit> { }

    public static class biz_Zhang_In_Edit
    {
        public static os_Zhang_In_Edit Query_osByCond(string cond) { return Table<o_Zhang_In_Edit>.Query_osByCond<os_Zhang_In_Edit>(cond); }
    }
}
