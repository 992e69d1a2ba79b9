/*
 * Maps files kept in the database as raw bytes, grouped by 关联类型 and named by 文件名称. biz_Files reads
 * and writes single rows through Table<o_Files>, and db_Files deletes by group and name with a
 * parameterised statement.
 */
using Frame.Database;

namespace Parameters
{
    /// <summary>服务器上保存的文件（报表模板等）</summary>
    [Table("FileID")]
    public class o_Files
    {
        public int FileID { get; set; }
        public string 关联类型 { get; set; }
        public string 文件名称 { get; set; }
        public string 文件格式 { get; set; }
        public byte[] 数据 { get; set; }
    }

    public static class biz_Files
    {
        public static o_Files Query_oByID(string id) { return Table<o_Files>.Query_oByID(id); }
        public static o_Files Query_oByCond(string cond) { return Table<o_Files>.Query_oByCond(cond); }
        public static bool Add(o_Files o) { return Table<o_Files>.Add(o); }
        public static bool Add(o_Files o, ref int newId) { return Table<o_Files>.Add(o, ref newId); }
        public static bool Modify(o_Files o) { return Table<o_Files>.Modify(o); }
    }

    public class db_Files
    {
        /// <summary>删除某关联类型下该名称的文件；没有这样的文件也算成功。</summary>
        public bool DeleteByCond(string 关联类型, string 文件名称)
        {
            // Every row with that pair is removed, and the result is true whatever Execute
            // reports.
            base_db.dbFunction.Execute("delete from Files where 关联类型=@p0 and 文件名称=@p1", 关联类型, 文件名称);
            return true;
        }
    }
}
