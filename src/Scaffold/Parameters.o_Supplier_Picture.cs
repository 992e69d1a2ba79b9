// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_Supplier_Picture
    {
        public int PIC_ID { get; set; }
        public int 关联ID { get; set; }
        public string 关联类型 { get; set; }
        public string 图片格式 { get; set; }
        public Image 数据 { get; set; }
        public string 明细类型 { get; set; }
    }
}
