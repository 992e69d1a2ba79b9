/*
 * Opens the report template at _reportPath in an embedded report designer and lets the user save
 * it back to the same file. The path must be set before the form loads. If loading throws, the
 * error is shown and the form closes. The save and close buttons sit in a bottom panel under the
 * designer.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 编辑报表：在报表设计器中打开 _reportPath 的模板，保存回该文件
    /// </summary>
    public class FrmI_EditReport : Form
    {
        public string _reportPath = "";
        private AxgrproLib.AxGRDesigner designer;
        private Panel panel_Bottom;
        private DevComponents.DotNetBar.ButtonX btn_保存;
        private DevComponents.DotNetBar.ButtonX btn_关闭;

        public FrmI_EditReport()
        {
            this.designer = new AxgrproLib.AxGRDesigner();
            this.panel_Bottom = new Panel();
            this.btn_保存 = new DevComponents.DotNetBar.ButtonX();
            this.btn_关闭 = new DevComponents.DotNetBar.ButtonX();

            this.designer.Dock = DockStyle.Fill;
            this.panel_Bottom.Dock = DockStyle.Bottom;
            this.panel_Bottom.Height = 40;
            this.btn_保存.Text = "保存(&S)";
            this.btn_保存.SetBounds(8, 6, 90, 28);
            this.btn_保存.Click += new EventHandler(this.btn_保存_Click);
            this.btn_关闭.Text = "关闭(&C)";
            this.btn_关闭.SetBounds(106, 6, 90, 28);
            this.btn_关闭.Click += new EventHandler(this.btn_关闭_Click);
            this.panel_Bottom.Controls.AddRange(new Control[] { this.btn_保存, this.btn_关闭 });
            // The designer is added before the bottom panel, so it is in front in z-order. It
            // therefore docks last and fills whatever height the 40-pixel panel leaves.
            this.Controls.Add(this.designer);
            this.Controls.Add(this.panel_Bottom);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.FrmI_EditReport_Load);
        }

        private void FrmI_EditReport_Load(object sender, EventArgs e)
        {
            try
            {
                designer.LoadFromFile(_reportPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开报表失败：" + ex.Message);
                // Close is called from within the Load handler, so the form closes as soon as the
                // message is dismissed.
                Close();
            }
        }

        private void btn_保存_Click(object sender, EventArgs e)
        {
            // 模板不合格式时设计器抛出异常，文件保持不变
            try
            {
                designer.SaveToFile(_reportPath);
                // The message includes the full path of the file that was written.
                MessageBox.Show("报表已保存：" + _reportPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存报表失败：" + ex.Message);
            }
        }

        private void btn_关闭_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
