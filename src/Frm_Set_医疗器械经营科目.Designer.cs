namespace Common
{
    partial class Frm_Set_医疗器械经营科目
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_导入Excel分类 = new DevComponents.DotNetBar.ButtonX();
            this.btn_批量删除行 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除分类 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增分类 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改分类 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.选中 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.医疗器械经营科目ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.代码编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.管理类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名举例 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.产品类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.一级类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.二级类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.产品描述 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预期用途 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCellDrawing1 = new Frame.DgvCellDrawing(this.components);
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_票合计 = new Frame.TextBoxLine(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txt_分类编号 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.check_All1 = new Common.Check_All(this.components);
            this.txt_代码编号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_分类名称 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.magicQuery1 = new Common.MagicQuery();
            this.cb_管理类别 = new Common.MyComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Size = new System.Drawing.Size(91, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(989, 51);
            this.lb_Caption.Text = "医疗器械经营科目";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(890, 0);
            this.panel_Close.Size = new System.Drawing.Size(99, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.dgvCellDrawing1);
            this.panel_Top.Size = new System.Drawing.Size(989, 51);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Controls.SetChildIndex(this.lb_Caption, 0);
            this.panel_Top.Controls.SetChildIndex(this.panel_Close, 0);
            this.panel_Top.Controls.SetChildIndex(this.dgvCellDrawing1, 0);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.magicQuery1);
            this.panel_Main.Controls.Add(this.txt_代码编号);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_分类名称);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.cb_管理类别);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.check_All1);
            this.panel_Main.Controls.Add(this.txt_分类编号);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.dgvToolButton2);
            this.panel_Main.Controls.Add(this.txt_票合计);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel2);
            this.panel_Main.Location = new System.Drawing.Point(0, 51);
            this.panel_Main.Size = new System.Drawing.Size(989, 447);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_导入Excel分类);
            this.panel2.Controls.Add(this.btn_批量删除行);
            this.panel2.Controls.Add(this.btn_删除分类);
            this.panel2.Controls.Add(this.btn_新增分类);
            this.panel2.Controls.Add(this.btn_修改分类);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(878, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(111, 447);
            this.panel2.TabIndex = 2;
            // 
            // btn_导入Excel分类
            // 
            this.btn_导入Excel分类.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导入Excel分类.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_导入Excel分类.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_导入Excel分类.Location = new System.Drawing.Point(3, 404);
            this.btn_导入Excel分类.Name = "btn_导入Excel分类";
            this.btn_导入Excel分类.Size = new System.Drawing.Size(101, 23);
            this.btn_导入Excel分类.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_导入Excel分类.TabIndex = 0;
            this.btn_导入Excel分类.Text = "导入Excel分类";
            this.btn_导入Excel分类.Click += new System.EventHandler(this.btn_导入分类_Click);
            // 
            // btn_批量删除行
            // 
            this.btn_批量删除行.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_批量删除行.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_批量删除行.Location = new System.Drawing.Point(3, 375);
            this.btn_批量删除行.Name = "btn_批量删除行";
            this.btn_批量删除行.Size = new System.Drawing.Size(101, 23);
            this.btn_批量删除行.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_批量删除行.TabIndex = 0;
            this.btn_批量删除行.Text = "批量删除行";
            this.btn_批量删除行.Click += new System.EventHandler(this.btn_批量删除行_Click);
            // 
            // btn_删除分类
            // 
            this.btn_删除分类.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除分类.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_删除分类.Location = new System.Drawing.Point(6, 122);
            this.btn_删除分类.Name = "btn_删除分类";
            this.btn_删除分类.Size = new System.Drawing.Size(101, 23);
            this.btn_删除分类.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_删除分类.TabIndex = 0;
            this.btn_删除分类.Text = "删除";
            this.btn_删除分类.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_新增分类
            // 
            this.btn_新增分类.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增分类.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_新增分类.Location = new System.Drawing.Point(6, 64);
            this.btn_新增分类.Name = "btn_新增分类";
            this.btn_新增分类.Size = new System.Drawing.Size(102, 23);
            this.btn_新增分类.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_新增分类.TabIndex = 0;
            this.btn_新增分类.Text = "新增分类";
            this.btn_新增分类.Click += new System.EventHandler(this.btn_新增分类_Click);
            // 
            // btn_修改分类
            // 
            this.btn_修改分类.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改分类.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_修改分类.Location = new System.Drawing.Point(6, 93);
            this.btn_修改分类.Name = "btn_修改分类";
            this.btn_修改分类.Size = new System.Drawing.Size(101, 23);
            this.btn_修改分类.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_修改分类.TabIndex = 0;
            this.btn_修改分类.Text = "修改";
            this.btn_修改分类.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.选中,
            this.医疗器械经营科目ID,
            this.分类编号,
            this.代码编号,
            this.分类名称,
            this.管理类别,
            this.品名举例,
            this.序号,
            this.产品类别,
            this.一级类别,
            this.二级类别,
            this.产品描述,
            this.预期用途});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.HighlightSelectedColumnHeaders = false;
            this.dgv_Main.Location = new System.Drawing.Point(0, 64);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.PaintEnhancedSelection = false;
            this.dgv_Main.ReadOnly = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Main.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Main.RowHeadersWidth = 25;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dgv_Main.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.ShowCellToolTips = false;
            this.dgv_Main.Size = new System.Drawing.Size(878, 352);
            this.dgv_Main.TabIndex = 10;
            this.dgv_Main.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseDoubleClick);
            // 
            // 选中
            // 
            this.选中.FalseValue = "0";
            this.选中.HeaderText = "";
            this.选中.Name = "选中";
            this.选中.ReadOnly = false;
            this.选中.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.选中.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.选中.TrueValue = "1";
            this.选中.Width = 25;
            // 
            // 医疗器械经营科目ID
            // 
            this.医疗器械经营科目ID.DataPropertyName = "医疗器械经营科目ID";
            this.医疗器械经营科目ID.HeaderText = "医疗器械经营科目ID";
            this.医疗器械经营科目ID.Name = "医疗器械经营科目ID";
            this.医疗器械经营科目ID.ReadOnly = true;
            this.医疗器械经营科目ID.Visible = false;
            // 
            // 分类编号
            // 
            this.分类编号.DataPropertyName = "分类编号";
            this.分类编号.HeaderText = "分类编号";
            this.分类编号.Name = "分类编号";
            this.分类编号.ReadOnly = true;
            this.分类编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.分类编号.Width = 110;
            // 
            // 代码编号
            // 
            this.代码编号.DataPropertyName = "代码编号";
            this.代码编号.HeaderText = "代码编号";
            this.代码编号.Name = "代码编号";
            this.代码编号.ReadOnly = true;
            this.代码编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.代码编号.Width = 80;
            // 
            // 分类名称
            // 
            this.分类名称.DataPropertyName = "分类名称";
            this.分类名称.HeaderText = "分类名称";
            this.分类名称.Name = "分类名称";
            this.分类名称.ReadOnly = true;
            this.分类名称.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.分类名称.Width = 160;
            // 
            // 管理类别
            // 
            this.管理类别.DataPropertyName = "管理类别";
            this.管理类别.HeaderText = "管理类别";
            this.管理类别.Name = "管理类别";
            this.管理类别.ReadOnly = true;
            this.管理类别.Width = 75;
            // 
            // 品名举例
            // 
            this.品名举例.DataPropertyName = "品名举例";
            this.品名举例.HeaderText = "品名举例";
            this.品名举例.Name = "品名举例";
            this.品名举例.ReadOnly = true;
            this.品名举例.Width = 360;
            // 
            // 序号
            // 
            this.序号.DataPropertyName = "序号";
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.Visible = false;
            this.序号.Width = 45;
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
            // dgvCellDrawing1
            // 
            this.dgvCellDrawing1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvCellDrawing1.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.dgvCellDrawing1.CurrentRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(188)))), ((int)(((byte)(229)))));
            this.dgvCellDrawing1.dgv_Using = this.dgv_Main;
            this.dgvCellDrawing1.DgvColumnName = "分类名称";
            this.dgvCellDrawing1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvCellDrawing1.keyWords = "";
            this.dgvCellDrawing1.Location = new System.Drawing.Point(22, 12);
            this.dgvCellDrawing1.Name = "dgvCellDrawing1";
            this.dgvCellDrawing1.Size = new System.Drawing.Size(59, 31);
            this.dgvCellDrawing1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dgvCellDrawing1.TabIndex = 21;
            this.dgvCellDrawing1.Text = "dgvCellDrawing1";
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton2.dgv_Using = this.dgv_Main;
            this.dgvToolButton2.ExcelCaption = null;
            this.dgvToolButton2.isToExcelAndPrint = true;
            this.dgvToolButton2.Location = new System.Drawing.Point(796, 422);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.NoShowColumns = "选中";
            this.dgvToolButton2.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton2.TabIndex = 52;
            this.dgvToolButton2.Text = "工具";
            this.dgvToolButton2.TheEndText = "";
            this.dgvToolButton2.TheHeaderText = "";
            // 
            // txt_票合计
            // 
            this.txt_票合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_票合计.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.txt_票合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_票合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_票合计.Border.BorderBottomWidth = 1;
            this.txt_票合计.Border.Class = "";
            this.txt_票合计.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_票合计.Location = new System.Drawing.Point(42, 425);
            this.txt_票合计.Name = "txt_票合计";
            this.txt_票合计.ReadOnly = true;
            this.txt_票合计.Size = new System.Drawing.Size(752, 17);
            this.txt_票合计.TabIndex = 50;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(8, 426);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 51;
            this.label3.Text = "合计";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_分类编号
            // 
            this.txt_分类编号.allowDown = true;
            this.txt_分类编号.allowEnter = true;
            this.txt_分类编号.AllowNegative = true;
            this.txt_分类编号.allowUp = true;
            this.txt_分类编号.Border.Class = "TextBoxBorder";
            this.txt_分类编号.DecimalPlaces = 0;
            this.txt_分类编号.FocusHighlightEnabled = true;
            this.txt_分类编号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.仅数字;
            this.txt_分类编号.InputType = Frame.TextNumBox.enumInputType.Int;
            this.txt_分类编号.Location = new System.Drawing.Point(70, 10);
            this.txt_分类编号.Name = "txt_分类编号";
            this.txt_分类编号.Size = new System.Drawing.Size(74, 23);
            this.txt_分类编号.TabIndex = 53;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 54;
            this.label1.Text = "分类编号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // check_All1
            // 
            this.check_All1.AutoSize = true;
            this.check_All1.dgv_ColumnName = "选中";
            this.check_All1.dgv_Using = this.dgv_Main;
            this.check_All1.Location = new System.Drawing.Point(31, 68);
            this.check_All1.Name = "check_All1";
            this.check_All1.Size = new System.Drawing.Size(15, 14);
            this.check_All1.TabIndex = 55;
            this.check_All1.UseVisualStyleBackColor = true;
            // 
            // txt_代码编号
            // 
            this.txt_代码编号.Border.Class = "TextBoxBorder";
            this.txt_代码编号.FocusHighlightEnabled = true;
            this.txt_代码编号.Location = new System.Drawing.Point(213, 10);
            this.txt_代码编号.MaxLength = 50;
            this.txt_代码编号.Name = "txt_代码编号";
            this.txt_代码编号.Size = new System.Drawing.Size(74, 23);
            this.txt_代码编号.TabIndex = 60;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(150, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 61;
            this.label2.Text = "代码编号";
            // 
            // txt_分类名称
            // 
            this.txt_分类名称.Border.Class = "TextBoxBorder";
            this.txt_分类名称.FocusHighlightEnabled = true;
            this.txt_分类名称.Location = new System.Drawing.Point(356, 10);
            this.txt_分类名称.MaxLength = 50;
            this.txt_分类名称.Name = "txt_分类名称";
            this.txt_分类名称.Size = new System.Drawing.Size(90, 23);
            this.txt_分类名称.TabIndex = 58;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(293, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 59;
            this.label4.Text = "分类名称";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(454, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 56;
            this.label5.Text = "管理类别";
            // 
            // magicQuery1
            // 
            this.magicQuery1.BackColor = System.Drawing.Color.Transparent;
            this.magicQuery1.dgv_Using = this.dgv_Main;
            this.magicQuery1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.magicQuery1.is横向 = true;
            this.magicQuery1.Location = new System.Drawing.Point(3, 37);
            this.magicQuery1.Name = "magicQuery1";
            this.magicQuery1.NoShowColumns = "";
            this.magicQuery1.Size = new System.Drawing.Size(180, 24);
            this.magicQuery1.TabIndex = 62;
            this.magicQuery1.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.magicQuery1_MagicQuery查询事件);
            // 
            // cb_管理类别
            // 
            this.cb_管理类别.Add_Space = false;
            this.cb_管理类别.allowDown = true;
            this.cb_管理类别.allowEnter = true;
            this.cb_管理类别.allowUp = true;
            this.cb_管理类别.ContentType = Common.EnumContentType.none;
            this.cb_管理类别.DisplayMember = "Text";
            this.cb_管理类别.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_管理类别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_管理类别.FormattingEnabled = true;
            this.cb_管理类别.ItemHeight = 17;
            this.cb_管理类别.Items.AddRange(new object[] {
            "全部",
            "一类",
            "二类",
            "三类",
            "二类、三类",
            "其他"});
            this.cb_管理类别.Location = new System.Drawing.Point(517, 10);
            this.cb_管理类别.Name = "cb_管理类别";
            this.cb_管理类别.option = "";
            this.cb_管理类别.Size = new System.Drawing.Size(168, 23);
            this.cb_管理类别.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_管理类别.TabIndex = 57;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(688, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 14);
            this.label6.TabIndex = 59;
            this.label6.Text = "*";
            // 
            // Frm_Set_医疗器械经营科目
            // 
            this.ClientSize = new System.Drawing.Size(989, 498);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_Set_医疗器械经营科目";
            this.Text = "";
            this.Load += new System.EventHandler(this.Frm_Set_医疗器械经营科目_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.ButtonX btn_删除分类;
        private DevComponents.DotNetBar.ButtonX btn_新增分类;
        private DevComponents.DotNetBar.ButtonX btn_修改分类;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Frame.DgvCellDrawing dgvCellDrawing1;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private Frame.TextBoxLine txt_票合计;
        private System.Windows.Forms.Label label3;
        private Frame.TextNumBox txt_分类编号;
        private System.Windows.Forms.Label label1;
        private Check_All check_All1;
        private DevComponents.DotNetBar.ButtonX btn_批量删除行;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_代码编号;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_分类名称;
        private System.Windows.Forms.Label label4;
        private MyComboBox cb_管理类别;
        private System.Windows.Forms.Label label5;
        private MagicQuery magicQuery1;
        private DevComponents.DotNetBar.ButtonX btn_导入Excel分类;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选中;
        private System.Windows.Forms.DataGridViewTextBoxColumn 医疗器械经营科目ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 代码编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 管理类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名举例;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 产品类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 一级类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 二级类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 产品描述;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预期用途;
        private System.Windows.Forms.Label label6;
    }
}
