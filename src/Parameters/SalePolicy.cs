/*
 * Reads wholesale sales-policy rows from SalePolicy as a raw DataSet. When nothing matches it
 * still returns a DataSet whose table has no rows.
 */
using System.Data;

namespace Parameters
{
    /// <summary>批发销售政策：商品只许卖给指定顾客、行政级别或客户机构</summary>
    public static class biz_SalePolicy
    {
        /// <summary>符合条件的政策行；出错时为 null。</summary>
        public static DataSet QueryBycond(string cond)
        {
            return StockQuery.Get("select * from SalePolicy where " + cond);
        }
    }
}
