/*
 * A single-choice dialog that lists rows of tab_医疗器械经营科目 in a read-only grid, filtered by the
 * query panel's fields. On load, the caller-set str_管理类别 and str_分类编号 preset the filters and the
 * grid is filled, and the query button refills it. Confirming with OK or a row double-click copies
 * the current row's ID and a combined text into the public fields. Callers set the preset fields
 * before showing the dialog and read _int_经营科目ID and _str_分类名称 after it closes.
 */
using System;
using System.Data;
using DevComponents.DotNetBar.Controls;
using Frame;
using System.Windows.Forms;

namespace Common 
{
    /// <summary>
    /// 医疗器械经营科目
    /// </summary>
    public class FrmD_医疗器械经营科目_单选 : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.PanelEx panel_查询条件;
        private MyComboBox cb_管理类别;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_分类名称;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_代码编号;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private Frame.DgvCellDrawing dgvCellDrawing1;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private Frame.TextBoxLine txt_票合计;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_分类编号;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn 医疗器械经营科目ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 代码编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 管理类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名举例;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;

        /// <summary>
        /// Results for the caller; the ID stays 0 until a row with an ID of at least 1 is
        /// confirmed.
        /// </summary>
        public int _int_经营科目ID = 0;
        public string _str_分类名称 = "";
        /// <summary>
        /// Preset inputs: "0", "1" and "2" select combo indices 1 to 3, and any other value leaves
        /// index 0 ("全部").
        /// </summary>
        public string str_管理类别 = "";
        public string str_分类编号 = "";

