/*
 * Maps past purchase tickets (table Piao_In, key 采购票ID) with the supplier and supplier contact,
 * read one at a time by ID.
 */
namespace Parameters
{
    /// <summary>历史采购票</summary>
    [Table("采购票ID")]
    public class o_Piao_In
    {
        public int 采购票ID { get; set; }
        public int 供应商ID { get; set; }
        public int 供货方人员ID { get; set; }
    }

    public static class biz_Piao_In
    {
        public static o_Piao_In Query_oByID(string id) { return Table<o_Piao_In>.Query_oByID(id); }
    }
}
