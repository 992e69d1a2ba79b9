/*
 * Reads one goods item's minimum price from PriceLimit by 商品ID, converting the string ID to int
 * first.
 */
using Frame;

namespace Parameters
{
    /// <summary>最低限价</summary>
    public class db_PriceLimit
    {
        /// <summary>商品的最低限价；没有设置时为 0。</summary>
        public decimal Get_限价价格(string str_商品ID)
        {
            return StockQuery.Decimal("select 限价价格 from PriceLimit where 商品ID=@p0", DataType.strToInt(str_商品ID));
        }
    }
}
