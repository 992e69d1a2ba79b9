/*
 * Maps a first-supply goods record and its device category ID.
 */
namespace Parameters
{
    /// <summary>首营品种</summary>
    [Table("首营品种ID")]
    public class o_G_Goods
    {
        public int 首营品种ID { get; set; }
        /// <summary>医疗器械经营科目ID</summary>
        public int 商品分类ID { get; set; }
    }
}
