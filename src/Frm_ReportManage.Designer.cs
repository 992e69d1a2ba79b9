using Frame;
namespace Common
{
    partial class Frm_ReportManage : FrmBaseFrame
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("报表名称", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("省份", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("地市", System.Windows.Forms.HorizontalAlignment.Left);
            this.lstv_历史盘点 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_更新报表样式 = new DevComponents.DotNetBar.ButtonX();
            this.btn_刷新 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开 = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.btn_自定义报表管理 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(954, 40);
            this.lb_Caption.Text = "报表管理";
            this.lb_Caption.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lb_Caption_MouseDoubleClick);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(857, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(954, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lstv_历史盘点);
            this.panel_Main.Controls.Add(this.panel2);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Size = new System.Drawing.Size(954, 516);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lstv_历史盘点
            // 
            this.lstv_历史盘点.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstv_历史盘点.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lstv_历史盘点.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_历史盘点.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            listViewGroup1.Header = "报表名称";
            listViewGroup1.Name = "listViewGroup1";
            listViewGroup2.Header = "省份";
            listViewGroup2.Name = "listViewGroupID";
            listViewGroup3.Header = "地市";
            listViewGroup3.Name = "listViewGroup2";
            this.lstv_历史盘点.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2,
            listViewGroup3});
            this.lstv_历史盘点.HideSelection = false;
            this.lstv_历史盘点.HoverSelection = true;
            this.lstv_历史盘点.LargeImageList = this.imageListMain;
            this.lstv_历史盘点.Location = new System.Drawing.Point(0, 52);
            this.lstv_历史盘点.Name = "lstv_历史盘点";
            this.lstv_历史盘点.ShowItemToolTips = true;
            this.lstv_历史盘点.Size = new System.Drawing.Size(954, 422);
            this.lstv_历史盘点.TabIndex = 5;
            this.lstv_历史盘点.TileSize = new System.Drawing.Size(225, 100);
            this.lstv_历史盘点.UseCompatibleStateImageBehavior = false;
            this.lstv_历史盘点.View = System.Windows.Forms.View.Tile;
            this.lstv_历史盘点.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_历史盘点_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 300;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 300;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 150;
            // 
            // imageListMain
            // 
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListMain.ImageSize = new System.Drawing.Size(75, 75);
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btn_更新报表样式);
            this.panel2.Controls.Add(this.btn_刷新);
            this.panel2.Controls.Add(this.btn_打开);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 474);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(954, 42);
            this.panel2.TabIndex = 3;
            // 
            // btn_更新报表样式
            // 
            this.btn_更新报表样式.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_更新报表样式.BackColor = System.Drawing.SystemColors.Control;
            this.btn_更新报表样式.Location = new System.Drawing.Point(165, 6);
            this.btn_更新报表样式.Name = "btn_更新报表样式";
            this.btn_更新报表样式.Size = new System.Drawing.Size(118, 28);
            this.btn_更新报表样式.TabIndex = 0;
            this.btn_更新报表样式.Text = "从服务器更新样式";
            this.btn_更新报表样式.Click += new System.EventHandler(this.btn_更新报表样式_Click);
            // 
            // btn_刷新
            // 
            this.btn_刷新.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_刷新.BackColor = System.Drawing.SystemColors.Control;
            this.btn_刷新.Location = new System.Drawing.Point(87, 6);
            this.btn_刷新.Name = "btn_刷新";
            this.btn_刷新.Size = new System.Drawing.Size(72, 28);
            this.btn_刷新.TabIndex = 0;
            this.btn_刷新.Text = "刷新";
            this.btn_刷新.Click += new System.EventHandler(this.btn_刷新_Click);
            // 
            // btn_打开
            // 
            this.btn_打开.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打开.BackColor = System.Drawing.SystemColors.Control;
            this.btn_打开.Location = new System.Drawing.Point(9, 6);
            this.btn_打开.Name = "btn_打开";
            this.btn_打开.Size = new System.Drawing.Size(72, 28);
            this.btn_打开.TabIndex = 0;
            this.btn_打开.Text = "打开";
            this.btn_打开.Click += new System.EventHandler(this.btn_打开_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.btn_自定义报表管理);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(954, 52);
            this.panel1.TabIndex = 2;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(8, 30);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(504, 14);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "报表服务请求Url：http://127.0.0.1:8181/brarato/haskellector/report?Id=xxxx&age=xxx&area=xxxx&market=xxxx";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // btn_自定义报表管理
            // 
            this.btn_自定义报表管理.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_自定义报表管理.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_自定义报表管理.BackColor = System.Drawing.SystemColors.Control;
            this.btn_自定义报表管理.Location = new System.Drawing.Point(826, 18);
            this.btn_自定义报表管理.Name = "btn_自定义报表管理";
            this.btn_自定义报表管理.Size = new System.Drawing.Size(114, 28);
            this.btn_自定义报表管理.TabIndex = 0;
            this.btn_自定义报表管理.Text = "自定义报表管理";
            this.btn_自定义报表管理.Visible = false;
            this.btn_自定义报表管理.Click += new System.EventHandler(this.btn_自定义报表管理_Click);
            // 
            // Frm_ReportManage
            // 
            this.ClientSize = new System.Drawing.Size(954, 556);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "Frm_ReportManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_ReportManage_FormClosed);
            this.Load += new System.EventHandler(this.Frm_ReportManage_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.ButtonX btn_打开;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageList imageListMain;
        private System.Windows.Forms.ListView lstv_历史盘点;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private DevComponents.DotNetBar.ButtonX btn_刷新;
        private DevComponents.DotNetBar.ButtonX btn_自定义报表管理;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevComponents.DotNetBar.ButtonX btn_更新报表样式;
    }
}
