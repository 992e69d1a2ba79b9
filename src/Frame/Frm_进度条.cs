/*
 * A small fixed window with a title label and a progress bar, driven from a long loop on the UI
 * thread. Each AddValue call updates the bar and pumps pending messages, so the window repaints
 * between items.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>进度窗口：进度条标题显示在上方，AddValue(总数, 序号) 推进进度并让界面刷新</summary>
    public class Frm_进度条 : Form
    {
        private readonly Label lb_标题 = new Label();
        private readonly ProgressBar pb_进度 = new ProgressBar();

        public Frm_进度条()
        {
            lb_标题.Location = new Point(12, 10);
            lb_标题.Size = new Size(336, 20);
            pb_进度.Location = new Point(12, 36);
            pb_进度.Size = new Size(336, 22);
            Controls.Add(lb_标题);
            Controls.Add(pb_进度);
            ClientSize = new Size(360, 70);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "进度";
        }

        public string 进度条标题
        {
            get { return lb_标题.Text; }
            // Refresh repaints the label at once, before control returns to the message loop.
            set { lb_标题.Text = value; lb_标题.Refresh(); }
        }

        /// <summary>第 i 项（从 0 起）已完成，共 total 项</summary>
        public void AddValue(int total, int i)
        {
            pb_进度.Maximum = total;
            // i is zero-based, so total 10 with i 4 shows 5; values past total are held at total.
            pb_进度.Value = Math.Min(i + 1, total);
            Application.DoEvents();
        }
    }
}
