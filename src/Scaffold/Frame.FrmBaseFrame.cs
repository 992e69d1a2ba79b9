// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame.Database;
namespace Frame
{
    public partial class FrmBaseFrame : Form
    {
        public void SetAll_双缓存() { throw new NotImplementedException(); }
        public static string Sql_Where_For_Common_Date_Begin;
        public static string Sql_Where_For_Common_Date_End;
        public static string Sql_Where_For_机构编号;
        public DevComponents.DotNetBar.BalloonTip balloonTipBase;
        public DevComponents.DotNetBar.ButtonX btn_Close;
        public Label lb_Caption;
        public o_Operator m_oOperator;
        public DevComponents.DotNetBar.PanelEx panel_Close;
        public DevComponents.DotNetBar.PanelEx panel_Main;
        public DevComponents.DotNetBar.PanelEx panel_Top;
    }
}
