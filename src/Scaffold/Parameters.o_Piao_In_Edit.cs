// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_Piao_In_Edit
    {
        public int 供应商ID { get; set; }
        public int 供货方人员ID { get; set; }
    }
}
