/*
 * Maps member discount rows (table Rebate, key 折扣ID) holding the discount and the points flag.
 * Query_oByCond returns the first match, or null.
 */
namespace Parameters
{
    /// <summary>会员折扣：按会员等级、折扣等级（商品的折扣分类）和活动日</summary>
    [Table("折扣ID")]
    public class o_Rebate
    {
        public int 折扣ID { get; set; }
        public decimal 折扣 { get; set; }
        public int 是否积分 { get; set; }
    }

    public static class biz_Rebate
    {
        public static o_Rebate Query_oByCond(string cond) { return Table<o_Rebate>.Query_oByCond(cond); }
    }
}
