/*
 * Holds one goods category row from table GoodsType, keyed by 分类ID.
 */
namespace Parameters
{
    /// <summary>商品分类</summary>
    [Table("分类ID")]
    public class o_GoodsType
    {
        public int 分类ID { get; set; }
        public string 名称 { get; set; }
        public string 分类编号 { get; set; }
    }
}
