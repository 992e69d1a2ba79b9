/*
 * Maps store rows (table Shop, key 门店ID), including the comma-separated activity days and business
 * scope. A store is read singly by ID, or all stores matching a condition are read together, which
 * gives null when none match.
 */
namespace Parameters
{
    /// <summary>门店</summary>
    [Table("门店ID")]
    public class o_Shop
    {
        public int 门店ID { get; set; }
        public string 名称 { get; set; }
        /// <summary>会员活动日，逗号分隔</summary>
        public string 活动日 { get; set; }
        public string 结帐状态 { get; set; }
        /// <summary>逗号分隔的医疗器械经营科目ID（经营范围）</summary>
        public string 药品分类IDs { get; set; }
    }

    public class os_Shop : os_Base<o_Shop> { }

    public static class biz_Shop
    {
        public static o_Shop Query_oByID(string id) { return Table<o_Shop>.Query_oByID(id); }
        public static os_Shop Query_osByCond(string cond) { return Table<o_Shop>.Query_osByCond<os_Shop>(cond); }
    }
}
