/*
 * Maps draft purchase tickets (table Piao_In_Edit, key 采购票ID) with the supplier and supplier
 * contact, read one at a time by ID.
 */
namespace Parameters
{
    /// <summary>草稿采购票</summary>
    [Table("采购票ID")]
    public class o_Piao_In_Edit
    {
        public int 采购票ID { get; set; }
        public int 供应商ID { get; set; }
        public int 供货方人员ID { get; set; }
    }

    public static class biz_Piao_In_Edit
    {
        public static o_Piao_In_Edit Query_oByID(string id) { return Table<o_Piao_In_Edit>.Query_oByID(id); }
    }
}
