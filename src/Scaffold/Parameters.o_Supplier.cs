// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_Supplier
    {
        public string 住所 { get; set; }
        public int 供应商ID { get; set; }
        public string 供方编号 { get; set; }
        public string 公司电话 { get; set; }
        public int 可经营冷藏品 { get; set; }
        public string 名称 { get; set; }
        public int 品种控制 { get; set; }
        public DateTime 器械许可证有效期 { get; set; }
        public string 地址 { get; set; }
        public string 备案凭证编号 { get; set; }
        public string 备注 { get; set; }
        public DateTime 委托书有效期 { get; set; }
        public string 帐号 { get; set; }
        public decimal 应付额 { get; set; }
        public decimal 应收额 { get; set; }
        public DateTime 建档时间 { get; set; }
        public string 开户行 { get; set; }
        public string 所属门店IDs { get; set; }
        public string 是否审核 { get; set; }
        public string 法人 { get; set; }
        public string 生产经营类别 { get; set; }
        public string 税号 { get; set; }
        public string 组织机构代码证 { get; set; }
        public DateTime 组织机构代码证有效期 { get; set; }
        public string 联系人 { get; set; }
        public string 联系电话 { get; set; }
        public string 药品分类IDs { get; set; }
        public DateTime 营业执照有效期 { get; set; }
        public string 营业执照编号 { get; set; }
        public string 许企业地址 { get; set; }
        public DateTime 许可证有效期 { get; set; }
        public string 许可证编号 { get; set; }
        public string 许负责人 { get; set; }
        public DateTime 质保协议有效期 { get; set; }
        public DateTime 质保协议起始日期 { get; set; }
        public int 质管停用 { get; set; }
        public int 质量机构人数 { get; set; }
        public string 质量机构联系方式 { get; set; }
        public string 质量机构负责人 { get; set; }
        public string 质量认证情况 { get; set; }
        public string 输入码 { get; set; }
        public string 邮政编码 { get; set; }
        public decimal 预付款 { get; set; }
        public int 首营企业ID { get; set; }
    }
}
