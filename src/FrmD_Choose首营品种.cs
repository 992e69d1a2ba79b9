/*
 * Dialog for picking a G_Goods row by a substring of 品名; its grid and five columns are built in
 * code, with 首营品种ID hidden. OK loads the full o_G_Goods by that id and closes with DialogResult.OK
 * only when a record is found, and a double-click takes the same path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;

namespace Common
{
    /// <summary>
    /// 选择首营品种
    /// </summary>
    public class FrmD_Choose首营品种 : FrmBaseDialog
    {
        /// <summary>确定后为选中的首营品种</summary>
        public o_G_Goods _oGoods_首营商品 = null;

        private Label label1;
        private TextBox txt_查询;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;

        public FrmD_Choose首营品种()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label1 = new Label { Text = "品名：", AutoSize = true, Location = new Point(8, 10), BackColor = Color.Transparent };
            txt_查询 = new TextBox { Name = "txt_查询", Location = new Point(60, 6), Size = new Size(220, 23) };
            btn_查询 = new DevComponents.DotNetBar.ButtonX { Name = "btn_查询", Text = "查询", Location = new Point(290, 5), Size = new Size(75, 26) };
            dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX
            {
                Name = "dgv_Main", AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true,
                MultiSelect = false, RowHeadersWidth = 25, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                Location = new Point(0, 37), Size = new Size(700, 340),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            foreach (string c in new[] { "首营品种ID", "品名", "规格", "生产厂家", "产品注册证" })
                dgv_Main.Columns.Add(new DataGridViewTextBoxColumn { Name = c, DataPropertyName = c, HeaderText = c, Width = 130, Visible = c != "首营品种ID" });
            SuspendLayout();
            panel_Main.Controls.AddRange(new Control[] { label1, txt_查询, btn_查询, dgv_Main });
            lb_Caption.Text = "选择首营品种";
            btn_Ok.DialogResult = DialogResult.None;
            btn_Ok.Click += new EventHandler(btn_Ok_Click);
            btn_查询.Click += delegate { refresh_Dgv(); };
            txt_查询.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) refresh_Dgv(); };
            dgv_Main.CellMouseDoubleClick += delegate { btn_Ok.PerformClick(); };
            ClientSize = new Size(700, 460);
            Name = "FrmD_Choose首营品种";
            Load += delegate { refresh_Dgv(); };
            ResumeLayout(false);
        }

        /// <summary>按品名模糊查询首营品种</summary>
        private void refresh_Dgv()
        {
            // Empty search text becomes %%, listing every row with a non-null 品名.
            dgv_Main.DataSource = base_db.dbFunction.GetDataTable(
                "select * from G_Goods where 品名 like @p0 order by 品名", "%" + txt_查询.Text.Trim() + "%");
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow != null)
                _oGoods_首营商品 = Table<o_G_Goods>.Query_oByID(DataType.int_from_obj(dgv_Main.CurrentRow.Cells["首营品种ID"].Value));
            if (_oGoods_首营商品 == null)
            {
                MessageBox.Show("请选择首营品种！");
                // btn_Ok's DialogResult is None, so returning here keeps the dialog open.
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
