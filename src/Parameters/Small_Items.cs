/*
 * Reads option lists for receipts from table 小票类别, mapped to o_Small_Items by MainID. They are
 * read either by a free condition or by a single category in display order.
 */
using Frame.Database;

namespace Parameters
{
    /// <summary>小票类别（表 小票类别）：某类别下的选项。表中的 类别名称 列即 类别。</summary>
    [Table("MainID", "小票类别")]
    public class o_Small_Items
    {
        public int MainID { get; set; }
        public int 序号 { get; set; }
        public string 名称 { get; set; }
        public string 类别 { get; set; }
    }

    public class os_Small_Items : os_Base<o_Small_Items> { }

    public static class biz_Small_Items
    {
        public static os_Small_Items Query_osByCond(string cond) { return Table<o_Small_Items>.Query_osByCond<os_Small_Items>(cond); }

        /// <summary>某类别的选项，按序号；没有时返回 null。</summary>
        public static os_Small_Items QueryByClass(string str_类别)
        {
            // Ordering by 序号 and then MainID keeps a fixed order even when two options share the
            // same 序号.
            o_Small_Items[] rows = Table<o_Small_Items>.FromTable(base_db.dbFunction.GetDataTable(
                "select * from 小票类别 where 类别=@p0 order by 序号, MainID", str_类别));
            return rows.Length == 0 ? null : new os_Small_Items { objs = rows };
        }
    }
}
