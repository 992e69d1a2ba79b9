/*
 * Edits one piece of text in the base dialog. Values are copied into the controls on load, and
 * copied back to returnText only by the OK button, so a cancelled dialog leaves returnText as it
 * was set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>输入一段文字：CaptionText 作提示，returnText 为初值，按确定后为输入的文字（DialogResult.OK）</summary>
    public class Frm_InputDialog : FrmBaseDialog
    {
        public string CaptionText = "";
        public string returnText = "";
        private readonly TextBox txt_输入 = new TextBox();

        public Frm_InputDialog()
        {
            txt_输入.Name = "txt_输入";
            // AcceptsReturn stays false, so Enter presses OK rather than starting a new line.
            txt_输入.Multiline = true;
            txt_输入.ScrollBars = ScrollBars.Vertical;
            txt_输入.Dock = DockStyle.Fill;
            panel_Main.Controls.Add(txt_输入);
            // Brought to the front so that it fills only the space left above panel_Bottom.
            txt_输入.BringToFront();
            lb_Caption.Font = new Font(ObjUI.strSerifAndPad, 10.5F);
            ClientSize = new Size(480, 180);
            Text = "输入";
            btn_Ok.Click += delegate { returnText = txt_输入.Text; };
        }

        protected override void OnLoad(EventArgs e)
        {
            lb_Caption.Text = CaptionText;
            txt_输入.Text = returnText;
            base.OnLoad(e);
        }
    }
}
