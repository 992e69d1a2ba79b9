/*
 * Maps buy-and-gift promotion lines (table Marketing_BuyGive, key 买赠ID) to objects. Each line is
 * tied to a promotion item by 促销项ID and marked by 买品或赠品. biz_Marketing_BuyGive reads the table as
 * typed objects, and db_Marketing_BuyGive reads it as a raw DataSet through StockQuery.GetRows.
 */
using System.Data;

namespace Parameters
{
    /// <summary>买赠促销的商品：买品或赠品</summary>
    [Table("买赠ID")]
    public class o_Marketing_BuyGive
    {
        public int 买赠ID { get; set; }
        public int 促销项ID { get; set; }
        public int 商品ID { get; set; }
        public string 买品或赠品 { get; set; }
        public decimal 数量 { get; set; }
        public decimal 促销售价 { get; set; }
    }

    public class os_Marketing_BuyGive : os_Base<o_Marketing_BuyGive> { }

    public static class biz_Marketing_BuyGive
    {
        public static o_Marketing_BuyGive Query_oByCond(string cond) { return Table<o_Marketing_BuyGive>.Query_oByCond(cond); }
        public static os_Marketing_BuyGive Query_osByCond(string cond) { return Table<o_Marketing_BuyGive>.Query_osByCond<os_Marketing_BuyGive>(cond); }
    }

    public class db_Marketing_BuyGive
    {
        /// <summary>符合条件的买赠行；没有时为 null。</summary>
        public DataSet SelectByCond(string cond)
        {
            return StockQuery.GetRows("select * from Marketing_BuyGive where " + cond);
        }
    }
}
