/*
 * Shows a comma-separated list of serial numbers as rows of a read-only, one-column grid in a
 * dialog. The Load handler splits the public field _str_序列号 and binds the pieces to the grid as a
 * DataTable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Frame;

namespace Common
{
    public class FrmD_QuerySerial : FrmBaseDialog
    {
        #region 字段
        /// <summary>
        /// Read only once, in Load, so it must be set before the form is shown; changes made
        /// afterwards don't appear.
        /// </summary>
        public string _str_序列号;
        #endregion

        #region 构造函数
        public FrmD_QuerySerial()
        {
            this._str_序列号 = "";
            this.components = null;
            InitializeComponent();
        }
        #endregion

        #region 初始方法
        private void FrmD_QuerySerial_Load(object sender, EventArgs e)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("序列号");
            foreach (string s in this._str_序列号.Split(','))
            {
                // Empty pieces from leading, trailing or doubled commas are dropped, e.g. "A,,B,"
                // yields rows A and B; an empty field yields an empty grid.
                if (s == "") continue;

                System.Data.DataRow dr = dt.NewRow();
                dr["序列号"] = s;
                dt.Rows.Add(dr);
            }

            // Binding fills the grid because its column's DataPropertyName matches the DataTable
            // column name "序列号".
            dgv_Main.DataSource = dt;
        }
        #endregion

        #region 窗体设计器生成的代码
        private IContainer components;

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
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.序列号 = new DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Visible = false;
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new Point(129, 8);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new Point(0, 190);
            this.panel_Bottom.Size = new Size(320, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new Point(79, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new Size(320, 40);
            this.lb_Caption.Text = "序列号查询";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new Point(223, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new Size(320, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Size = new Size(320, 234);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgv_Main.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new DataGridViewColumn[] {
            this.序列号});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = cellStyle;
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.GridColor = Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new Point(0, 0);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new Size(320, 190);
            this.dgv_Main.TabIndex = 34;
            // 
            // 序列号
            // 
            this.序列号.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.序列号.DataPropertyName = "序列号";
            this.序列号.HeaderText = "序列号";
            this.序列号.Name = "序列号";
            this.序列号.ReadOnly = true;
            // 
            // FrmD_QuerySerial
            // 
            this.ClientSize = new Size(320, 274);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmD_QuerySerial";
            this.Text = "";
            this.Load += new EventHandler(this.FrmD_QuerySerial_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DataGridViewTextBoxColumn 序列号;
        #endregion
    }
}
