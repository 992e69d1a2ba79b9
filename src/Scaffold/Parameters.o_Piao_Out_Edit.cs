// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_Piao_Out_Edit
    {
        public int 客户人员ID { get; set; }
        public string 批发or零售 { get; set; }
        public string 是否带票 { get; set; }
        public string 身份证号 { get; set; }
        public decimal 销售总额 { get; set; }
        public int 销售票ID { get; set; }
        public int 顾客ID { get; set; }
    }
}
