using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame
{
    /// <summary>
    /// 对话框基类。顶部 panel_Top：lb_Caption 铺满，panel_Close(btn_Close) 靠右；
    /// 主区 panel_Main 铺满，其底部 panel_Bottom 内靠右的 panel_BottomBtn 放 btn_Ok、btn_Cancel。
    /// 派生窗体的设计器再设各部件的位置、大小和文字。
    /// </summary>
    public class FrmBaseDialog : Form
    {
        public PanelEx panel_Top;
        public Label lb_Caption;
        public PanelEx panel_Close;
        public ButtonX btn_Close;
        public PanelEx panel_Main;
        public PanelEx panel_Bottom;
        public PanelEx panel_BottomBtn;
        public ButtonX btn_Ok;
        public ButtonX btn_Cancel;

        public FrmBaseDialog()
        {
            panel_Bottom = new PanelEx();
            panel_BottomBtn = new PanelEx();
            btn_Ok = BaseParts.按钮("btn_Ok", "确定", new Point(20, 8), 0);
            btn_Cancel = BaseParts.按钮("btn_Cancel", "取消", new Point(126, 8), 1);
            SuspendLayout();
            BaseParts.标题栏(this, out panel_Top, out lb_Caption, out panel_Close, out btn_Close, out panel_Main);

            // 确定：返回 OK，是否关闭由派生窗体的处理决定；取消、关闭：以 Cancel 关闭
            btn_Ok.DialogResult = DialogResult.OK;
            btn_Cancel.Click += new EventHandler(取消_Click);
            btn_Close.Click += new EventHandler(取消_Click);
            btn_Close.Visible = false;

            panel_BottomBtn.Name = "panel_BottomBtn";
            panel_BottomBtn.Dock = DockStyle.Right;
            panel_BottomBtn.Width = 241;
            panel_BottomBtn.Controls.Add(btn_Ok);
            panel_BottomBtn.Controls.Add(btn_Cancel);

            panel_Bottom.Name = "panel_Bottom";
            panel_Bottom.Dock = DockStyle.Bottom;
            panel_Bottom.Height = 44;
            panel_Bottom.Controls.Add(panel_BottomBtn);
            panel_Main.Controls.Add(panel_Bottom);

            AcceptButton = btn_Ok;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }

        private void 取消_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }

    /// <summary>两个基类窗体共用的标题栏和主区</summary>
    internal static class BaseParts
    {
        internal static ButtonX 按钮(string name, string text, Point p, int tabIndex)
        {
            ButtonX b = new ButtonX();
            b.Name = name;
            b.Text = text;
            b.Location = p;
            b.Size = new Size(100, 28);
            b.TabIndex = tabIndex;
            return b;
        }

        internal static void 标题栏(Form f, out PanelEx panel_Top, out Label lb_Caption, out PanelEx panel_Close,
            out ButtonX btn_Close, out PanelEx panel_Main)
        {
            panel_Top = new PanelEx();
            lb_Caption = new Label();
            panel_Close = new PanelEx();
            btn_Close = 按钮("btn_Close", "关闭", new Point(3, 7), 0);
            btn_Close.Size = new Size(90, 26);
            panel_Main = new PanelEx();

            panel_Close.Name = "panel_Close";
            panel_Close.Dock = DockStyle.Right;
            panel_Close.Width = 97;
            panel_Close.Controls.Add(btn_Close);

            lb_Caption.Name = "lb_Caption";
            lb_Caption.Dock = DockStyle.Fill;
            lb_Caption.TextAlign = ContentAlignment.MiddleLeft;
            lb_Caption.Padding = new Padding(8, 0, 0, 0);
            lb_Caption.BackColor = Color.Transparent;
            lb_Caption.Font = new Font(ObjUI.strSerifAndPad, 12F, FontStyle.Bold);

            // 先停靠后加入的控件：lb_Caption 占满整行，panel_Close 叠在其右端
            panel_Top.Name = "panel_Top";
            panel_Top.Dock = DockStyle.Top;
            panel_Top.Height = 40;
            panel_Top.Controls.Add(panel_Close);
            panel_Top.Controls.Add(lb_Caption);

            panel_Main.Name = "panel_Main";
            panel_Main.Dock = DockStyle.Fill;

            // panel_Top 先停靠，panel_Main 占余下部分
            f.Controls.Add(panel_Main);
            f.Controls.Add(panel_Top);
            f.Font = new Font(ObjUI.strSerifAndPad, 10.5F);
            f.ClientSize = new Size(515, 396);
        }
    }
}
