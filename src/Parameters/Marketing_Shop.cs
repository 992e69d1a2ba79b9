/*
 * Maps the stores that a promotion item applies to (table Marketing_Shop, key 营销店ID).
 * Query_oByCond returns the first match, or null.
 */
namespace Parameters
{
    /// <summary>促销项适用的门店（营销店）</summary>
    [Table("营销店ID")]
    public class o_Marketing_Shop
    {
        public int 营销店ID { get; set; }
    }

    public static class biz_Marketing_Shop
    {
        public static o_Marketing_Shop Query_oByCond(string cond) { return Table<o_Marketing_Shop>.Query_oByCond(cond); }
    }
}
