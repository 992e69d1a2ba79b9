/*
 * Maps a customer's past purchase price rows (table HistoryPrice, key 历史价ID) to objects.
 * Query_oByCond returns the first matching row, or null.
 */
namespace Parameters
{
    /// <summary>顾客的历史购买价格</summary>
    [Table("历史价ID")]
    public class o_HistoryPrice
    {
        public int 历史价ID { get; set; }
        public int 商品ID { get; set; }
        public int 顾客ID { get; set; }
        public string 销售类型 { get; set; }
        public decimal 购买价格 { get; set; }
    }

    public static class biz_HistoryPrice
    {
        public static o_HistoryPrice Query_oByCond(string cond) { return Table<o_HistoryPrice>.Query_oByCond(cond); }
    }
}
