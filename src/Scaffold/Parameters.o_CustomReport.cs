// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_CustomReport
    {
        public string FileID { get; set; }
        public int ReportID { get; set; }
        public DateTime 创建时间 { get; set; }
        public string 参数sql { get; set; }
        public string 备注 { get; set; }
        public int 已停用 { get; set; }
        public string 报表名称 { get; set; }
        public string 报表类型 { get; set; }
        public string 明细网格sql { get; set; }
    }
}
