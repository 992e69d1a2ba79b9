/*
 * Maps serial-number rows of the NowLib_serial view, keyed by 序列号ID, each giving the goods,
 * warehouse and cost price. Query_oByCond returns the first match, or null.
 */
namespace Parameters
{
    /// <summary>库存商品的序列号（视图 NowLib_serial，行在表 库存序列号 中）</summary>
    [Table("序列号ID", "NowLib_serial")]
    public class o_NowLib_serial
    {
        public int 序列号ID { get; set; }
        public string xlh { get; set; }
        public int 商品ID { get; set; }
        public int 仓库ID { get; set; }
        public decimal 进价 { get; set; }
    }

    public static class biz_NowLib_serial
    {
        public static o_NowLib_serial Query_oByCond(string cond) { return Table<o_NowLib_serial>.Query_oByCond(cond); }
    }
}
