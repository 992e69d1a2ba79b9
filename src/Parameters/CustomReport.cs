/*
 * Maps a saved report definition, with its parameter SQL and detail-grid SQL kept as text.
 * Lookups, inserts and updates are forwarded to Table<o_CustomReport>.
 */
using System;

namespace Parameters
{
    /// <summary>自定义报表</summary>
    [Table("ReportID")]
    public class o_CustomReport
    {
        public int ReportID { get; set; }
        public string 报表名称 { get; set; }
        public string 报表类型 { get; set; }
        public string 备注 { get; set; }
        public string 参数sql { get; set; }
        public string 明细网格sql { get; set; }
        public string FileID { get; set; }
        public int 已停用 { get; set; }
        public DateTime 创建时间 { get; set; }
    }

    /// <summary>
    /// An empty subclass that gives os_Base&lt;o_CustomReport&gt; a concrete type for the generic
    /// Query_osByCond call.
    /// </summary>
    public class os_CustomReport : os_Base<o_CustomReport> { }

    public static class biz_CustomReport
    {
        public static o_CustomReport Query_oByID(string id) { return Table<o_CustomReport>.Query_oByID(id); }
        public static os_CustomReport Query_osByCond(string cond) { return Table<o_CustomReport>.Query_osByCond<os_CustomReport>(cond); }
        public static bool Add(o_CustomReport o, ref int newId) { return Table<o_CustomReport>.Add(o, ref newId); }
        public static bool Modify(o_CustomReport o) { return Table<o_CustomReport>.Modify(o); }
        /// <summary>
        /// The column list goes to Table&lt;o_CustomReport&gt;.Modify unchanged, unlike the
        /// one-argument overload.
        /// </summary>
        public static bool Modify(o_CustomReport o, string columns) { return Table<o_CustomReport>.Modify(o, columns); }
    }
}
