/*
 * Maps member types, each naming which member price applies, and lists them in 类型ID order.
 */
namespace Parameters
{
    /// <summary>会员类型。表中的 id 列即 类型ID（按 "id=" 查询时用）。</summary>
    [Table("类型ID")]
    public class o_CustomerType
    {
        public int 类型ID { get; set; }
        public string 类型名称 { get; set; }
        public string 会员等级 { get; set; }
        public int 等级 { get; set; }
        /// <summary>"会员价1" … "会员价4"</summary>
        public string 会员价 { get; set; }
        public int 是否积分 { get; set; }
    }

    public class os_CustomerType : os_Base<o_CustomerType> { }

    public static class biz_CustomerType
    {
        public static o_CustomerType Query_oByID(string id) { return Table<o_CustomerType>.Query_oByID(id); }
        public static o_CustomerType Query_oByCond(string cond) { return Table<o_CustomerType>.Query_oByCond(cond); }
        /// <summary>
        /// "1=1" is met by every row, leaving only the ordering.
        /// </summary>
        public static os_CustomerType QueryAll() { return Table<o_CustomerType>.Query_osByCond<os_CustomerType>("1=1 order by 类型ID"); }
    }
}
