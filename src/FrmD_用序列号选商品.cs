/*
 * Shows a dialog where the user picks a stock row for a typed serial number, then passes both
 * records to the caller through the add_一行商品_通过序列号 delegate. reFresh looks up the serial in
 * NowLib_serial and fills the grid with NowLib stock rows that share its product, warehouse and
 * purchase price. btn_Ok_Click checks the serial again, against str已使用序列号 and the database, then
 * reads the chosen row's hidden 库存ID, invokes the delegate and closes with OK. _is可以添加 makes Enter
 * work in two steps: the first press after an edit looks up, the next confirms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public class FrmD_用序列号选商品 : FrmBaseDialog
    {
        /// <summary>
        /// Receives the matched serial record and the stock record of the chosen grid row.
        /// </summary>
        public delegate void Add_一行商品_通过序列号(o_NowLib_serial oNowLib_serial, o_NowLib oNowLib);

        public Add_一行商品_通过序列号 add_一行商品_通过序列号;
        /// <summary>
        /// Comma-separated serials the caller has already used. Empty entries, as from ",," or a
        /// trailing comma, are skipped, and an exact match with the typed text blocks adding.
        /// </summary>
        public string str已使用序列号;
        /// <summary>
        /// True once a lookup has run for the current text, so the next Enter confirms instead of
        /// looking up again.
        /// </summary>
        private bool _is可以添加;
        public FrmD_用序列号选商品()
        {
            add_一行商品_通过序列号 = null;
            str已使用序列号 = "";
            _is可以添加 = false;
            InitializeComponent();
        }

        private void FrmD_用序列号选商品_Load(object sender, EventArgs e)
        {
            // Only the four designed columns show, and they bind by DataPropertyName to the
            // aliases in the reFresh query.
            dgv_库存信息.AutoGenerateColumns = false;
        }

        private void FrmD_用序列号选商品_Shown(object sender, EventArgs e)
        {
            txt_序列号.Focus();
        }

        private void txt_序列号_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Example: type a serial and press Enter to run reFresh, then press Enter again to
                // click OK. The flag is set even when the lookup found nothing, so the second
                // Enter reaches btn_Ok_Click, which reports the bad serial.
                if (_is可以添加) { btn_Ok.PerformClick(); } else { reFresh(); }
                _is可以添加 = true;                
                
            }
            if (e.KeyCode == Keys.Up)
            {
                // With no current cell, the key is left unhandled and focus is not reset.
                if (dgv_库存信息.CurrentCell == null) return;
                if (dgv_库存信息.CurrentCell.RowIndex > 0)
                    dgv_库存信息.CurrentCell = dgv_库存信息.Rows[dgv_库存信息.CurrentCell.RowIndex - 1].Cells["批号"];
                // Marked handled even at the first row, so the key is not passed on to the text
                // box.
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Down)
            {
                if (dgv_库存信息.CurrentCell == null) return;
                if (dgv_库存信息.CurrentCell.RowIndex < dgv_库存信息.Rows.Count - 1)
                {
                    dgv_库存信息.CurrentCell = dgv_库存信息.Rows[dgv_库存信息.CurrentCell.RowIndex + 1].Cells["批号"];
                }
                e.Handled = true;
            }
            txt_序列号.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            txt_序列号.Focus();
            if (txt_序列号.Text.Trim() == "")
            {
                MessageBox.Show("没有序列号");
                return;
            }
            string str_mess = "";
            // Exact, case-sensitive match against the text as typed.
            string[] strs = str已使用序列号.Split(',');
            foreach (string 序列号 in strs)
            {
                if (序列号 == "") continue;
                else if (序列号 == txt_序列号.Text) str_mess = "已存在";
            }
            if (str_mess != "")
            {
                MessageBox.Show(str_mess);
                return;

            }
            // Single quotes are doubled so the serial stays inside the SQL string literal.
            string str_cond = "xlh='" + txt_序列号.Text.Replace("'", "''") + "'";
            o_NowLib_serial o_serial_序列号 = biz_NowLib_serial.Query_oByCond(str_cond);
            if (o_serial_序列号==null)
            {
                 txt_序列号.SelectAll();
                MessageBox.Show("请输入正确的序列号");
                return;
            }
            if (dgv_库存信息.CurrentRow == null)
            {
                MessageBox.Show( "请选择商品一行!");
                return;
            }
            // The hidden 库存ID column holds the NowLib key of the selected row.
            var o_NowLib_库存 = biz_NowLib.Query_oByID( dgv_库存信息.CurrentRow.Cells["库存ID"].Value.ToString());
			add_一行商品_通过序列号(o_serial_序列号, o_NowLib_库存);
            // Setting DialogResult closes the modal dialog. btn_Ok has DialogResult None, so the
            // early returns keep it open.
            this.DialogResult = DialogResult.OK;
        }

        private void txt_序列号_TextChanged(object sender, EventArgs e)
        {
            // Any edit drops the confirm state, so the next Enter looks up again.
            _is可以添加 = false;
            // Rows of the earlier serial's lookup no longer apply to the edited serial.
            dgv_库存信息.DataSource = null;
        }

        private void reFresh()
        {
            // Cleared first so that a failed lookup leaves an empty grid.
            dgv_库存信息.DataSource = null;
            string str_cond = "xlh='" + txt_序列号.Text.Replace("'", "''") + "'";
            o_NowLib_serial o_serial_序列号 = biz_NowLib_serial.Query_oByCond(str_cond);
            if (o_serial_序列号 == null)
            {
                MessageBox.Show( "没有序列号：" + txt_序列号.Text + "的记录");
                return;
            }
            string str_selet = @"select NowLib.указатель as 库存ID, NowLib.partiya as 批号, reg_ckgl.nazvanie as 仓库, reg_Clients.nazvanie as 供应商 
            from ((( NowLib inner join reg_Tovari_review on NowLib.obj = reg_Tovari_review.указатель ) inner join reg_ckgl on NowLib.reg_ckgl_id=reg_ckgl.страт ) inner join reg_Clients on NowLib.Reg_Clients_id=reg_Clients.страт )";
            // Stock rows match the serial's product and warehouse, and their PPP must equal its
            // purchase price 进价.
            string str_wherestr = " where NowLib.obj = " + o_serial_序列号.商品ID.ToString() + " and NowLib.reg_ckgl_id = " + o_serial_序列号.仓库ID.ToString();
            str_wherestr += @" and NowLib.PPP = " + o_serial_序列号.进价.ToString();
            DataSet oDS = new db_NowLib().get_序列号管理(str_selet +str_wherestr);
            // A null or table-less result leaves the grid empty.
            if (oDS != null && oDS.Tables.Count != 0)
            {
                dgv_库存信息.DataSource = oDS.Tables[0];
            }
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            // After a lookup by button, the next Enter confirms directly.
            _is可以添加 = true;
            reFresh();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton is set to null here, so Enter reaches txt_序列号_KeyDown instead of clicking
        /// OK.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_序列号 = new Frame.TextNumBox();
            this.dgv_库存信息 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.库存ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_库存信息)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Text = "取消";
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 218);
            this.panel_Bottom.Size = new System.Drawing.Size(389, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(148, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(0, 9);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(389, 40);
            this.lb_Caption.Text = "用序列号选商品";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(292, 0);
            this.panel_Close.Visible = false;
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(389, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_查询);
            this.panel_Main.Controls.Add(this.txt_序列号);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.dgv_库存信息);
            this.panel_Main.Size = new System.Drawing.Size(389, 262);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.dgv_库存信息, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_序列号, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_查询, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 11;
            this.label1.Text = "label1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "序列号：";
            // 
            // txt_序列号
            // 
            this.txt_序列号.allowDown = true;
            this.txt_序列号.allowEnter = true;
            this.txt_序列号.AllowNegative = true;
            this.txt_序列号.allowUp = true;
            this.txt_序列号.Border.Class = "TextBoxBorder";
            this.txt_序列号.DecimalPlaces = 0;
            this.txt_序列号.FocusHighlightEnabled = true;
            this.txt_序列号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.数字和字母;
            this.txt_序列号.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_序列号.Location = new System.Drawing.Point(64, 30);
            this.txt_序列号.Name = "txt_序列号";
            this.txt_序列号.Size = new System.Drawing.Size(218, 23);
            this.txt_序列号.TabIndex = 7;
            this.txt_序列号.TextChanged += new System.EventHandler(this.txt_序列号_TextChanged);
            this.txt_序列号.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_序列号_KeyDown);
            // 
            // dgv_库存信息
            // 
            this.dgv_库存信息.AllowUserToAddRows = false;
            this.dgv_库存信息.AllowUserToDeleteRows = false;
            this.dgv_库存信息.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_库存信息.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_库存信息.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_库存信息.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_库存信息.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_库存信息.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.库存ID,
            this.批号,
            this.仓库,
            this.供应商});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_库存信息.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_库存信息.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_库存信息.Location = new System.Drawing.Point(17, 59);
            this.dgv_库存信息.MultiSelect = false;
            this.dgv_库存信息.Name = "dgv_库存信息";
            this.dgv_库存信息.ReadOnly = true;
            this.dgv_库存信息.RowHeadersWidth = 25;
            this.dgv_库存信息.RowTemplate.Height = 23;
            this.dgv_库存信息.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_库存信息.ShowCellToolTips = false;
            this.dgv_库存信息.Size = new System.Drawing.Size(353, 137);
            this.dgv_库存信息.TabIndex = 8;
            // 
            // 库存ID
            // 
            this.库存ID.DataPropertyName = "库存ID";
            this.库存ID.HeaderText = "库存ID";
            this.库存ID.Name = "库存ID";
            this.库存ID.ReadOnly = true;
            this.库存ID.Visible = false;
            // 
            // 批号
            // 
            this.批号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.ReadOnly = true;
            // 
            // 仓库
            // 
            this.仓库.DataPropertyName = "仓库";
            this.仓库.HeaderText = "仓库";
            this.仓库.Name = "仓库";
            this.仓库.ReadOnly = true;
            // 
            // 供应商
            // 
            this.供应商.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.供应商.DataPropertyName = "供应商";
            this.供应商.HeaderText = "供应商";
            this.供应商.Name = "供应商";
            this.供应商.ReadOnly = true;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(299, 29);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(71, 24);
            this.btn_查询.TabIndex = 17;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // FrmD_用序列号选商品
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(389, 302);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_用序列号选商品";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_用序列号选商品_Load);
            this.Shown += new System.EventHandler(this.FrmD_用序列号选商品_Shown);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_库存信息)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Frame.TextNumBox txt_序列号;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_库存信息;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private DevComponents.DotNetBar.ButtonX btn_查询;

    }
}
