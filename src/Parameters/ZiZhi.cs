/*
 * biz_ZiZhi loads one o_ZiZhi by ID through Table. db_ZiZhi.select_ziZhi管理 lists ZiZhi rows whose
 * 关联类型 equals the given type and whose 关联ID is among the given IDs, ordered by 人员ID. It joins them
 * to Customer_P or to Supplier depending on that type, and returns them as the single table of a
 * new DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Frame.Database;

namespace Parameters
{
    /// <summary>资质人员：供货方人员（关联类型 = biz_Supplier.Supplier，关联ID = 供应商ID）和客户人员</summary>
    [Table("人员ID")]
    public class o_ZiZhi
    {
        public int 人员ID { get; set; }
        public int 品种控制 { get; set; }
        public DateTime 备案结束日期 { get; set; }
        public DateTime 授权结束日期 { get; set; }
        /// <summary>逗号分隔的医疗器械经营科目ID（经营范围）</summary>
        public string 药品分类IDs { get; set; }
        public int 质管停用 { get; set; }
    }

    public static class biz_ZiZhi
    {
        public static o_ZiZhi Query_oByID(string id) { return Table<o_ZiZhi>.Query_oByID(id); }
    }

    public class db_ZiZhi
    {
        /// <summary>
        /// 资质管理列表：这些供应商（逗号分隔的ID）的供货方人员（关联类型为 biz_Customer_P.Customer_P 时为这些批发顾客的客户人员），带上供应商的 ID、名称、编号、输入码
        /// （列名 顾客ID、顾客名称、顾客编号、拼音码，与客户人员列表一致）。
        /// </summary>
        public DataSet select_ziZhi管理(string str_IDs, string str_关联类型)
        {
            // @p0 is the 关联类型, so each parsed ID becomes @p1, @p2 and so on. For example, "3, x,7"
            // gives args [type, 3, 7] and the clause in (@p1,@p2). Pieces that are not integers
            // are dropped.
            List<object> args = new List<object> { str_关联类型 };
            foreach (string s in str_IDs.Split(','))
            {
                int id;
                if (int.TryParse(s.Trim(), out id)) args.Add(id);
            }
            // Keeps the in list from being empty: with no valid ID it reads in (@p1), with @p1
            // bound to 0.
            if (args.Count == 1) args.Add(0);
            // Either branch aliases its columns to 顾客ID, 顾客名称, 顾客编号 and 拼音码, so both result shapes
            // carry the same names.
            string sql = (str_关联类型 == biz_Customer_P.Customer_P
                ? "select z.*, s.顾客ID, s.顾客名称, s.客户档案编号 as 顾客编号, s.拼音码 from ZiZhi z inner join Customer_P s on s.顾客ID=z.关联ID"
                : "select z.*, s.供应商ID as 顾客ID, s.名称 as 顾客名称, s.供方编号 as 顾客编号, s.输入码 as 拼音码"
                + " from ZiZhi z inner join Supplier s on s.供应商ID=z.关联ID") + " where z.关联类型=@p0 and z.关联ID in ("
                + string.Join(",", Enumerable.Range(1, args.Count - 1).Select(i => "@p" + i)) + ") order by z.人员ID";
            DataSet ds = new DataSet();
            ds.Tables.Add(base_db.dbFunction.GetDataTable(sql, args.ToArray()));
            return ds;
        }
    }
}
