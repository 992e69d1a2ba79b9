/*
 * Maps draft sales tickets (key 销售票ID) and sums their draft lines in Zhang_Out_Edit in three ways:
 * the amount of lines matching a condition, the amount of point-earning lines, and points computed
 * per discount class. Each amount is 数量 × 实际售价, summed with coalesce so that a ticket without
 * lines gives 0.
 */
using System.Data;
using Frame;

namespace Parameters
{
    /// <summary>草稿销售票</summary>
    [Table("销售票ID")]
    public class o_Piao_Out_Edit
    {
        public int 销售票ID { get; set; }
        public int 顾客ID { get; set; }
        public int 客户人员ID { get; set; }
        public string 是否带票 { get; set; }
        public string 身份证号 { get; set; }
        public decimal 销售总额 { get; set; }
        public string 批发or零售 { get; set; }
    }

    public static class biz_Piao_Out_Edit
    {
        public static o_Piao_Out_Edit Query_oByID(string id) { return Table<o_Piao_Out_Edit>.Query_oByID(id); }
    }

    public class db_Piao_Out_Edit
    {
        /// <summary>符合条件的草稿销售帐的金额（数量 × 实际售价）。</summary>
        public decimal Get_票金额bycond(string cond)
        {
            return StockQuery.Decimal("select coalesce(sum(数量 * 实际售价), 0) from Zhang_Out_Edit where " + cond);
        }

        /// <summary>销售票中积分的金额。</summary>
        public decimal get_销售票总金额_统一积分规则(string str_销售票ID)
        {
            return StockQuery.Decimal("select coalesce(sum(数量 * 实际售价), 0) from Zhang_Out_Edit where 销售票ID=@p0 and 是否积分=1",
                DataType.strToInt(str_销售票ID));
        }

        /// <summary>销售票的积分：每行积分的金额除以其商品折扣分类的积分金额（表 折扣分类积分）。</summary>
        public decimal get_销售票总积分_按折扣分类积分规则(string str_销售票ID)
        {
            // Each point-earning line adds 数量 × 实际售价 / 积分金额 for its goods' discount class, for
            // example 2 × 15 / 10 = 3. The inner joins drop lines whose goods have no 折扣分类积分 row.
            // Classes whose 积分金额 is 0 are left out.
            return StockQuery.Decimal("select coalesce(sum(z.数量 * z.实际售价 / r.积分金额), 0) from Zhang_Out_Edit z"
                + " join Goods g on g.商品ID = z.商品ID join 折扣分类积分 r on r.折扣分类ID = g.折扣分类ID"
                + " where z.销售票ID=@p0 and z.是否积分=1 and r.积分金额 <> 0", DataType.strToInt(str_销售票ID));
        }
    }
}
