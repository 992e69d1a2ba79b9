using System;

namespace Parameters
{
    /// <summary>批发顾客</summary>
    [Table("顾客ID")]
    public partial class o_Customer_P
    {
        public int 顾客ID { get; set; }
        public string 顾客名称 { get; set; }
        public int 品种控制 { get; set; }
        /// <summary>逗号分隔的医疗器械经营科目ID（经营范围）</summary>
        public string 药品分类IDs { get; set; }
        public int 质管停用 { get; set; }
        public int 财务停用 { get; set; }
        public DateTime 认证证书有效期 { get; set; }
        public DateTime 营业执照有效期 { get; set; }
        public DateTime 质保协议有效期 { get; set; }
        public DateTime 委托书有效期 { get; set; }
        public DateTime 器械许可证有效期 { get; set; }
        public string 所属区域 { get; set; }
        public string 客户机构 { get; set; }
    }

    public class os_Customer_P : os_Base<o_Customer_P> { }

    public static partial class biz_Customer_P
    {
        public static o_Customer_P Query_oByID(string id) { return Table<o_Customer_P>.Query_oByID(id); }
        public static os_Customer_P QueryAll() { return Table<o_Customer_P>.Query_osByCond<os_Customer_P>("1=1 order by 顾客ID"); }
    }
}
