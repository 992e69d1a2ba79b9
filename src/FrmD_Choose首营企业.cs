/*
 * Dialog that lists G_Supplier rows in a read-only grid, filtered by a substring of 编号 or 名称, and
 * hands the chosen supplier back as an o_G_Supplier in _oSupplier_首营企业. The grid loads on Load and
 * reloads on the 查询 button or Enter in the search box. OK, or a double-click on a row, looks the
 * full record up by the hidden 首营企业ID column; when nothing is found a message is shown and the
 * dialog stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;

namespace Common
{
    /// <summary>
    /// 选择首营企业
    /// </summary>
    public class FrmD_Choose首营企业 : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.PanelEx panel_查询条件;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_查询;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 首营企业ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 生产经营类别;

        /// <summary>
        /// 确定后返回选中的首营企业
        /// </summary>
        public o_G_Supplier _oSupplier_首营企业 = null;

        public FrmD_Choose首营企业()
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
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.首营企业ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.生产经营类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_查询条件 = new DevComponents.DotNetBar.PanelEx();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_查询 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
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
            this.panel_Bottom.Size = new System.Drawing.Size(700, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(459, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "选择首营企业";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel_查询条件);
            this.panel_Main.Location = new System.Drawing.Point(0, 49);
            this.panel_Main.Size = new System.Drawing.Size(700, 422);
            // 
            // panel_查询条件
            // 
            this.panel_查询条件.Controls.Add(this.label1);
            this.panel_查询条件.Controls.Add(this.txt_查询);
            this.panel_查询条件.Controls.Add(this.btn_查询);
            this.panel_查询条件.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_查询条件.Location = new System.Drawing.Point(0, 0);
            this.panel_查询条件.Name = "panel_查询条件";
            this.panel_查询条件.Size = new System.Drawing.Size(700, 37);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(6, 10);
            this.label1.Name = "label1";
            this.label1.Text = "编号/名称：";
            // 
            // txt_查询
            // 
            this.txt_查询.Location = new System.Drawing.Point(90, 7);
            this.txt_查询.Name = "txt_查询";
            this.txt_查询.Size = new System.Drawing.Size(200, 23);
            this.txt_查询.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_查询_KeyDown);
            // 
            // btn_查询
            // 
            this.btn_查询.Location = new System.Drawing.Point(300, 5);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(75, 27);
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.首营企业ID,
            this.编号,
            this.名称,
            this.生产经营类别});
            this.dgv_Main.Location = new System.Drawing.Point(0, 37);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(700, 341);
            this.dgv_Main.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseDoubleClick);
            // 
            // 首营企业ID
            // 
            this.首营企业ID.DataPropertyName = "首营企业ID";
            this.首营企业ID.Name = "首营企业ID";
            this.首营企业ID.Visible = false;
            // 
            // 编号
            // 
            this.编号.DataPropertyName = "编号";
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            this.编号.Width = 150;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.Width = 330;
            // 
            // 生产经营类别
            // 
            this.生产经营类别.DataPropertyName = "生产经营类别";
            this.生产经营类别.HeaderText = "生产经营类别";
            this.生产经营类别.Name = "生产经营类别";
            this.生产经营类别.Width = 150;
            // 
            // FrmD_Choose首营企业
            // 
            this.ClientSize = new System.Drawing.Size(700, 471);
            this.Name = "FrmD_Choose首营企业";
            this.Text = "选择首营企业";
            this.Load += new System.EventHandler(this.FrmD_Choose首营企业_Load);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_查询条件.ResumeLayout(false);
            this.panel_查询条件.PerformLayout();
            this.ResumeLayout(false);
        }

        private void FrmD_Choose首营企业_Load(object sender, EventArgs e)
        {
            // Turned off before binding so only the four designed columns appear, each filled
            // through its DataPropertyName.
            dgv_Main.AutoGenerateColumns = false;
            refresh_Dgv();
        }

        /// <summary>
        /// 刷新Dgv：按编号或名称模糊查询首营企业
        /// </summary>
        private void refresh_Dgv()
        {
            // Example: input " 01 " becomes %01%; empty input gives %%, which matches every row
            // whose 编号 or 名称 is not null.
            string str_查询 = "%" + txt_查询.Text.Trim() + "%";
            dgv_Main.DataSource = base_db.dbFunction.GetDataTable(
                "select * from G_Supplier where 编号 like @p0 or 名称 like @p0 order by 编号", str_查询);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // With no current row the field keeps whatever it held before.
            if (dgv_Main.CurrentRow != null)
                _oSupplier_首营企业 = biz_G_Supplier.Query_oByID(DataType.string_from_obj(dgv_Main.CurrentRow.Cells["首营企业ID"].Value));
            if (_oSupplier_首营企业 == null)
            {
                MessageBox.Show("请选择首营企业！");
                // DialogResult.None 使窗口保持打开
                this.DialogResult = DialogResult.None;
            }
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            refresh_Dgv();
        }

        private void txt_查询_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                refresh_Dgv();
        }

        /// <summary>
        /// 选择记录_双击
        /// </summary>
        private void dgv_Main_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Runs the same lookup and check as the OK button.
            btn_Ok.PerformClick();
        }
    }
}
