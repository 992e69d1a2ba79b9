/*
 * Maps the retail customer fields used here: the default-customer flag and the member type.
 */
namespace Parameters
{
    /// <summary>零售顾客（会员）</summary>
    [Table("顾客ID")]
    public class o_Customer_L
    {
        public int 顾客ID { get; set; }
        public int 是否默认顾客 { get; set; }
        /// <summary>会员类型（CustomerType.类型ID）</summary>
        public int 会员等级 { get; set; }
    }
}
