namespace Common
{
    partial class Frm_EditReport
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_编辑报表 = new DevComponents.DotNetBar.ButtonX();
            this.btn_恢复报表 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.list_报表显示名称 = new System.Windows.Forms.ListBox();
            this.btn_上传报表 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下载报表 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(515, 40);
            this.lb_Caption.Text = "报表编辑";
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
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_下载报表);
            this.panel_Main.Controls.Add(this.btn_上传报表);
            this.panel_Main.Controls.Add(this.list_报表显示名称);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.btn_恢复报表);
            this.panel_Main.Controls.Add(this.btn_编辑报表);
            this.panel_Main.Size = new System.Drawing.Size(515, 278);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_编辑报表
            // 
            this.btn_编辑报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_编辑报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_编辑报表.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_编辑报表.Location = new System.Drawing.Point(394, 27);
            this.btn_编辑报表.Name = "btn_编辑报表";
            this.btn_编辑报表.Size = new System.Drawing.Size(104, 30);
            this.btn_编辑报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_编辑报表.TabIndex = 0;
            this.btn_编辑报表.Text = "编辑";
            this.btn_编辑报表.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_编辑报表.Click += new System.EventHandler(this.btn_编辑报表_Click);
            // 
            // btn_恢复报表
            // 
            this.btn_恢复报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_恢复报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_恢复报表.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_恢复报表.Location = new System.Drawing.Point(394, 63);
            this.btn_恢复报表.Name = "btn_恢复报表";
            this.btn_恢复报表.Size = new System.Drawing.Size(104, 30);
            this.btn_恢复报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_恢复报表.TabIndex = 0;
            this.btn_恢复报表.Text = "恢复默认";
            this.btn_恢复报表.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_恢复报表.Click += new System.EventHandler(this.btn_恢复默认报表_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "报表名称：";
            // 
            // list_报表显示名称
            // 
            this.list_报表显示名称.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.list_报表显示名称.FormattingEnabled = true;
            this.list_报表显示名称.ItemHeight = 14;
            this.list_报表显示名称.Location = new System.Drawing.Point(28, 27);
            this.list_报表显示名称.Name = "list_报表显示名称";
            this.list_报表显示名称.Size = new System.Drawing.Size(349, 242);
            this.list_报表显示名称.TabIndex = 4;
            this.list_报表显示名称.DoubleClick += new System.EventHandler(this.list_报表显示名称_DoubleClick);
            // 
            // btn_上传报表
            // 
            this.btn_上传报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_上传报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.balloonTipBase.SetBalloonCaption(this.btn_上传报表, "上传报表");
            this.balloonTipBase.SetBalloonText(this.btn_上传报表, "上传报表");
            this.btn_上传报表.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_上传报表.Location = new System.Drawing.Point(394, 236);
            this.btn_上传报表.Name = "btn_上传报表";
            this.btn_上传报表.Size = new System.Drawing.Size(104, 30);
            this.btn_上传报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_上传报表.TabIndex = 5;
            this.btn_上传报表.Text = "上传报表";
            this.btn_上传报表.Click += new System.EventHandler(this.btn_上传报表_Click);
            // 
            // btn_下载报表
            // 
            this.btn_下载报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_下载报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.balloonTipBase.SetBalloonCaption(this.btn_下载报表, "下载报表");
            this.balloonTipBase.SetBalloonText(this.btn_下载报表, "下载报表");
            this.btn_下载报表.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_下载报表.Location = new System.Drawing.Point(394, 99);
            this.btn_下载报表.Name = "btn_下载报表";
            this.btn_下载报表.Size = new System.Drawing.Size(104, 30);
            this.btn_下载报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_下载报表.TabIndex = 6;
            this.btn_下载报表.Text = "下载报表";
            this.btn_下载报表.Click += new System.EventHandler(this.btn_下载报表_Click);
            // 
            // Frm_EditReport
            // 
            this.ClientSize = new System.Drawing.Size(515, 318);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_EditReport";
            this.Load += new System.EventHandler(this.Frm_EditReport_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btn_恢复报表;
        private DevComponents.DotNetBar.ButtonX btn_编辑报表;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox list_报表显示名称;
        private DevComponents.DotNetBar.ButtonX btn_上传报表;
        private DevComponents.DotNetBar.ButtonX btn_下载报表;
    }
}
