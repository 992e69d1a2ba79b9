/*
 * Base form for function windows. BaseParts builds the same title bar and main area as the
 * dialogs, and the close button simply closes the form. It also holds the placeholder strings for
 * report SQL and can turn on double buffering for its whole control tree.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame
{
    /// <summary>
    /// 功能窗体基类：顶部 panel_Top（lb_Caption、panel_Close 中的 btn_Close），主区 panel_Main。
    /// </summary>
    public partial class FrmBaseFrame : Form
    {
        /// <summary>报表 SQL 中的占位符，执行前换成开始日期、结束日期和操作员的机构编号</summary>
        public const string Sql_Where_For_Common_Date_Begin = "@@Common_Date_Begin@@";
        public const string Sql_Where_For_Common_Date_End = "@@Common_Date_End@@";
        public const string Sql_Where_For_机构编号 = "@@机构编号@@";

        public PanelEx panel_Top;
        public Label lb_Caption;
        public PanelEx panel_Close;
        public ButtonX btn_Close;
        public PanelEx panel_Main;
        public BalloonTip balloonTipBase;

        public FrmBaseFrame()
        {
            SuspendLayout();
            BaseParts.标题栏(this, out panel_Top, out lb_Caption, out panel_Close, out btn_Close, out panel_Main);
            btn_Close.Click += new EventHandler(关闭_Click);
            balloonTipBase = new BalloonTip();
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }

        private void 关闭_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>窗体及其全部子控件开启双缓冲，减少重绘闪烁</summary>
        public void SetAll_双缓存()
        {
            // Covers only the controls present at the time of the call; controls added later are
            // not buffered.
            设双缓存(this);
        }

        /// <summary>
        /// DoubleBuffered is protected on Control, so it is found once by reflection and cached.
        /// </summary>
        private static readonly PropertyInfo _双缓存 =
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);

        private static void 设双缓存(Control ctl)
        {
            _双缓存.SetValue(ctl, true, null);
            // Recurses into every child, including the inner parts of composite controls.
            foreach (Control c in ctl.Controls) 设双缓存(c);
        }
    }
}
