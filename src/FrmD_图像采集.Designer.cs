namespace Common
{
    partial class FrmD_图像采集
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button3 = new System.Windows.Forms.Button();
            this.cbAutoCut = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 352);
            this.panel_Bottom.Size = new System.Drawing.Size(515, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(274, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(5, 8);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(515, 40);
            this.lb_Caption.Text = "图片采集";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(418, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(515, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cbAutoCut);
            this.panel_Main.Location = new System.Drawing.Point(0, 0);
            this.panel_Main.Size = new System.Drawing.Size(515, 396);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.cbAutoCut, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(7, 49);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(400, 300);
            this.button3.TabIndex = 68;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // cbAutoCut
            // 
            this.cbAutoCut.AutoSize = true;
            this.cbAutoCut.Checked = true;
            this.cbAutoCut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoCut.Location = new System.Drawing.Point(421, 93);
            this.cbAutoCut.Name = "cbAutoCut";
            this.cbAutoCut.Size = new System.Drawing.Size(82, 18);
            this.cbAutoCut.TabIndex = 97;
            this.cbAutoCut.Text = "自动裁边";
            this.cbAutoCut.UseVisualStyleBackColor = true;
            this.cbAutoCut.CheckedChanged += new System.EventHandler(this.cbAutoCut_CheckedChanged);
            // 
            // FrmD_图像采集
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 396);
            this.Controls.Add(this.button3);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_图像采集";
            this.Text = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmD_图像采集_FormClosed);
            this.Load += new System.EventHandler(this.FrmD_图像采集_Load);
            this.Shown += new System.EventHandler(this.FrmD_图像采集_Shown);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.Controls.SetChildIndex(this.button3, 0);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.CheckBox cbAutoCut;
    }
}
