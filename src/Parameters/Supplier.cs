/*
 * Maps supplier master records (table Supplier, key 供应商ID): licence numbers and validity dates,
 * quality contacts, bank and tax details, business scope and balances. biz_Supplier reads them,
 * inserts them, and updates either all columns or a chosen subset through Table<T>.
 */
using System;

namespace Parameters
{
    /// <summary>供应商</summary>
    [Table("供应商ID")]
    public class o_Supplier
    {
        public int 供应商ID { get; set; }
        public string 名称 { get; set; }
        public string 输入码 { get; set; }
        public string 备注 { get; set; }
        public string 地址 { get; set; }
        public string 住所 { get; set; }
        public string 法人 { get; set; }
        public string 公司电话 { get; set; }
        public string 备案凭证编号 { get; set; }
        public string 供方编号 { get; set; }
        /// <summary>
        /// A null column is read into this and the other DateTime fields as DateTime.MinValue.
        /// DateTime.MinValue is written back as null, so MinValue means no date on both read and
        /// write.
        /// </summary>
        public DateTime 建档时间 { get; set; }
        public string 生产经营类别 { get; set; }
        public string 许企业地址 { get; set; }
        public string 许负责人 { get; set; }
        public string 组织机构代码证 { get; set; }
        public DateTime 组织机构代码证有效期 { get; set; }
        public string 开户行 { get; set; }
        public string 帐号 { get; set; }
        public string 联系电话 { get; set; }
        public string 联系人 { get; set; }
        public string 税号 { get; set; }
        public string 邮政编码 { get; set; }
        public DateTime 委托书有效期 { get; set; }
        public string 许可证编号 { get; set; }
        public DateTime 许可证有效期 { get; set; }
        public DateTime 器械许可证有效期 { get; set; }
        public string 营业执照编号 { get; set; }
        public DateTime 营业执照有效期 { get; set; }
        public DateTime 质保协议有效期 { get; set; }
        public DateTime 质保协议起始日期 { get; set; }
        public string 质量机构负责人 { get; set; }
        public string 质量机构联系方式 { get; set; }
        public int 质量机构人数 { get; set; }
        public string 质量认证情况 { get; set; }
        public string 是否审核 { get; set; }
        public int 品种控制 { get; set; }
        public int 可经营冷藏品 { get; set; }
        public int 质管停用 { get; set; }
        public int 首营企业ID { get; set; }
        /// <summary>逗号分隔的门店ID</summary>
        public string 所属门店IDs { get; set; }
        /// <summary>逗号分隔的医疗器械经营科目ID（经营范围）</summary>
        public string 药品分类IDs { get; set; }
        /// <summary>
        /// The balances and other numeric fields read as 0 when their column is null. A null text
        /// column reads as an empty string.
        /// </summary>
        public decimal 应付额 { get; set; }
        public decimal 应收额 { get; set; }
        public decimal 预付款 { get; set; }
    }

    public class os_Supplier : os_Base<o_Supplier> { }

    public static class biz_Supplier
    {
        /// <summary>供应商的图片、资质人员所用的关联类型。</summary>
        public const string Supplier = "供应商";

        public static o_Supplier Query_oByID(string id) { return Table<o_Supplier>.Query_oByID(id); }
        public static os_Supplier Query_osByCond(string cond) { return Table<o_Supplier>.Query_osByCond<os_Supplier>(cond); }
        /// <summary>
        /// The order clause travels inside the condition. Table&lt;T&gt;.Sql appends it after
        /// where, giving select * from Supplier where 1=1 order by 供应商ID.
        /// </summary>
        public static os_Supplier QueryAll() { return Table<o_Supplier>.Query_osByCond<os_Supplier>("1=1 order by 供应商ID"); }
        /// <summary>
        /// When this returns, newId and o.供应商ID both hold the key that the insert returned. A 供应商ID
        /// of 0 leaves the key out of the insert.
        /// </summary>
        public static bool Add(o_Supplier o, ref int newId) { return Table<o_Supplier>.Add(o, ref newId); }

        /// <summary>只修改逗号分隔的这些列；"" 表示所有列。</summary>
        public static bool Modify(o_Supplier o, string columns)
        {
            // A blank or all-space list also updates every column except the key. columns must not
            // be null, because it is trimmed first.
            return columns.Trim() == "" ? Table<o_Supplier>.Modify(o) : Table<o_Supplier>.Modify(o, columns);
        }
    }
}
