// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_ApparatusKeMu
    {
        public string 一级类别 { get; set; }
        public string 二级类别 { get; set; }
        public string 产品描述 { get; set; }
        public string 产品类别 { get; set; }
        public string 代码编号 { get; set; }
        public string 分类编号 { get; set; }
        public int 医疗器械经营科目ID { get; set; }
        public string 品名举例 { get; set; }
        public int 序号 { get; set; }
        public string 管理类别 { get; set; }
        public string 经营科目名称 { get; set; }
        public string 预期用途 { get; set; }
    }
}
