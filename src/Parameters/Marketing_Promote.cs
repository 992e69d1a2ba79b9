/*
 * Maps timed special-price rows (key 特价ID) and finds the special prices that apply at a given
 * moment. Query_促销项_特价 reads View_Marketing_特价, not the mapped table, and filters by the caller's
 * condition, the item's time window and dates, and the stock batch.
 */
using System;
using System.Data;
using Frame;

namespace Parameters
{
    /// <summary>限时特价促销的商品</summary>
    [Table("特价ID")]
    public class o_Marketing_Promote
    {
        public int 特价ID { get; set; }
        public int 促销项ID { get; set; }
        public int 商品ID { get; set; }
        public string 批号 { get; set; }
        public decimal 进价 { get; set; }
        public decimal 特价 { get; set; }
        public decimal 单日购买数量限制 { get; set; }
    }

    public static class biz_Marketing_Promote
    {
        public static o_Marketing_Promote Query_oByCond(string cond) { return Table<o_Marketing_Promote>.Query_oByCond(cond); }

        /// <summary>
        /// 此刻可用的特价（特价, 是否积分, 促销项ID），最低的在前；cond 可用 等级、店铺ID、商品ID。
        /// 促销项须启用、在时段内、今天是促销日期（没有促销日期则每天），特价不限批号或批号、进价与库存相同。没有时为 null。
        /// </summary>
        public static DataSet Query_促销项_特价(string cond, string str_批号, string str_进价, DateTime now)
        {
            // cond is wrapped in parentheses so that an or inside it cannot escape the fixed
            // filters. The time window is compared using only the time part of now, so a
            // 08:00–12:00 window matches 09:30 on any day. Marketing_Date is compared using only
            // the date part of now. A row with an empty 批号 applies to every batch.
            return StockQuery.GetRows("select 特价, 是否积分, 促销项ID from View_Marketing_特价 t where (" + cond + ")"
                + " and 是否启用='是' and cast(@p2 as time) between cast(开始时段 as time) and cast(结束时段 as time)"
                + " and (批号='' or (批号=@p0 and 进价=@p1))"
                + " and (not exists (select 1 from Marketing_Date d where d.促销项ID=t.促销项ID)"
                + " or exists (select 1 from Marketing_Date d where d.促销项ID=t.促销项ID and d.促销日期=cast(@p2 as date)))"
                + " order by 特价", str_批号, DataType.strToDecimal(str_进价), now);
        }
    }
}
