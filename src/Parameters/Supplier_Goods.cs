/*
 * Maps supplier–goods reference rows (table Supplier_Goods, key ID) that link a supplier, and one
 * of its contacts, to a goods item. Query_oByCond returns the first match, or null.
 */
namespace Parameters
{
    /// <summary>《供应商品种对照表》：供应商（及其供货方人员）可供的商品</summary>
    [Table("ID")]
    public class o_Supplier_Goods
    {
        public int ID { get; set; }
        public int 供应商ID { get; set; }
        public int 商品ID { get; set; }
        public int 供应商人员ID { get; set; }
    }

    public static class biz_Supplier_Goods
    {
        public static o_Supplier_Goods Query_oByCond(string cond) { return Table<o_Supplier_Goods>.Query_oByCond(cond); }
    }
}
