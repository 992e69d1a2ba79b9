// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_Lib
    {
        public int 仓库ID { get; set; }
        public string 仓库名称 { get; set; }
        public string 储存条件 { get; set; }
    }
}
