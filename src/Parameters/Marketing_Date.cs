/*
 * Reads the dates on which promotion items run from table Marketing_Date and returns them as a raw
 * DataSet.
 */
using System.Data;

namespace Parameters
{
    /// <summary>促销项执行的日期</summary>
    public class db_Marketing_Date
    {
        /// <summary>符合条件的促销日期；没有时为 null（促销项每天执行）。</summary>
        public DataSet SelectByCond(string cond)
        {
            return StockQuery.GetRows("select * from Marketing_Date where " + cond);
        }
    }
}
