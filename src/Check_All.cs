/*
 * Lets one check box tick or clear a whole check-box column. Whenever its Checked state changes,
 * the matching value is written to the dgv_ColumnName cell of every row in dgv_Using. The grid and
 * the column name are public fields that the hosting form sets before use.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Common
{
    /// <summary>全选框：勾选或取消时，把 dgv_Using 每一行的 dgv_ColumnName 列都设为选中或不选中。</summary>
    public class Check_All : CheckBox
    {
        public DataGridView dgv_Using;
        public string dgv_ColumnName;

        public Check_All() { }

        public Check_All(IContainer container) : this()
        {
            container.Add(this);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (dgv_Using == null || !dgv_Using.Columns.Contains(dgv_ColumnName)) return;

            // 勾选列用其 TrueValue / FalseValue（如 "1" / "0"），没有设定时用 true / false。
            DataGridViewCheckBoxColumn col = dgv_Using.Columns[dgv_ColumnName] as DataGridViewCheckBoxColumn;
            object value = Checked ? (col != null && col.TrueValue != null ? col.TrueValue : true)
                                   : (col != null && col.FalseValue != null ? col.FalseValue : false);
            // Commits the cell being edited first, so that cell leaves edit mode before the loop
            // writes the new value into it.
            dgv_Using.EndEdit();
            foreach (DataGridViewRow row in dgv_Using.Rows)
                row.Cells[dgv_ColumnName].Value = value;
        }
    }
}
