/*
 * Maps employees by 职员ID and 姓名 and returns a list of them for any condition the caller passes.
 */
namespace Parameters
{
    /// <summary>职员</summary>
    [Table("职员ID")]
    public class o_Employee
    {
        public int 职员ID { get; set; }
        public string 姓名 { get; set; }
    }

    public class os_Employee : os_Base<o_Employee> { }

    public static class biz_Employee
    {
        public static os_Employee Query_osByCond(string cond) { return Table<o_Employee>.Query_osByCond<os_Employee>(cond); }
    }
}