        public FrmD_医疗器械经营科目_单选()
        {
            InitializeComponent();
        }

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
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.医疗器械经营科目ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.代码编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.管理类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名举例 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_查询条件 = new DevComponents.DotNetBar.PanelEx();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.txt_分类编号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_代码编号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_分类名称 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_管理类别 = new MyComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvCellDrawing1 = new Frame.DgvCellDrawing(this.components);
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_票合计 = new Frame.TextBoxLine(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel_查询条件.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 378);
            this.panel_Bottom.Size = new System.Drawing.Size(959, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(718, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(959, 49);
            this.lb_Caption.Text = "";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(862, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 49);
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.dgvCellDrawing1);
            this.panel_Top.Size = new System.Drawing.Size(959, 49);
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
            this.panel_Main.Controls.Add(this.dgvToolButton2);
            this.panel_Main.Controls.Add(this.txt_票合计);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel_查询条件);
            this.panel_Main.Location = new System.Drawing.Point(0, 49);
            this.panel_Main.Size = new System.Drawing.Size(959, 422);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_查询条件, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_票合计, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgvToolButton2, 0);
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.医疗器械经营科目ID,
            this.分类编号,
            this.代码编号,
            this.分类名称,
            this.管理类别,
            this.品名举例,
            this.序号});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.HighlightSelectedColumnHeaders = false;
            this.dgv_Main.Location = new System.Drawing.Point(0, 37);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.PaintEnhancedSelection = false;
            this.dgv_Main.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("", 10.5F);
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
            this.dgv_Main.Size = new System.Drawing.Size(959, 312);
            this.dgv_Main.TabIndex = 11;
            this.dgv_Main.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseDoubleClick);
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
            this.分类名称.Width = 220;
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
            // panel_查询条件
            // 
            this.panel_查询条件.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_查询条件.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_查询条件.Controls.Add(this.btn_查询);
            this.panel_查询条件.Controls.Add(this.txt_分类编号);
            this.panel_查询条件.Controls.Add(this.label5);
            this.panel_查询条件.Controls.Add(this.txt_代码编号);
            this.panel_查询条件.Controls.Add(this.label3);
            this.panel_查询条件.Controls.Add(this.txt_分类名称);
            this.panel_查询条件.Controls.Add(this.label1);
            this.panel_查询条件.Controls.Add(this.cb_管理类别);
            this.panel_查询条件.Controls.Add(this.label2);
            this.panel_查询条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_查询条件.Location = new System.Drawing.Point(0, 0);
            this.panel_查询条件.Name = "panel_查询条件";
            this.panel_查询条件.Size = new System.Drawing.Size(959, 37);
            this.panel_查询条件.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_查询条件.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_查询条件.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_查询条件.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_查询条件.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_查询条件.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_查询条件.Style.GradientAngle = 90;
            this.panel_查询条件.TabIndex = 13;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_查询.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查询.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_查询.Location = new System.Drawing.Point(794, 9);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(76, 23);
            this.btn_查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询.TabIndex = 14;
            this.btn_查询.Text = "";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // txt_分类编号
            // 
            this.txt_分类编号.Border.Class = "";
            this.txt_分类编号.FocusHighlightEnabled = true;
            this.txt_分类编号.Location = new System.Drawing.Point(70, 8);
            this.txt_分类编号.MaxLength = 50;
            this.txt_分类编号.Name = "txt_分类编号";
            this.txt_分类编号.Size = new System.Drawing.Size(89, 23);
            this.txt_分类编号.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 13;
            this.label5.Text = "分类编号";
            // 
            // txt_代码编号
            // 
            this.txt_代码编号.Border.Class = "";
            this.txt_代码编号.FocusHighlightEnabled = true;
            this.txt_代码编号.Location = new System.Drawing.Point(225, 8);
            this.txt_代码编号.MaxLength = 50;
            this.txt_代码编号.Name = "txt_代码编号";
            this.txt_代码编号.Size = new System.Drawing.Size(126, 23);
            this.txt_代码编号.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(162, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 13;
            this.label3.Text = "代码编号";
            // 
            // txt_分类名称
            // 
            this.txt_分类名称.Border.Class = "";
            this.txt_分类名称.FocusHighlightEnabled = true;
            this.txt_分类名称.Location = new System.Drawing.Point(416, 8);
            this.txt_分类名称.MaxLength = 50;
            this.txt_分类名称.Name = "txt_分类名称";
            this.txt_分类名称.Size = new System.Drawing.Size(142, 23);
            this.txt_分类名称.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(353, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 11;
            this.label1.Text = "分类名称";
            // 
            // cb_管理类别
            // 
            this.cb_管理类别.Add_Space = false;
            this.cb_管理类别.allowDown = true;
            this.cb_管理类别.allowEnter = true;
            this.cb_管理类别.allowUp = true;
            this.cb_管理类别.ContentType = EnumContentType.none;
            this.cb_管理类别.DisplayMember = "";
            this.cb_管理类别.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_管理类别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_管理类别.FormattingEnabled = true;
            this.cb_管理类别.ItemHeight = 17;
            this.cb_管理类别.Items.AddRange(new object[] {
            "全部",
            "",
            "",
            "",
            "",
            ""});
            this.cb_管理类别.Location = new System.Drawing.Point(625, 9);
            this.cb_管理类别.Name = "cb_管理类别";
            this.cb_管理类别.option = "";
            this.cb_管理类别.Size = new System.Drawing.Size(163, 23);
            this.cb_管理类别.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_管理类别.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(562, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 8;
            this.label2.Text = "管理类别";
            // 
            // dgvCellDrawing1
            // 
            this.dgvCellDrawing1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvCellDrawing1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.dgvCellDrawing1.CurrentRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(188)))), ((int)(((byte)(229)))));
            this.dgvCellDrawing1.dgv_Using = this.dgv_Main;
            this.dgvCellDrawing1.DgvColumnName = "分类名称";
            this.dgvCellDrawing1.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvCellDrawing1.keyWords = "";
            this.dgvCellDrawing1.Location = new System.Drawing.Point(11, 5);
            this.dgvCellDrawing1.Name = "dgvCellDrawing1";
            this.dgvCellDrawing1.Size = new System.Drawing.Size(59, 31);
            this.dgvCellDrawing1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dgvCellDrawing1.TabIndex = 22;
            this.dgvCellDrawing1.Text = "";
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton2.dgv_Using = this.dgv_Main;
            this.dgvToolButton2.ExcelCaption = null;
            this.dgvToolButton2.isToExcelAndPrint = true;
            this.dgvToolButton2.Location = new System.Drawing.Point(872, 352);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.NoShowColumns = "";
            this.dgvToolButton2.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton2.TabIndex = 55;
            this.dgvToolButton2.Text = "";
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
            this.txt_票合计.Location = new System.Drawing.Point(40, 355);
            this.txt_票合计.Name = "txt_票合计";
            this.txt_票合计.ReadOnly = true;
            this.txt_票合计.Size = new System.Drawing.Size(830, 17);
            this.txt_票合计.TabIndex = 53;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(6, 356);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 54;
            this.label4.Text = "";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmD_医疗器械经营科目_单选
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(959, 471);
            this.Font = new System.Drawing.Font("", 10.5F);
            this.Name = "FrmD_医疗器械经营科目_单选";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_医疗器械经营科目_单选_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_查询条件.ResumeLayout(false);
            this.panel_查询条件.PerformLayout();
            this.ResumeLayout(false);
        }

        private void FrmD_医疗器械经营科目_单选_Load(object sender, EventArgs e)
        {
            dgv_Main.AutoGenerateColumns = false;
            cb_管理类别.SelectedIndex = 0;
            if (str_管理类别 == "0")
                cb_管理类别.SelectedIndex = 1;
            if (str_管理类别 == "1")
                cb_管理类别.SelectedIndex = 2;
            if (str_管理类别 == "2")
                cb_管理类别.SelectedIndex = 3;
            // The leading % lets the LIKE filter match any 分类编号 ending in the preset, e.g. "6801"
            // becomes "%6801".
            if (str_分类编号 != "")
                txt_分类编号.Text = "%" + str_分类编号;
            refresh_Dgv();
        }

        /// <summary>
        /// 刷新Dgv
        /// </summary>
        private void refresh_Dgv()
        {
            // Cleared first so that a null result leaves an empty grid and count rather than the
            // previous rows.
            dgv_Main.DataSource = null;
            txt_票合计.Text = "";
            string str_Sql = "Select * from tab_医疗器械经营科目 where 1=1 ";
            // Each filter is appended after "where 1=1" with "and", and single quotes are doubled.
            // Only 分类编号 uses LIKE, so typed % and _ act as wildcards there, while the other fields
            // must match exactly. Emptiness is tested on trimmed text, but the untrimmed text is
            // used in the condition.
            if (txt_分类编号.Text.Trim() != "")
                str_Sql += " and 分类编号 like '" + txt_分类编号.Text.Replace("'", "''") + "'";
            // Any combo text containing "全部" skips the category filter.
            if (!(cb_管理类别.Text.Contains("全部")))
                str_Sql += " and 管理类别='" + cb_管理类别.Text.Replace("'", "''") + "'";
            if (txt_分类名称.Text.Trim() != "")
                str_Sql += " and 分类名称='" + txt_分类名称.Text.Replace("'", "''") + "'";
            if (txt_代码编号.Text.Trim() != "")
                str_Sql += " and 代码编号='" + txt_代码编号.Text.Replace("'", "''") + "'";

            str_Sql += " order by 分类编号 ";

            var db_KeMu = new Parameters.db_ApparatusKeMu();
            DataSet ds = db_KeMu.SelectByCond(str_Sql);
            if (ds != null)
            {
                // Only the first table is bound, and the count reads e.g. "合计：12  行".
                dgv_Main.DataSource = ds.Tables[0];
                txt_票合计.Text = "合计：" + ds.Tables[0].Rows.Count + "  行";
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                MessageBox.Show("医疗器械经营科目为空！");
                // Setting DialogResult to None stops the OK click from closing the dialog.
                this.DialogResult = DialogResult.None;
                return;
            }

            string str_Code = DataType.string_from_obj(dgv_Main.CurrentRow.Cells["分类编号"].Value);
            string str_分类名称 = DataType.string_from_obj(dgv_Main.CurrentRow.Cells["分类名称"].Value);
            string str_管理类别 = DataType.string_from_obj(dgv_Main.CurrentRow.Cells["管理类别"].Value);
            string str_代码编号 = DataType.string_from_obj(dgv_Main.CurrentRow.Cells["代码编号"].Value);
            // Joins code, code number, name and category with two spaces, e.g. "A  B  C  D".
            str_分类名称 = str_Code + "  " + str_代码编号 + "  " + str_分类名称 + "  " + str_管理类别;
            this._str_分类名称 = str_分类名称;

            // _str_分类名称 is already assigned above, so it changes even when this ID check rejects
            // the row.
            _int_经营科目ID = DataType.int_from_obj(dgv_Main.CurrentRow.Cells["医疗器械经营科目ID"].Value);
            if (_int_经营科目ID < 1)
            {
                MessageBox.Show("医疗器械经营科目为空！");
                this.DialogResult = DialogResult.None;
                return;
            }
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            refresh_Dgv();
        }

        /// <summary>
        /// 选择记录_双击
        /// </summary>
        private void dgv_Main_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-click goes through the same OK validation and closing path.
            btn_Ok.PerformClick();//选择记录按钮
        }
        
    }
}
