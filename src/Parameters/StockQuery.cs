/*
 * Wraps base_db.dbFunction for the db_X classes in three forms. Get returns a DataSet that becomes
 * null on any exception. GetRows also returns null when there are no rows. Decimal reads one
 * scalar as decimal.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>库存、价格、促销、票据的 db_X 查询共用的几个小方法。</summary>
    internal static class StockQuery
    {
        /// <summary>查询结果；出错时返回 null。</summary>
        public static DataSet Get(string sql, params object[] args)
        {
            try
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(base_db.dbFunction.GetDataTable(sql, args));
                return ds;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>没有记录或出错时返回 null。</summary>
        public static DataSet GetRows(string sql, params object[] args)
        {
            DataSet ds = Get(sql, args);
            // The null check runs first so that Tables[0] is never read after Get failed.
            // Otherwise Get has added exactly one table.
            return ds == null || ds.Tables[0].Rows.Count == 0 ? null : ds;
        }

        /// <summary>第一行第一列，空值为 0。</summary>
        public static decimal Decimal(string sql, params object[] args)
        {
            return DataType.decimal_from_obj(base_db.dbFunction.ExecuteScalar(sql, args));
        }
    }
}
