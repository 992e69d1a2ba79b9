/*
 * Maps warehouse rows (table Lib, key 仓库ID) to objects and reads them by ID or by condition
 * through Table<T>. db_Lib returns the whole table as a DataSet with one table, ordered by 仓库ID.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>仓库（表 lib）</summary>
    [Table("仓库ID")]
    public class o_Lib
    {
        public int 仓库ID { get; set; }
        public string 仓库名称 { get; set; }
        public string 储存条件 { get; set; }
    }

    public class os_Lib : os_Base<o_Lib>
    {
        /// <summary>仓库ID、仓库名称的列名（db_Lib.SelectAll 的结果用）</summary>
        public const string ID_仓库 = "仓库ID";
        public const string 名称 = "仓库名称";
    }

    public static class biz_Lib
    {
        public static o_Lib Query_oByID(string id) { return Table<o_Lib>.Query_oByID(id); }
        public static os_Lib Query_osByCond(string cond) { return Table<o_Lib>.Query_osByCond<os_Lib>(cond); }
    }

    public class db_Lib
    {
        public DataSet SelectAll()
        {
            DataSet ds = new DataSet();
            // Nothing here catches an exception, unlike the StockQuery helpers. Any exception from
            // GetDataTable therefore reaches the caller.
            ds.Tables.Add(base_db.dbFunction.GetDataTable("select * from Lib order by 仓库ID"));
            return ds;
        }
    }
}
