// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_Operator
    {
        public string reportIDs { get; set; }
        public string 姓名 { get; set; }
        public string 机构编号 { get; set; }
    }
}
