/*
 * Maps sale-ticket detail rows to o_Zhang_Out_Edit and lists them by condition through Table.
 * db_Zhang_Out_Edit runs the SQL for them through StockQuery, binding positional @p0… arguments.
 * It either sums quantities under a caller's condition, or totals quantities per good for goods
 * listed in Marketing_Count. Those per-good totals carry the good's 最大销售上限 and Goods columns, and
 * cover one ticket alone or that ticket plus an ID card's dated history.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>草稿销售帐（销售票的明细行）；促销标记为 Type_销售标识 的名称，type_销售标示 为其数值</summary>
    [Table("销售帐ID")]
    public class o_Zhang_Out_Edit
    {
        public int 销售帐ID { get; set; }
        public int 销售票ID { get; set; }
        public int 商品ID { get; set; }
        public int 库存ID { get; set; }
        public string 批号 { get; set; }
        public decimal 数量 { get; set; }
        public decimal 实际进价 { get; set; }
        public decimal 实际售价 { get; set; }
        public decimal 折前售价 { get; set; }
        public int 促销项ID { get; set; }
        public string 促销标记 { get; set; }
        public int 是否积分 { get; set; }
    }

    public class os_Zhang_Out_Edit : os_Base<o_Zhang_Out_Edit> { }

    public static class biz_Zhang_Out_Edit
    {
        public static os_Zhang_Out_Edit Query_osByCond(string cond) { return Table<o_Zhang_Out_Edit>.Query_osByCond<os_Zhang_Out_Edit>(cond); }
    }

    public class db_Zhang_Out_Edit
    {
        /// <summary>
        /// Used in both the select and the group by. Callers strip " as 商品编码" before grouping, so
        /// the GROUP BY names g.自编码字段 rather than its alias.
        /// </summary>
        const string 限量列 = "c.最大销售上限, g.自编码字段 as 商品编码, g.品名, g.规格";

        /// <summary>草稿销售帐中符合条件的数量；条件里的 票ID 即 销售票ID，顾客ID 为其销售票的顾客，args 为条件的参数 @p0…。</summary>
        public decimal Get_商品销售数(string cond, params object[] args)
        {
            // coalesce makes a condition that matches no rows give 0 instead of null. The left
            // join keeps detail rows that have no Piao_Out_Edit row, with 顾客ID null. cond is
            // appended verbatim after where.
            return StockQuery.Decimal("select coalesce(sum(数量), 0) from (select z.*, z.销售票ID as 票ID, p.顾客ID from Zhang_Out_Edit z"
                + " left join Piao_Out_Edit p on p.销售票ID = z.销售票ID) z where " + cond, args);
        }

        /// <summary>销售票中有销售量限制（Marketing_Count）的商品：商品ID, 数量, 最大销售上限, 商品编码, 品名, 规格。出错时为 null。</summary>
        public DataSet Select_销售帐_商品ID_数量(int int_销售票ID)
        {
            // The inner join to Marketing_Count drops goods without a limit. The left join to
            // Goods leaves 品名, 规格 and 商品编码 null for a good missing there.
            return StockQuery.Get("select z.商品ID, sum(z.数量) as 数量, " + 限量列 + " from Zhang_Out_Edit z"
                + " join Marketing_Count c on c.商品ID = z.商品ID left join Goods g on g.商品ID = z.商品ID"
                + " where z.销售票ID=@p0 group by z.商品ID, " + 限量列.Replace(" as 商品编码", ""), int_销售票ID);
        }

        /// <summary>同一身份证在限定天数内（到 date 为止）的历史销售，加上这张销售票，按有限制的商品合计。</summary>
        public DataSet Select_销售帐_商品ID_数量(string str_身份证号, int int_销售票ID, DateTime date)
        {
            // This ticket's rows get a null 日期, so they always pass the date test. History counts
            // when its 日期 is from date minus (限定天数 − 1) days up to the end of date's day: with
            // 限定天数 = 7 that is the six days before date plus date itself. Goods bought only in
            // that window, not on this ticket, still appear. union all keeps identical rows, so
            // each is summed.
            return StockQuery.Get("select t.商品ID, sum(t.数量) as 数量, " + 限量列 + " from ("
                + " select 商品ID, 数量, 日期 from View_Zhang_Out where 身份证号=@p0"
                + " union all select 商品ID, 数量, null from Zhang_Out_Edit where 销售票ID=@p1) t"
                + " join Marketing_Count c on c.商品ID = t.商品ID left join Goods g on g.商品ID = t.商品ID"
                + " where t.日期 is null or (t.日期 >= cast(@p2 as date) - (c.限定天数 - 1) and t.日期 < cast(@p2 as date) + 1)"
                + " group by t.商品ID, " + 限量列.Replace(" as 商品编码", ""), str_身份证号, int_销售票ID, date);
        }
    }
}
