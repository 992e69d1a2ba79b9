/*
 * Maps rows of table GoodsPrice_L, keyed by 价格ID, to o_GoodsPrice_L.
 * biz_GoodsPrice_L.Query_oByCond returns the first row that matches a where condition, or null
 * when none does.
 */
namespace Parameters
{
    /// <summary>门店价格</summary>
    [Table("价格ID")]
    public class o_GoodsPrice_L
    {
        public int 价格ID { get; set; }
        public int 商品ID { get; set; }
        public int 店铺ID { get; set; }
        public decimal 零售价 { get; set; }
        public decimal 会员价1 { get; set; }
        public decimal 会员价2 { get; set; }
        public decimal 会员价3 { get; set; }
        public decimal 会员价4 { get; set; }
    }

    public static class biz_GoodsPrice_L
    {
        public static o_GoodsPrice_L Query_oByCond(string cond) { return Table<o_GoodsPrice_L>.Query_oByCond(cond); }
    }
}
