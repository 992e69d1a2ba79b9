// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class os_Lib
    {
        public static string ID_仓库;
        public o_Lib[] objs;
        public static string 名称;
    }
}
