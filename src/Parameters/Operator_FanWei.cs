/*
 * Checks whether the logged-in operator's business scope covers the category of a goods item. Each
 * operator's scope is stored as the comma-separated 药品分类IDs.
 */
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>操作员（岗位）经营范围</summary>
    [Table("操作员ID")]
    public class o_Operator_FanWei
    {
        public int 操作员ID { get; set; }
        /// <summary>逗号分隔的医疗器械经营科目ID</summary>
        public string 药品分类IDs { get; set; }
    }

    public static class biz_Operator_FanWei
    {
        public static o_Operator_FanWei Query_oByID(string id) { return Table<o_Operator_FanWei>.Query_oByID(id); }
    }

    public class db_Operator_FanWei
    {
        /// <summary>
        /// 当前操作员（global_Set.sNowOperatorID）的经营范围是否含该商品的分类：含则返回该商品行，否则返回 null。
        /// </summary>
        public DataSet return_经营范围控制权_本操作员(int int_商品ID)
        {
            // Wrapping both the list and the ID in commas makes LIKE match whole IDs only. For
            // 药品分类IDs '3,12' and category 2 the test is ',3,12,' like '%,2,%', which fails.
            // Category 12 matches.
            DataTable dt = base_db.dbFunction.GetDataTable(
                "select g.商品ID, g.商品分类ID from Goods g inner join Operator_FanWei f"
                + " on ',' + f.药品分类IDs + ',' like '%,' + convert(varchar(20), g.商品分类ID) + ',%'"
                + " where f.操作员ID=@p0 and g.商品ID=@p1",
                DataType.strToInt(global_Set.sNowOperatorID), int_商品ID);
            if (dt.Rows.Count == 0) return null;
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }
    }
}
