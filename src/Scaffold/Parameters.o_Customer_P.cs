// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_Customer_P
    {
        public int 品种控制 { get; set; }
        public DateTime 器械许可证有效期 { get; set; }
        public DateTime 委托书有效期 { get; set; }
        public string 客户机构 { get; set; }
        public string 所属区域 { get; set; }
        public string 药品分类IDs { get; set; }
        public DateTime 营业执照有效期 { get; set; }
        public DateTime 认证证书有效期 { get; set; }
        public int 财务停用 { get; set; }
        public DateTime 质保协议有效期 { get; set; }
        public int 质管停用 { get; set; }
        public int 顾客ID { get; set; }
        public string 顾客名称 { get; set; }
    }
}
