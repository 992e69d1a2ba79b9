/*
 * Maps past sales tickets by 销售票ID and adds two reads of quantity sold. One sums View_Zhang_Out
 * quantities over a single day. The other runs a procedure call string built by the caller.
 */
using System;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>历史销售票</summary>
    [Table("销售票ID")]
    public class o_Piao_Out
    {
        public int 销售票ID { get; set; }
        public int 顾客ID { get; set; }
        public int 客户人员ID { get; set; }
    }

    public static class biz_Piao_Out
    {
        public static o_Piao_Out Query_oByID(string id) { return Table<o_Piao_Out>.Query_oByID(id); }
    }

    public class db_Piao_Out
    {
        /// <summary>那一天售出的、符合条件的数量（视图 View_Zhang_Out：销售帐加上销售票的列、买品或赠品）。</summary>
        public decimal QueryCount(string cond, DateTime date)
        {
            // The day is the half-open range from date.Date to the next midnight. For a date at
            // 14:00, every row timed that day counts and nothing from the following midnight does.
            // coalesce turns an empty sum into 0.
            return StockQuery.Decimal("select coalesce(sum(数量), 0) from View_Zhang_Out where 日期 >= @p0 and 日期 < @p1 and (" + cond + ")",
                date.Date, date.Date.AddDays(1));
        }

        /// <summary>执行过程 over_销售帐明细档（"过程名 参数 …"），返回售出数量。</summary>
        public decimal Select_销售帐明细(string str_过程)
        {
            return DataType.decimal_from_obj(base_db.dbFunction.ExecuteScalar(str_过程));
        }
    }
}
