/*
 * Reads stock batches. o_NowLib maps the NowLib view by 库存ID. db_NowLib builds one store's listing
 * of goods with their batches, and can hide quantities or narrow the list to rows fit for
 * wholesale issue. get_序列号管理 runs a complete select statement supplied by the caller.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>库存（视图 NowLib，行在表 库存 中）</summary>
    [Table("库存ID", "NowLib")]
    public class o_NowLib
    {
        public int 库存ID { get; set; }
        public int 商品ID { get; set; }
        public int 仓库ID { get; set; }
        public int 门店ID { get; set; }
        public string 批号 { get; set; }
        public decimal 数量 { get; set; }
        public decimal 实际进价 { get; set; }
        public DateTime 有效期 { get; set; }
        public string 货位 { get; set; }
        public int 锁定 { get; set; }
    }

    public static class biz_NowLib
    {
        public static o_NowLib Query_oByID(string id) { return Table<o_NowLib>.Query_oByID(id); }
        public static o_NowLib Query_oByCond(string cond) { return Table<o_NowLib>.Query_oByCond(cond); }
    }

    /// <summary>库存查询的用途</summary>
    public enum Type_库存查询条件
    {
        /// <summary>批发出库：有数量、未锁定、不在停售库和临时库中</summary>
        批发出 = 1
    }

    public class db_NowLib
    {
        /// <summary>
        /// 门店的商品及其库存批次（a 为 NowLib，b 为 View_S_Goods）。
        /// sql 是调用者的条件，如 "(a.商品ID=…)"。
        /// </summary>
        public DataSet Get_商品及库存(string sql, int int_门店ID, Type_库存查询条件 type_条件, bool is_禁用显示数量)
        {
            // When is_禁用显示数量 is true, the 数量 column is still present but holds null, so callers
            // always receive the same column set. The inner joins drop stock rows whose goods are
            // missing from View_S_Goods or from Goods. The sql argument is appended after and
            // without parentheses.
            string s = "select a.库存ID, a.商品ID, g.品名, g.规格, a.批号, a.有效期, a.仓库ID, a.货位, a.实际进价, "
                + (is_禁用显示数量 ? "null" : "a.数量") + " as 数量"
                + " from NowLib a inner join View_S_Goods b on b.商品ID = a.商品ID inner join Goods g on g.商品ID = a.商品ID"
                + " where a.门店ID = @p0 and " + sql;
            // Only 批发出 adds the quantity, lock, no-sale and 当前 filters. Any other value keeps just
            // the store filter and the caller's condition.
            if (type_条件 == Type_库存查询条件.批发出)
                s += " and a.数量 > 0 and a.锁定 = 0 and a.对客禁销 = 0 and a.当前 = 0";
            // Rows come back with the earliest expiry first, and 库存ID breaks ties between equal
            // dates.
            return StockQuery.Get(s + " order by a.有效期, a.库存ID", int_门店ID);
        }

        /// <summary>序列号选商品的库存列表（整条 select 语句）。</summary>
        public DataSet get_序列号管理(string sql)
        {
            return base_db.dbFunction.GetDataSet(sql, "", false);
        }
    }
}
