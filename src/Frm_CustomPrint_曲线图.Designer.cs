namespace Common
{
    partial class Frm_CustomPrint_曲线图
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CustomPrint_曲线图));
            this.dtp_日期 = new DateInterval();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();
            this.cb_显示数据值 = new System.Windows.Forms.CheckBox();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.cb_显示方式 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(1098, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(1008, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(1098, 40);
            this.lb_Caption.Text = "采购曲线图";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.grid_view);
            this.panel_Main.Controls.Add(this.cb_显示方式);
            this.panel_Main.Controls.Add(this.btn_打印);
            this.panel_Main.Controls.Add(this.cb_显示数据值);
            this.panel_Main.Controls.Add(this.dtp_日期);
            this.panel_Main.Controls.Add(this.btn_查询);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new System.Drawing.Size(1098, 422);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // dtp_日期
            // 
            this.dtp_日期._BeginDate = new System.DateTime(2010, 5, 1, 0, 0, 0, 0);
            this.dtp_日期._CurrentDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 419);
            this.dtp_日期._EndDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 403);
            this.dtp_日期._IsHorizontal = true;
            this.dtp_日期.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期.Location = new System.Drawing.Point(41, 11);
            this.dtp_日期.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期.TabIndex = 25;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(367, 10);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(80, 24);
            this.btn_查询.TabIndex = 27;
            this.btn_查询.Text = "查询(&C)";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 26;
            this.label2.Text = "日期";
            // 
            // grid_view
            // 
            this.grid_view.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_view.Enabled = true;
            this.grid_view.Location = new System.Drawing.Point(0, 40);
            this.grid_view.Name = "grid_view";
            this.grid_view.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grid_view.OcxState")));
            this.grid_view.Size = new System.Drawing.Size(1098, 382);
            this.grid_view.TabIndex = 28;
            // 
            // cb_显示数据值
            // 
            this.cb_显示数据值.AutoSize = true;
            this.cb_显示数据值.Location = new System.Drawing.Point(541, 13);
            this.cb_显示数据值.Name = "cb_显示数据值";
            this.cb_显示数据值.Size = new System.Drawing.Size(82, 18);
            this.cb_显示数据值.TabIndex = 29;
            this.cb_显示数据值.Text = "显示数据";
            this.cb_显示数据值.UseVisualStyleBackColor = true;
            this.cb_显示数据值.CheckedChanged += new System.EventHandler(this.cb_显示数据值_CheckedChanged);
            // 
            // btn_打印
            // 
            this.btn_打印.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印.Location = new System.Drawing.Point(453, 10);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(80, 24);
            this.btn_打印.TabIndex = 32;
            this.btn_打印.Text = "打印(&P)";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // cb_显示方式
            // 
            this.cb_显示方式.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_显示方式.DisplayMember = "Text";
            this.cb_显示方式.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_显示方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_显示方式.FormattingEnabled = true;
            this.cb_显示方式.ItemHeight = 17;
            this.cb_显示方式.Items.AddRange(new object[] {
            "柱状图",
            "曲线图",
            "纵横图"});
            this.cb_显示方式.Location = new System.Drawing.Point(991, 11);
            this.cb_显示方式.Name = "cb_显示方式";
            this.cb_显示方式.Size = new System.Drawing.Size(95, 23);
            this.cb_显示方式.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_显示方式.TabIndex = 39;
            this.cb_显示方式.SelectedIndexChanged += new System.EventHandler(this.cb_显示方式_SelectedIndexChanged);
            // 
            // Frm_CustomPrint_曲线图
            // 
            this.ClientSize = new System.Drawing.Size(1098, 462);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "Frm_CustomPrint_曲线图";
            this.Text = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_CustomPrint_曲线图_FormClosed);
            this.Load += new System.EventHandler(this.Frm_CustomPrint_曲线图_Load);
            this.Resize += new System.EventHandler(this.Frm_CustomPrint_曲线图_Resize);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).EndInit();
            this.ResumeLayout(false);

        }
 
        #endregion
        private DateInterval dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label label2;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private System.Windows.Forms.CheckBox cb_显示数据值;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_显示方式;
    }
}
