/*
 * Lets the user tick several shops and returns the ticked IDs and names as comma lists. The load
 * handler reads the shops whose 连锁标记 is 0 or null, adds a bool 选择 column ticked for the IDs
 * already in _str_门店IDs, and binds the table. The OK handler reads that column back from the bound
 * DataTable, not from the grid cells.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace Common
{
    /// <summary>
    /// 门店范围控制（多选门店）
    /// </summary>
    public class FrmD_门店s范围控制 : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn 门店ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;

        /// <summary>
        /// 调用前设置已选门店ID（如 3,7）；确定后返回选中的门店ID和名称，逗号分隔
        /// </summary>
        public string _str_门店IDs = "";
        public string _str_门店名称s = "";

        public FrmD_门店s范围控制()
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
            this.选择 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.门店ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 378);
            this.panel_Bottom.Size = new System.Drawing.Size(500, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(259, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "门店范围";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Location = new System.Drawing.Point(0, 49);
            this.panel_Main.Size = new System.Drawing.Size(500, 422);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.选择,
            this.门店ID,
            this.名称});
            this.dgv_Main.Location = new System.Drawing.Point(0, 0);
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.Size = new System.Drawing.Size(500, 378);
            // 
            // 选择
            // 
            this.选择.DataPropertyName = "选择";
            this.选择.HeaderText = "选择";
            this.选择.Name = "选择";
            this.选择.Width = 50;
            // 
            // 门店ID
            // 
            this.门店ID.DataPropertyName = "门店ID";
            this.门店ID.Name = "门店ID";
            this.门店ID.ReadOnly = true;
            this.门店ID.Visible = false;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            this.名称.HeaderText = "门店名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 380;
            // 
            // FrmD_门店s范围控制
            // 
            this.ClientSize = new System.Drawing.Size(500, 471);
            this.Name = "FrmD_门店s范围控制";
            this.Text = "门店范围";
            this.Load += new System.EventHandler(this.FrmD_门店s范围控制_Load);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 列出门店（与供货方窗口显示所属门店的条件相同），已选的打勾
        /// </summary>
        private void FrmD_门店s范围控制_Load(object sender, EventArgs e)
        {
            // With column generation off, only the three designer columns appear. They are bound
            // by DataPropertyName to the 选择, 门店ID and 名称 table columns.
            dgv_Main.AutoGenerateColumns = false;
            // Trim(',') drops stray end commas, so ",3,7," gives ["3","7"]. An empty string gives
            // [""], which matches no ID, so nothing is ticked.
            List<string> list_IDs = new List<string>(_str_门店IDs.Trim(',').Split(','));

            DataTable dt = base_db.dbFunction.GetDataTable("select 门店ID, 名称 from Shop where isnull(连锁标记,0)=0 order by 门店ID");
            dt.Columns.Add("选择", typeof(bool));
            foreach (DataRow dr in dt.Rows)
                dr["选择"] = list_IDs.Contains(DataType.string_from_obj(dr["门店ID"]));
            dgv_Main.DataSource = dt;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // EndEdit pushes a checkbox the user has just clicked into the DataTable before the
            // table is read.
            dgv_Main.EndEdit();
            List<string> list_IDs = new List<string>();
            List<string> list_名称s = new List<string>();
            foreach (DataRow dr in ((DataTable)dgv_Main.DataSource).Rows)
            {
                // The is-bool test skips rows whose value is DBNull.
                if (dr["选择"] is bool && (bool)dr["选择"])
                {
                    list_IDs.Add(DataType.string_from_obj(dr["门店ID"]));
                    list_名称s.Add(DataType.string_from_obj(dr["名称"]));
                }
            }
            _str_门店IDs = string.Join(",", list_IDs.ToArray());
            _str_门店名称s = string.Join(",", list_名称s.ToArray());
        }
    }
}
