namespace Common
{
    partial class Frm_LoadExcel_经营科目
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_选择Excel文件位置 = new DevComponents.DotNetBar.ButtonX();
            this.btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            this.cb_ExcelWorkSheet = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Excel文件路径 = new Frame.TextBoxLine(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.btn_下一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_上一步 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.tabItem_第一步 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabItem_第二步 = new DevComponents.DotNetBar.TabItem(this.components);
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.lb_合计 = new System.Windows.Forms.Label();
            this.分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.代码编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.管理类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名举例 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.产品类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.一级类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.二级类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.产品描述 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预期用途 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(1124, 53);
            this.lb_Caption.Text = "导入经营科目";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(1027, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 53);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(1124, 53);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_合计);
            this.panel_Main.Controls.Add(this.txt_合计);
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.btn_导入数据);
            this.panel_Main.Controls.Add(this.btn_上一步);
            this.panel_Main.Controls.Add(this.btn_下一步);
            this.panel_Main.Location = new System.Drawing.Point(0, 53);
            this.panel_Main.Size = new System.Drawing.Size(1124, 426);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_选择Excel文件位置
            // 
            this.btn_选择Excel文件位置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择Excel文件位置.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_选择Excel文件位置.Location = new System.Drawing.Point(588, 36);
            this.btn_选择Excel文件位置.Name = "btn_选择Excel文件位置";
            this.btn_选择Excel文件位置.Size = new System.Drawing.Size(60, 23);
            this.btn_选择Excel文件位置.TabIndex = 8;
            this.btn_选择Excel文件位置.Text = "浏览...";
            this.btn_选择Excel文件位置.Click += new System.EventHandler(this.btn_选择Excel文件位置_Click);
            // 
            // btn_导入数据
            // 
            this.btn_导入数据.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导入数据.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_导入数据.Enabled = false;
            this.btn_导入数据.Location = new System.Drawing.Point(1017, 393);
            this.btn_导入数据.Name = "btn_导入数据";
            this.btn_导入数据.Size = new System.Drawing.Size(87, 22);
            this.btn_导入数据.TabIndex = 8;
            this.btn_导入数据.Text = "导入数据";
            this.btn_导入数据.Click += new System.EventHandler(this.btn_导入数据_Click);
            // 
            // cb_ExcelWorkSheet
            // 
            this.cb_ExcelWorkSheet.DisplayMember = "Text";
            this.cb_ExcelWorkSheet.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_ExcelWorkSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ExcelWorkSheet.FormattingEnabled = true;
            this.cb_ExcelWorkSheet.ItemHeight = 17;
            this.cb_ExcelWorkSheet.Location = new System.Drawing.Point(174, 80);
            this.cb_ExcelWorkSheet.Name = "cb_ExcelWorkSheet";
            this.cb_ExcelWorkSheet.Size = new System.Drawing.Size(300, 23);
            this.cb_ExcelWorkSheet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_ExcelWorkSheet.TabIndex = 77;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(84, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 78;
            this.label3.Text = "文件位置:";
            // 
            // txt_Excel文件路径
            // 
            this.txt_Excel文件路径.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Excel文件路径.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.txt_Excel文件路径.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_Excel文件路径.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_Excel文件路径.Border.BorderBottomWidth = 1;
            this.txt_Excel文件路径.Border.Class = "\n列名:";
            this.txt_Excel文件路径.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_Excel文件路径.Location = new System.Drawing.Point(177, 43);
            this.txt_Excel文件路径.Name = "txt_Excel文件路径";
            this.txt_Excel文件路径.ReadOnly = true;
            this.txt_Excel文件路径.Size = new System.Drawing.Size(405, 17);
            this.txt_Excel文件路径.TabIndex = 80;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(84, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 14);
            this.label4.TabIndex = 78;
            this.label4.Text = "工作表名称:";
            // 
            // btn_下一步
            // 
            this.btn_下一步.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_下一步.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_下一步.Location = new System.Drawing.Point(924, 393);
            this.btn_下一步.Name = "btn_下一步";
            this.btn_下一步.Size = new System.Drawing.Size(87, 22);
            this.btn_下一步.TabIndex = 8;
            this.btn_下一步.Text = "下一步";
            this.btn_下一步.Click += new System.EventHandler(this.btn_下一步_Click);
            // 
            // btn_上一步
            // 
            this.btn_上一步.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_上一步.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_上一步.Enabled = false;
            this.btn_上一步.Location = new System.Drawing.Point(831, 393);
            this.btn_上一步.Name = "btn_上一步";
            this.btn_上一步.Size = new System.Drawing.Size(87, 22);
            this.btn_上一步.TabIndex = 8;
            this.btn_上一步.Text = "上一步";
            this.btn_上一步.Click += new System.EventHandler(this.btn_上一步_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.FixedTabSize = new System.Drawing.Size(0, 1);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1124, 383);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005Dock;
            this.tabControl1.TabIndex = 81;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem_第一步);
            this.tabControl1.Tabs.Add(this.tabItem_第二步);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.labelX1);
            this.tabControlPanel2.Controls.Add(this.labelX4);
            this.tabControlPanel2.Controls.Add(this.labelX2);
            this.tabControlPanel2.Controls.Add(this.labelX3);
            this.tabControlPanel2.Controls.Add(this.labelX6);
            this.tabControlPanel2.Controls.Add(this.label3);
            this.tabControlPanel2.Controls.Add(this.cb_ExcelWorkSheet);
            this.tabControlPanel2.Controls.Add(this.btn_选择Excel文件位置);
            this.tabControlPanel2.Controls.Add(this.txt_Excel文件路径);
            this.tabControlPanel2.Controls.Add(this.label4);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 4);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(736, 364);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_第一步;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(42, 203);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(640, 31);
            this.labelX1.TabIndex = 82;
            this.labelX1.Text = "3. 也可以选择XML数据文件进行导入。";
            this.labelX1.WordWrap = true;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(12, 272);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(523, 25);
            this.labelX4.TabIndex = 83;
            this.labelX4.Text = "检查通过后点击\"下一步\"预览数据，再点击\"导入数据\"完成导入。";
            this.labelX4.WordWrap = true;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(6, 165);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(523, 25);
            this.labelX2.TabIndex = 83;
            this.labelX2.Text = "2. 分类编号、代码编号、分类名称、管理类别、产品类别、一级类别、二级类别不能为空。";
            this.labelX2.WordWrap = true;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(42, 143);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(544, 25);
            this.labelX3.TabIndex = 83;
            this.labelX3.Text = "1. Excel文件的列须与经营科目的字段对应。";
            this.labelX3.WordWrap = true;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(42, 121);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(142, 23);
            this.labelX6.TabIndex = 81;
            this.labelX6.Text = "注意事项:";
            // 
            // tabItem_第一步
            // 
            this.tabItem_第一步.AttachedControl = this.tabControlPanel2;
            this.tabItem_第一步.Name = "tabItem_第一步";
            this.tabItem_第一步.Text = "第一步";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.dgv_Main);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 4);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(1124, 379);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem_第二步;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.分类编号,
            this.代码编号,
            this.分类名称,
            this.管理类别,
            this.品名举例,
            this.产品类别,
            this.一级类别,
            this.二级类别,
            this.产品描述,
            this.预期用途});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(1, 1);
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(1122, 377);
            this.dgv_Main.StandardTab = true;
            this.dgv_Main.TabIndex = 79;
            // 
            // tabItem_第二步
            // 
            this.tabItem_第二步.AttachedControl = this.tabControlPanel3;
            this.tabItem_第二步.Name = "tabItem_第二步";
            this.tabItem_第二步.Text = "第二步";
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.Border.Class = "\n列名:";
            this.txt_合计.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Location = new System.Drawing.Point(42, 398);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(766, 17);
            this.txt_合计.TabIndex = 68;
            this.txt_合计.Visible = false;
            // 
            // lb_合计
            // 
            this.lb_合计.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_合计.AutoSize = true;
            this.lb_合计.BackColor = System.Drawing.Color.Transparent;
            this.lb_合计.Location = new System.Drawing.Point(1, 400);
            this.lb_合计.Name = "lb_合计";
            this.lb_合计.Size = new System.Drawing.Size(35, 14);
            this.lb_合计.TabIndex = 69;
            this.lb_合计.Text = "合计:";
            this.lb_合计.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_合计.Visible = false;
            // 
            // 分类编号
            // 
            this.分类编号.DataPropertyName = "分类编号";
            this.分类编号.HeaderText = "分类编号";
            this.分类编号.Name = "分类编号";
            this.分类编号.ReadOnly = true;
            // 
            // 代码编号
            // 
            this.代码编号.DataPropertyName = "代码编号";
            this.代码编号.HeaderText = "代码编号";
            this.代码编号.Name = "代码编号";
            this.代码编号.ReadOnly = true;
            // 
            // 分类名称
            // 
            this.分类名称.DataPropertyName = "分类名称";
            this.分类名称.HeaderText = "分类名称";
            this.分类名称.Name = "分类名称";
            this.分类名称.ReadOnly = true;
            // 
            // 管理类别
            // 
            this.管理类别.DataPropertyName = "管理类别";
            this.管理类别.HeaderText = "管理类别";
            this.管理类别.Name = "管理类别";
            this.管理类别.ReadOnly = true;
            // 
            // 品名举例
            // 
            this.品名举例.DataPropertyName = "品名举例";
            this.品名举例.HeaderText = "品名举例";
            this.品名举例.Name = "品名举例";
            this.品名举例.ReadOnly = true;
            this.品名举例.Width = 160;
            // 
            // 产品类别
            // 
            this.产品类别.DataPropertyName = "产品类别";
            this.产品类别.HeaderText = "产品类别";
            this.产品类别.Name = "产品类别";
            this.产品类别.ReadOnly = true;
            // 
            // 一级类别
            // 
            this.一级类别.DataPropertyName = "一级类别";
            this.一级类别.HeaderText = "一级类别";
            this.一级类别.Name = "一级类别";
            this.一级类别.ReadOnly = true;
            // 
            // 二级类别
            // 
            this.二级类别.DataPropertyName = "二级类别";
            this.二级类别.HeaderText = "二级类别";
            this.二级类别.Name = "二级类别";
            this.二级类别.ReadOnly = true;
            // 
            // 产品描述
            // 
            this.产品描述.DataPropertyName = "产品描述";
            this.产品描述.HeaderText = "产品描述";
            this.产品描述.Name = "产品描述";
            this.产品描述.ReadOnly = true;
            // 
            // 预期用途
            // 
            this.预期用途.DataPropertyName = "预期用途";
            this.预期用途.HeaderText = "预期用途";
            this.预期用途.Name = "预期用途";
            this.预期用途.ReadOnly = true;
            // 
            // Frm_LoadExcel_经营科目
            // 
            this.ClientSize = new System.Drawing.Size(1124, 479);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_LoadExcel_经营科目";
            this.Text = "";
            this.Load += new System.EventHandler(this.Frm_LoadExcel_经营科目_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.tabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.ButtonX btn_选择Excel文件位置;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ExcelWorkSheet;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_Excel文件路径;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_上一步;
        private DevComponents.DotNetBar.ButtonX btn_下一步;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_第一步;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_第二步;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Label lb_合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 折扣分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 代码编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 管理类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名举例;
        private System.Windows.Forms.DataGridViewTextBoxColumn 产品类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 一级类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 二级类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 产品描述;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预期用途;
    }
}
