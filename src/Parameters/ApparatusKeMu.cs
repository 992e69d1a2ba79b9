/*
 * Holds the medical-device business category records of tab_医疗器械经营科目 and the code that reads,
 * deletes and imports them. biz_ApparatusKeMu forwards single-row work to Table<o_ApparatusKeMu>,
 * and db_ApparatusKeMu builds raw SQL for listing and bulk deletion. Biz_Transact.Load_医疗器械分类 runs
 * an import inside one transaction on base_db.dbFunction and matches incoming rows to stored ones
 * by 分类编号. The import and the bulk delete report failure through a returned message rather than an
 * exception, with "" meaning success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>医疗器械经营科目（分类）</summary>
    [Table("医疗器械经营科目ID", "tab_医疗器械经营科目")]
    public class o_ApparatusKeMu
    {
        public int 医疗器械经营科目ID { get; set; }
        public string 分类编号 { get; set; }
        public string 代码编号 { get; set; }
        public string 经营科目名称 { get; set; }
        /// <summary>表中的列名为 分类名称，即 经营科目名称。</summary>
        public string 分类名称 { get { return 经营科目名称; } set { 经营科目名称 = value; } }
        public string 管理类别 { get; set; }
        public string 品名举例 { get; set; }
        public int 序号 { get; set; }
        public string 产品类别 { get; set; }
        public string 一级类别 { get; set; }
        public string 二级类别 { get; set; }
        public string 产品描述 { get; set; }
        public string 预期用途 { get; set; }
    }

    public static class biz_ApparatusKeMu
    {
        public static o_ApparatusKeMu Query_oByID(string id) { return Table<o_ApparatusKeMu>.Query_oByID(id); }
        public static o_ApparatusKeMu Query_oByCond(string cond) { return Table<o_ApparatusKeMu>.Query_oByCond(cond); }
        public static bool Add(o_ApparatusKeMu o) { return Table<o_ApparatusKeMu>.Add(o); }
        public static bool Modify(o_ApparatusKeMu o) { return Table<o_ApparatusKeMu>.Modify(o); }
        public static bool Delete(string id) { return Table<o_ApparatusKeMu>.Delete(id); }
    }

    public class db_ApparatusKeMu
    {
        /// <summary>条件为整条 select 语句，或接在 "select * from tab_医疗器械经营科目" 之后的部分（" where …"）。出错时返回 null。</summary>
        public DataSet SelectByCond(string cond)
        {
            // Text that already starts with select after leading blanks is used as is; anything
            // else is appended after the table's select with a space, so it must bring its own
            // where, and an empty cond returns every row.
            string sql = cond.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase) ? cond : "select * from tab_医疗器械经营科目 " + cond;
            return base_db.dbFunction.GetDataSet(sql, "tab_医疗器械经营科目", true);
        }

        /// <summary>删除逗号分隔的这些经营科目（如 "3,7"）；成功返回 ""，否则返回要提示的信息。</summary>
        public static string do_批量删除经营科目(string ids)
        {
            // Each piece is parsed as an int and passed as its own parameter; for "3,7" the
            // statement becomes in (@p0,@p1) with values 3 and 7.
            object[] args = ids.Split(',').Select(s => (object)int.Parse(s)).ToArray();
            try
            {
                base_db.dbFunction.Execute("delete from tab_医疗器械经营科目 where 医疗器械经营科目ID in ("
                    + string.Join(",", args.Select((a, i) => "@p" + i)) + ")", args);
                return "";
            }
            catch (Exception ex)
            {
                return "批量删除失败：" + ex.Message;
            }
        }
    }

    public static class Biz_Transact
    {
        /// <summary>
        /// 在一个事务中导入医疗器械分类：分类编号已有的更新，没有的新增（序号接在最大序号之后）。
        /// 成功返回 ""，msg 为导入结果；失败时回滚并返回错误信息。进度条不为 null 时随之前进。
        /// </summary>
        public static string Load_医疗器械分类(List<o_ApparatusKeMu> list, out string msg, ref Frm_进度条 frm_进度条)
        {
            // An out parameter must be set before any return, including the failure return below.
            msg = "";
            int 新增 = 0, 更新 = 0;
            try
            {
                base_db.dbFunction.BeginTransaction();
                // Ordering by 序号 descending puts the current largest 序号 first; with an empty table
                // numbering starts from 0.
                o_ApparatusKeMu last = biz_ApparatusKeMu.Query_oByCond("1=1 order by 序号 desc");
                int 序号 = last == null ? 0 : last.序号;
                for (int i = 0; i < list.Count; i++)
                {
                    o_ApparatusKeMu o = list[i];
                    o_ApparatusKeMu old = Table<o_ApparatusKeMu>.FromTable(base_db.dbFunction.GetDataTable(
                        "select * from tab_医疗器械经营科目 where 分类编号=@p0", o.分类编号)).FirstOrDefault();
                    if (old != null)
                    {
                        // Copying the stored ID and 序号 makes Modify overwrite that row in place
                        // and keeps its position in the ordering.
                        o.医疗器械经营科目ID = old.医疗器械经营科目ID;
                        o.序号 = old.序号;
                        biz_ApparatusKeMu.Modify(o);
                        更新++;
                    }
                    else
                    {
                        // New rows number on from the largest: if it was 12, two new items get 13
                        // and 14.
                        o.序号 = ++序号;
                        biz_ApparatusKeMu.Add(o);
                        新增++;
                    }
                    // Progress is reported after each item with the total and the zero-based
                    // index.
                    if (frm_进度条 != null) frm_进度条.AddValue(list.Count, i);
                }
                // Nothing is committed until every item has gone through; an exception before this
                // rolls back all the inserts and updates together.
                base_db.dbFunction.Commit();
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                return "导入医疗器械分类失败：" + ex.Message;
            }
            msg = "导入医疗器械分类完成：新增 " + 新增 + " 条，更新 " + 更新 + " 条。";
            return "";
        }
    }
}
