/*
 * Stores pictures for any owner record, identified by 关联类型 plus 关联ID. It reads, adds and deletes
 * them through Table<T>, which writes the Image property as PNG bytes and decodes the bytes back
 * into an Image on read.
 */
using System.Drawing;
using Frame.Database;

namespace Parameters
{
    /// <summary>供应商等的图片（营业执照、许可证……），按 关联类型 + 关联ID 归属</summary>
    [Table("PIC_ID")]
    public class o_Supplier_Picture
    {
        public int PIC_ID { get; set; }
        public string 关联类型 { get; set; }
        public int 关联ID { get; set; }
        public string 明细类型 { get; set; }
        public string 图片格式 { get; set; }
        public Image 数据 { get; set; }
    }

    public class os_Supplier_Picture : os_Base<o_Supplier_Picture> { }

    public static class biz_Supplier_Picture
    {
        /// <summary>
        /// The new key is not returned, but Table&lt;T&gt;.Add still writes it into o.PIC_ID.
        /// </summary>
        public static bool Add(o_Supplier_Picture o) { return Table<o_Supplier_Picture>.Add(o); }
        /// <summary>
        /// Returns true only when a row with that key was deleted.
        /// </summary>
        public static bool Delete(string id) { return Table<o_Supplier_Picture>.Delete(id); }

        /// <summary>某关联类型下某记录的全部图片；没有时返回 null。</summary>
        public static os_Supplier_Picture Query_osByGroupAndName(string 关联类型, int 关联ID)
        {
            // Pictures come back in ascending PIC_ID order.
            o_Supplier_Picture[] rows = Table<o_Supplier_Picture>.FromTable(base_db.dbFunction.GetDataTable(
                "select * from Supplier_Picture where 关联类型=@p0 and 关联ID=@p1 order by PIC_ID", 关联类型, 关联ID));
            return rows.Length == 0 ? null : new os_Supplier_Picture { objs = rows };
        }
    }
}
