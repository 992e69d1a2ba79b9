// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_CustomerType
    {
        public string 会员价 { get; set; }
        public int 是否积分 { get; set; }
        public int 等级 { get; set; }
    }
}
