/*
 * Lists 医疗器械经营科目 records and manages them. refresh_Dgv builds a where clause from the filter
 * boxes, the 管理类别 combo and magicQuery1, loads a DataSet through Parameters.db_ApparatusKeMu,
 * binds its first table to dgv_Main and shows the row count. The add, edit and Excel import
 * buttons open dialogs and reload the grid only when a dialog returns OK. Single and batch delete
 * reload the grid only when the delete succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace Common
{
    public partial class Frm_Set_医疗器械经营科目 : Frame.FrmBaseFrame
    {

        public Frm_Set_医疗器械经营科目()
        {
            InitializeComponent();

        }


        private void Frm_Set_医疗器械经营科目_Load(object sender, EventArgs e)
        {
            // Set before the first binding so the grid shows only the designer columns, matched by
            // DataPropertyName.
            dgv_Main.AutoGenerateColumns = false;
            // Index 0 is "全部", which refresh_Dgv treats as no 管理类别 filter.
            cb_管理类别.SelectedIndex = 0;
            refresh_Dgv();
            magicQuery1.refresh_Dgv所有列();
        }




















        private void btn_新增分类_Click(object sender, EventArgs e)
        {
            Common.FrmD_编辑医疗器械分类 frm = new FrmD_编辑医疗器械分类();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                refresh_Dgv();
            }
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) return;

            int 医疗器械经营科目ID = Frame.DataType.int_from_obj(dgv_Main.CurrentRow.Cells["医疗器械经营科目ID"].Value);
            Parameters.o_ApparatusKeMu o = Parameters.biz_ApparatusKeMu.Query_oByID(医疗器械经营科目ID.ToString());
            // The row may already have been deleted elsewhere, so the record is fetched again
            // here.
            if (o == null)
            {
                MessageBox.Show("该经营科目已经被删除！" + 医疗器械经营科目ID);
                return;
            }
            Common.FrmD_编辑医疗器械分类 frm = new FrmD_编辑医疗器械分类();
            // Passing the record opens the dialog on an existing record; the add path leaves this
            // unset.
            frm._oGoodsType = o;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                refresh_Dgv();
            }
        }


        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) return;

            int 医疗器械经营科目ID = Frame.DataType.int_from_obj(dgv_Main.CurrentRow.Cells["医疗器械经营科目ID"].Value);
            if (MessageBox.Show("删除当前经营科目，会清空对应的分类醒指数据，确认删除吗？", "删除", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            if (! Parameters.biz_ApparatusKeMu.Delete(医疗器械经营科目ID.ToString()))
            {
                MessageBox.Show("删除失败！");
                return;
            }
            refresh_Dgv();
        }

        private void refresh_Dgv()
        {
            dgv_Main.DataSource = null;
            txt_票合计.Text = "";

            // "1=1" lets each optional filter add its own " and ..." whether or not an earlier
            // filter was used.
            string str_Where = " where 1=1 ";

            // A blank box adds no filter. Single quotes are doubled because the text is placed
            // inside a quoted string.
            if (txt_分类编号.Text.Trim() != "")
                str_Where += " and 分类编号='" + txt_分类编号.Text.Replace("'", "''") + "'";

            if (cb_管理类别.Text.Contains("全部") == false)
                str_Where += " and 管理类别='" + cb_管理类别.Text.Replace("'", "''") + "'";

            if (txt_分类名称.Text.Trim() != "")
                str_Where += " and 分类名称 like '%" + txt_分类名称.Text.Replace("'", "''") + "%' ";

            if (txt_代码编号.Text.Trim() != "")
                str_Where += " and 代码编号 like '%" + txt_代码编号.Text.Replace("'", "''") + "%' ";

            if (magicQuery1.getWhere() != "")
                str_Where += " and " + magicQuery1.getWhere();


            // Casting to varchar orders the codes as text, so "10" comes before "9".
            str_Where += " order by cast(分类编号 as varchar)";




            DataSet ds = new Parameters.db_ApparatusKeMu().SelectByCond(str_Where);

            // If ds is null, the grid stays empty and the count box stays blank.
            if (ds != null)
            {

                dgv_Main.DataSource = ds.Tables[0];

                txt_票合计.Text = "共计" + ds.Tables[0].Rows.Count + "条记录";

            }

        }

        private void dgv_Main_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btn_修改分类.PerformClick();
        }


        private void btn_批量删除行_Click(object sender, EventArgs e)
        {
            string str删 = "";


            int i = 0;
            while (i < dgv_Main.Rows.Count)
            {

                // The 选中 column's TrueValue is "1", so only checked rows reach 1 or more.
                if (Frame.DataType.int_from_obj(dgv_Main.Rows[i].Cells["选中"].Value) < 1) { i++; continue; }

                int 经营科目ID = Frame.DataType.int_from_obj(dgv_Main.Rows[i].Cells["医疗器械经营科目ID"].Value);
                // Builds a string such as ",3,7", and the call below trims it to "3,7".
                str删 += ',' + 经营科目ID.ToString();



                i++;
            }

            if (str删 == "")
            {
                MessageBox.Show("你没有选择要删除的行！");
                return;
            }

            if (MessageBox.Show("删除当前分类的所有行，会清空对应的分类醒指数据，确认删除吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            // A non-empty return is an error message, and the grid is left as it is.
            string LogStr = Parameters.db_ApparatusKeMu.do_批量删除经营科目(str删.Trim(','));

            if (LogStr != "")
            {
                MessageBox.Show(LogStr);
                return;
            }
            else
            {
                refresh_Dgv();
            }






        }

        private void magicQuery1_MagicQuery查询事件()
        {
            refresh_Dgv();
        }

        private void btn_导入分类_Click(object sender, EventArgs e)
        {
            Common.Frm_LoadExcel_经营科目 frm = new Frm_LoadExcel_经营科目();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                refresh_Dgv();
            }
            
        }





    }
}
