/*
 * Loads the current operator's rights from Operator_Right, keyed by RightID, and answers whether a
 * given pair of module and right is among them.
 */
using System.Linq;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>操作员权限：一行一项（模块, 权限）</summary>
    [Table("RightID", "Operator_Right")]
    public class o_Right
    {
        public int RightID { get; set; }
        public int 操作员ID { get; set; }
        public string 模块 { get; set; }
        public string 权限 { get; set; }
    }

    public class os_Right : os_Base<o_Right>
    {
        public bool HaveRight(string 模块, string 权限)
        {
            // Both strings must match exactly, with case. objs must be set before this is called.
            return objs.Any(o => o.模块 == 模块 && o.权限 == 权限);
        }
    }

    public static class biz_Right
    {
        /// <summary>当前登录操作员（global_Set.sNowOperatorID）的权限，每次读取时从库中取；没有登录时没有任何权限。</summary>
        public static os_Right os_NowOperatorRights
        {
            get
            {
                // Every read of the property runs a new query. A caller checking several rights
                // can keep the returned os_Right instead of reading the property again. objs can
                // be an empty array here.
                return new os_Right
                {
                    objs = Table<o_Right>.FromTable(base_db.dbFunction.GetDataTable(
                        "select * from Operator_Right where 操作员ID=@p0", DataType.strToInt(global_Set.sNowOperatorID)))
                };
            }
        }
    }
}
