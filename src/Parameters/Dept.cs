/*
 * Maps departments by 类型ID and name and returns lists of them for a condition the caller supplies.
 */
namespace Parameters
{
    /// <summary>部门</summary>
    [Table("类型ID")]
    public class o_Dept
    {
        public int 类型ID { get; set; }
        public string 名称 { get; set; }
    }

    public class os_Dept : os_Base<o_Dept> { }

    public static class biz_Dept
    {
        public static os_Dept Query_osByCond(string cond) { return Table<o_Dept>.Query_osByCond<os_Dept>(cond); }
    }
}
