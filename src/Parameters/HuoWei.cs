/*
 * Maps storage location rows of table HuoWei, keyed by 货位ID. It returns every matching row as one
 * os_HuoWei, or null when nothing matches.
 */
namespace Parameters
{
    /// <summary>货位（属于某仓库ID）</summary>
    [Table("货位ID")]
    public class o_HuoWei
    {
        public int 货位ID { get; set; }
        public string 货位 { get; set; }
    }

    public class os_HuoWei : os_Base<o_HuoWei> { }

    public static class biz_HuoWei
    {
        public static os_HuoWei Query_osByCond(string cond) { return Table<o_HuoWei>.Query_osByCond<os_HuoWei>(cond); }
    }
}
