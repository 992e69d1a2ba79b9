/*
 * Maps batch wholesale price rows (table GoodsPrice_P, key 批次价ID) to objects and reads one of them
 * by condition. db_GoodsPrice_P runs a separate scalar query on the same table.
 */
namespace Parameters
{
    /// <summary>批次批发价：按商品、批号、价格小于等于（进价）</summary>
    [Table("批次价ID")]
    public class o_GoodsPrice_P
    {
        public int 批次价ID { get; set; }
        public int 商品ID { get; set; }
        public string 批号 { get; set; }
        public decimal 价格小于等于 { get; set; }
        public decimal 批发价 { get; set; }
        public decimal 无税批发价 { get; set; }
    }

    public static class biz_GoodsPrice_P
    {
        public static o_GoodsPrice_P Query_oByCond(string cond) { return Table<o_GoodsPrice_P>.Query_oByCond(cond); }
    }

    public class db_GoodsPrice_P
    {
        /// <summary>符合条件的批次限价：带票为批发限价，否则为无税批发限价；没有时为 0。</summary>
        public decimal Select批发限价(string cond, bool is_带票)
        {
            // is_带票 chooses which of the two limit columns is selected. The caller's cond is
            // appended after where exactly as given.
            return StockQuery.Decimal("select " + (is_带票 ? "批发限价" : "无税批发限价") + " from GoodsPrice_P where " + cond);
        }
    }
}
