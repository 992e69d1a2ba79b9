// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame.Database;
namespace Frame
{
    public partial class FrmBaseDialog : Form
    {
        public DevComponents.DotNetBar.ButtonX btn_Cancel;
        public DevComponents.DotNetBar.ButtonX btn_Close;
        public DevComponents.DotNetBar.ButtonX btn_Ok;
        public Label lb_Caption;
        public DevComponents.DotNetBar.PanelEx panel_Bottom;
        public DevComponents.DotNetBar.PanelEx panel_BottomBtn;
        public DevComponents.DotNetBar.PanelEx panel_Close;
        public DevComponents.DotNetBar.PanelEx panel_Main;
        public DevComponents.DotNetBar.PanelEx panel_Top;
    }
}
