/*
 * Checks a draft transfer ticket's goods against the storage condition of the receiving warehouse.
 * It builds a readable message that names each mismatch.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>草稿调库票（明细在 Zhang_To_Edit）</summary>
    public class db_Piao_To_Edit
    {
        /// <summary>
        /// 调库票的商品储存条件与收货仓库的储存条件是否一致："调入" 时收货仓库为调入仓库，"退入" 时为调出仓库。
        /// 规则同 CommonBiz.isOK_检查存储条件：任一方未设储存条件不查，阴凉商品可入常温仓库。
        /// 返回不一致的商品说明，一致时为 ""。
        /// </summary>
        public string Query_仓库存储条件_商品存储条件_一致性检测(int int_调库票ID, string str_调入or退入)
        {
            // @p1 equal to exactly '调入' picks 调入仓库ID, and any other text picks 调出仓库ID. If no Lib
            // row matches, l.储存条件 is null and the line is skipped like an unset condition.
            DataTable dt = base_db.dbFunction.GetDataTable("select g.品名, g.储存条件, l.仓库名称, l.储存条件 as 仓库储存条件"
                + " from Piao_To_Edit p join Zhang_To_Edit z on z.调库票ID = p.调库票ID join Goods g on g.商品ID = z.商品ID"
                + " left join Lib l on l.仓库ID = case when @p1 = '调入' then p.调入仓库ID else p.调出仓库ID end"
                + " where p.调库票ID = @p0 and coalesce(g.储存条件, '') <> '' and coalesce(l.储存条件, '') <> ''"
                + " and g.储存条件 <> l.储存条件 and not (g.储存条件 = '阴凉' and l.储存条件 = '常温')"
                + " order by z.调库帐ID", int_调库票ID, str_调入or退入);
            string s = "";
            foreach (DataRow r in dt.Rows)
                s += r["品名"] + " 的储存条件[" + r["储存条件"] + "]与仓库 " + r["仓库名称"] + " 的储存条件[" + r["仓库储存条件"] + "]不一致\r\n";
            return s;
        }
    }
}
