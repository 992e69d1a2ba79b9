/*
 * Queries the Finance_ZiChan table into a DataSet. Unlike db_ApparatusKeMu.SelectByCond, a
 * non-select cond is prefixed with "where ", so it must be a bare condition such as "作废=0".
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>财务资产（结算账户）：名称、预付款、支付类型、作废</summary>
    public class db_Finance_ZiChan
    {
        /// <summary>条件可以是 where 后的部分，也可以是整条 select 语句；语句出错时返回 null。</summary>
        public DataSet SelectByCond(string cond)
        {
            string sql = cond.TrimStart().StartsWith("select", System.StringComparison.OrdinalIgnoreCase)
                ? cond : "select * from Finance_ZiChan where " + cond;
            return base_db.dbFunction.GetDataSet(sql, "Finance_ZiChan", false);
        }
    }
}
