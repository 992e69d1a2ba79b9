/*
 * db_Zhang_Out_Order reads the Zhang_Out_Order rows whose 订单帐ID is in a comma-separated list, adds
 * each good's 品名 and 规格 from Goods, and orders them by 订单帐ID.
 */
using System.Data;
using System.Linq;
using Frame;

namespace Parameters
{
    /// <summary>销售订单帐</summary>
    [Table("订单帐ID")]
    public class o_Zhang_Out_Order
    {
        public int 订单帐ID { get; set; }
        public int 商品ID { get; set; }
        public decimal 售价 { get; set; }
        public decimal 未完成数量 { get; set; }
    }

    public class db_Zhang_Out_Order
    {
        /// <summary>逗号分隔的订单帐ID 的订单帐，带商品的品名、规格；出错时为 null。</summary>
        public DataSet Select_销售帐By_帐ID(string str_帐IDs)
        {
            // Each comma-separated piece goes through DataType.strToInt before being joined back,
            // so the in list gets the converted values rather than the raw text.
            string ids = string.Join(",", str_帐IDs.Split(',').Select(DataType.strToInt));
            return StockQuery.Get("select z.*, g.品名, g.规格 from Zhang_Out_Order z left join Goods g on g.商品ID = z.商品ID"
                + " where z.订单帐ID in (" + ids + ") order by z.订单帐ID");
        }
    }
}
