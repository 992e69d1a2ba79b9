// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_Files
    {
        public int FileID { get; set; }
        public string 关联类型 { get; set; }
        public byte[] 数据 { get; set; }
        public string 文件名称 { get; set; }
        public string 文件格式 { get; set; }
    }
}
