/*
 * Lets the user tick any number of medical device business categories, starting from the IDs in
 * _str_经营科目IDs. On OK, the ticked IDs and names are written back as comma lists. The load handler
 * binds the category table to the grid and ticks the rows whose ID is in the incoming list. The OK
 * handler walks the grid rows in display order to build the two lists. Two static helpers read the
 * same table directly: one turns an ID list into names, and the other returns every ID and name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace Common
{
    /// <summary>
    /// 医疗器械经营科目_多选：勾选若干经营科目。调用前可设 _str_经营科目IDs（如 "3,7"）为已选的科目；
    /// 确定后 _str_经营科目IDs、_str_经营科目名称s 为勾选的科目ID和分类名称，以“,”分隔。
    /// </summary>
    public class FrmD_医疗器械经营科目_多选 : FrmBaseDialog
    {
        public string _str_经营科目IDs = "";
        public string _str_经营科目名称s = "";

        private DataGridView dgv_Main;
        private Check_All check_All1;

        public FrmD_医疗器械经营科目_多选()
        {
            dgv_Main = new DataGridView
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false,
                RowHeadersWidth = 25, SelectionMode = DataGridViewSelectionMode.FullRowSelect, Name = "dgv_Main"
            };
            // The checkbox cells hold the strings "1" and "0", which the OK handler reads back
            // with int_from_obj.
            dgv_Main.Columns.Add(new DataGridViewCheckBoxColumn { Name = "选中", HeaderText = "", TrueValue = "1", FalseValue = "0", Width = 25 });
            foreach (string col in new[] { "医疗器械经营科目ID", "分类编号", "代码编号", "分类名称", "管理类别" })
                dgv_Main.Columns.Add(new DataGridViewTextBoxColumn { Name = col, DataPropertyName = col, HeaderText = col, ReadOnly = true, Width = col == "分类名称" ? 220 : 90 });
            dgv_Main.Columns["医疗器械经营科目ID"].Visible = false;
            check_All1 = new Check_All { Text = "全选", Dock = DockStyle.Top, dgv_Using = dgv_Main, dgv_ColumnName = "选中", Name = "check_All1" };

            panel_Main.Controls.Add(check_All1);
            panel_Main.Controls.Add(dgv_Main);
            // Bringing the grid to the front makes it dock last, so it fills the space left below
            // the Top-docked select-all box.
            dgv_Main.BringToFront();
            lb_Caption.Text = "医疗器械经营科目";
            Text = "医疗器械经营科目_多选";
            Width = 640;
            Height = 480;
            Load += FrmD_医疗器械经营科目_多选_Load;
            btn_Ok.Click += btn_Ok_Click;
        }

        private void FrmD_医疗器械经营科目_多选_Load(object sender, EventArgs e)
        {
            DataSet ds = new Parameters.db_ApparatusKeMu().SelectByCond(" order by 分类编号");
            if (ds == null) return;
            dgv_Main.DataSource = ds.Tables[0];
            // 原已选的科目打勾
            string ids = "," + _str_经营科目IDs + ",";
            foreach (DataGridViewRow row in dgv_Main.Rows)
                row.Cells["选中"].Value = ids.Contains("," + row.Cells["医疗器械经营科目ID"].Value + ",") ? "1" : "0";
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // EndEdit commits a checkbox the user has just clicked, so that row counts in the loop
            // below.
            dgv_Main.EndEdit();
            List<string> ids = new List<string>(), names = new List<string>();
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (DataType.int_from_obj(row.Cells["选中"].Value) < 1) continue;
                ids.Add(DataType.string_from_obj(row.Cells["医疗器械经营科目ID"].Value));
                names.Add(DataType.string_from_obj(row.Cells["分类名称"].Value));
            }
            _str_经营科目IDs = string.Join(",", ids);
            _str_经营科目名称s = string.Join(",", names);
            DialogResult = DialogResult.OK;
        }

        /// <summary>这些经营科目ID（如 "3,7"）的分类名称，以“,”分隔。</summary>
        public static string return_经营科目名称s(string str_IDs)
        {
            // Blank pieces are dropped, so null, "" and "3,,7," are all accepted. A non-numeric
            // piece makes int.Parse throw a FormatException.
            object[] args = (str_IDs ?? "").Split(',').Where(s => s.Trim() != "").Select(s => (object)int.Parse(s)).ToArray();
            if (args.Length == 0) return "";
            // Each ID becomes a parameter @p0, @p1 and so on. The names come back ordered by 分类编号,
            // not in the order of the input IDs.
            DataTable dt = base_db.dbFunction.GetDataTable("select 分类名称 from tab_医疗器械经营科目 where 医疗器械经营科目ID in ("
                + string.Join(",", args.Select((a, i) => "@p" + i)) + ") order by 分类编号", args);
            return string.Join(",", dt.Rows.Cast<DataRow>().Select(r => DataType.string_from_obj(r[0])));
        }

        /// <summary>全部经营科目的ID和分类名称，各以“,”分隔。</summary>
        public static void return_经营科目信息(ref string str_IDs, ref string str_名称s)
        {
            // Both lists are built from the same rows in the same order, so the n-th ID and the
            // n-th name belong together.
            DataTable dt = base_db.dbFunction.GetDataTable("select 医疗器械经营科目ID, 分类名称 from tab_医疗器械经营科目 order by 分类编号");
            str_IDs = string.Join(",", dt.Rows.Cast<DataRow>().Select(r => DataType.string_from_obj(r[0])));
            str_名称s = string.Join(",", dt.Rows.Cast<DataRow>().Select(r => DataType.string_from_obj(r[1])));
        }
    }
}
