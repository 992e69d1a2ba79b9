// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_Shop
    {
        public string 名称 { get; set; }
        public string 活动日 { get; set; }
        public string 结帐状态 { get; set; }
        public string 药品分类IDs { get; set; }
        public int 门店ID { get; set; }
    }
}
