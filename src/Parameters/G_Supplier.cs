/*
 * Maps a first-supply enterprise's number and business category, and fetches one record by its ID.
 */
namespace Parameters
{
    /// <summary>首营企业</summary>
    [Table("首营企业ID")]
    public class o_G_Supplier
    {
        public int 首营企业ID { get; set; }
        public string 编号 { get; set; }
        public string 生产经营类别 { get; set; }
    }

    public static class biz_G_Supplier
    {
        public static o_G_Supplier Query_oByID(string id) { return Table<o_G_Supplier>.Query_oByID(id); }
    }
}
