/*
 * Maps the enterprise's own record, with its business scope as a list of category IDs and its
 * licence expiry, fetched by condition.
 */
using System;

namespace Parameters
{
    /// <summary>本企业（一行）</summary>
    [Table("企业ID")]
    public class o_Enterprise
    {
        public int 企业ID { get; set; }
        /// <summary>逗号分隔的医疗器械经营科目ID（经营范围）</summary>
        public string 药品分类IDs { get; set; }
        public DateTime 营业执照有效期 { get; set; }
    }

    public static class biz_Enterprise
    {
        public static o_Enterprise Query_oByCond(string cond) { return Table<o_Enterprise>.Query_oByCond(cond); }
    }
}
