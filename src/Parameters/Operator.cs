/*
 * Maps operator rows (table Operator, key 操作员ID), including the 作废 flag, the store and reportIDs.
 * An operator is read singly by ID, or all operators matching a condition are read together, which
 * gives null when none match.
 */
namespace Parameters
{
    /// <summary>操作员</summary>
    [Table("操作员ID")]
    public class o_Operator
    {
        public int 操作员ID { get; set; }
        public string 姓名 { get; set; }
        public string 密码 { get; set; }
        public int 作废 { get; set; }
        public int 门店ID { get; set; }
        public string 机构编号 { get; set; }
        /// <summary>可用的自定义报表，逗号分隔的 ReportID</summary>
        public string reportIDs { get; set; }
    }

    public class os_Operator : os_Base<o_Operator> { }

    public static class biz_Operator
    {
        public static o_Operator Query_oByID(string id) { return Table<o_Operator>.Query_oByID(id); }
        public static os_Operator QueryAllByCond(string cond) { return Table<o_Operator>.Query_osByCond<os_Operator>(cond); }
    }
}
