/*
 * Maps a wholesale customer's master record: its business scope, stop flags, licence and agreement
 * expiry dates, registration details, four review sign-offs, and its balances and credit limit.
 * biz_Customer_P forwards reads, inserts and updates to Table<o_Customer_P>. It also holds the
 * 关联类型 text used for this kind of customer.
 */
using System;

namespace Parameters
{
    /// <summary>批发顾客</summary>
    [Table("顾客ID")]
    public class o_Customer_P
    {
        public int 顾客ID { get; set; }
        public string 顾客名称 { get; set; }
        public int 品种控制 { get; set; }
        /// <summary>逗号分隔的医疗器械经营科目ID（经营范围）</summary>
        public string 药品分类IDs { get; set; }
        public int 质管停用 { get; set; }
        public int 财务停用 { get; set; }
        /// <summary>
        /// Five expiry dates, one for each licence or agreement recorded for the customer.
        /// </summary>
        public DateTime 认证证书有效期 { get; set; }
        public DateTime 营业执照有效期 { get; set; }
        public DateTime 质保协议有效期 { get; set; }
        public DateTime 委托书有效期 { get; set; }
        public DateTime 器械许可证有效期 { get; set; }
        public string 所属区域 { get; set; }
        public string 客户机构 { get; set; }
        public string 拼音码 { get; set; }
        public string 审核编号 { get; set; }
        public string 客户档案编号 { get; set; }
        public string 税号 { get; set; }
        public int 审核通过 { get; set; }
        public string 帐号 { get; set; }
        public string 许可证注册地址 { get; set; }
        public string 详细地址 { get; set; }
        public string 负责人 { get; set; }
        public string 联系人 { get; set; }
        public string 联系电话 { get; set; }
        public string 开户行 { get; set; }
        public string 营业执照法人 { get; set; }
        public string 营业执照注册资金 { get; set; }
        public string 营业执照经营方式 { get; set; }
        public string 许可证号 { get; set; }
        public string 许可证发证机关 { get; set; }
        public string 营业执照注册号 { get; set; }
        public string 营业执照发照机关 { get; set; }
        public string 备案凭证编号 { get; set; }
        public string 住所 { get; set; }
        public string 公司电话 { get; set; }
        public string 传真 { get; set; }
        public string 邮政编码 { get; set; }
        public string 电子邮件 { get; set; }
        public string 填报人 { get; set; }
        public string 默认付款方式 { get; set; }
        public string 医疗机构诊疗科目 { get; set; }
        /// <summary>
        /// Each review block (销售部, 质量管理部, 财务部, 审批) keeps an opinion, a signature and a signing
        /// date.
        /// </summary>
        public string 销售部审核意见 { get; set; }
        public string 销售部签名 { get; set; }
        public DateTime 销售部签日期 { get; set; }
        public string 质量管理部意见 { get; set; }
        public string 质量管理部签名 { get; set; }
        public DateTime 质量管理部签日期 { get; set; }
        public string 财务部审核意见 { get; set; }
        public string 财务部签名 { get; set; }
        public DateTime 财务部签日期 { get; set; }
        public string 审批意见 { get; set; }
        public string 审批签名 { get; set; }
        public DateTime 审批签日期 { get; set; }
        /// <summary>
        /// Money amounts are decimal; 付款预警天数 is a whole number of days.
        /// </summary>
        public decimal 应付额 { get; set; }
        public decimal 应收额 { get; set; }
        public decimal 预收款 { get; set; }
        public decimal 信用额度 { get; set; }
        public int 付款预警天数 { get; set; }
    }

    /// <summary>
    /// A named collection type for the generic query below.
    /// </summary>
    public class os_Customer_P : os_Base<o_Customer_P> { }

    public static class biz_Customer_P
    {
        public static o_Customer_P Query_oByID(string id) { return Table<o_Customer_P>.Query_oByID(id); }
        /// <summary>
        /// Returns every wholesale customer, ordered by 顾客ID.
        /// </summary>
        public static os_Customer_P QueryAll() { return Table<o_Customer_P>.Query_osByCond<os_Customer_P>("1=1 order by 顾客ID"); }
        /// <summary>客户人员（资质人员）所用的关联类型。</summary>
        public const string Customer_P = "批发顾客";

        /// <summary>
        /// newId is handed by ref to Table&lt;o_Customer_P&gt;.Add; Modify takes the object whole.
        /// </summary>
        public static bool Add(o_Customer_P o, ref int newId) { return Table<o_Customer_P>.Add(o, ref newId); }
        public static bool Modify(o_Customer_P o) { return Table<o_Customer_P>.Modify(o); }
    }
}
