/*
 * QueryAll reads every Marketing_Count row, because Table<T>.Sql drops the where clause for an
 * empty condition. It returns null when the table is empty.
 */
namespace Parameters
{
    /// <summary>商品的销售量限制：单次，或同一身份证在限定天数内</summary>
    [Table("商品ID")]
    public class o_Marketing_Count
    {
        public int 商品ID { get; set; }
    }

    public class os_Marketing_Count : os_Base<o_Marketing_Count> { }

    public static class biz_Marketing_Count
    {
        public static os_Marketing_Count QueryAll() { return Table<o_Marketing_Count>.Query_osByCond<os_Marketing_Count>(""); }
    }
}
