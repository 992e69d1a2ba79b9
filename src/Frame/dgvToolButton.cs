/*
 * Builds a text copy of dgv_Using's chosen columns and rows and offers it from a popup menu under
 * the button: copy to the clipboard as tab-separated text or, when isToExcelAndPrint is set, save
 * it as a comma-separated CSV file. Both paths call 表格文本, which picks the columns, orders them as
 * on screen, and writes the optional TheHeaderText, a header row, each visible row and the
 * optional TheEndText. 格 quotes a cell only when it needs it. With dgv_Using unset, a click does
 * nothing beyond the base handling.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Frame.MyControls
{
    /// <summary>
    /// 表格工具按钮：点击弹出菜单，把 dgv_Using 的可见列（NoShowColumns 所列的列除外）复制到剪贴板，
    /// isToExcelAndPrint 时还可导出为 Excel 可打开的 CSV 文件。TheHeaderText / TheEndText 写在表头前、表尾后。
    /// </summary>
    public class dgvToolButton : DevComponents.DotNetBar.ButtonX
    {
        public DataGridView dgv_Using;
        /// <summary>
        /// Names to skip, separated by ',', ';' or '，'; a column is skipped when its Name or
        /// HeaderText matches exactly.
        /// </summary>
        public string NoShowColumns = "";
        public string TheHeaderText = "";
        public string TheEndText = "";
        public string ExcelCaption;
        public bool isToExcelAndPrint;

        public dgvToolButton() { }

        public dgvToolButton(IContainer container) : this()
        {
            container.Add(this);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (dgv_Using == null) return;
            // The menu is rebuilt on every click, so a change to isToExcelAndPrint shows on the
            // next click.
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("复制表格", null, delegate { Clipboard.SetText(表格文本('\t')); });
            if (isToExcelAndPrint) menu.Items.Add("导出到Excel(CSV)...", null, delegate { 导出(); });
            // Offset (0, Height) puts the menu just below the button's left edge.
            menu.Show(this, 0, Height);
        }

        private void 导出()
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "CSV 文件|*.csv";
                dlg.FileName = string.IsNullOrEmpty(ExcelCaption) ? "表格" : ExcelCaption;
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                // UTF8Encoding(true) makes the file begin with a UTF-8 byte-order mark.
                File.WriteAllText(dlg.FileName, 表格文本(','), new UTF8Encoding(true));
            }
        }

        /// <summary>按列分隔符拼出整个表格</summary>
        internal string 表格文本(char 分隔)
        {
            List<string> 不显示 = new List<string>((NoShowColumns ?? "").Split(new char[] { ',', ';', '，' }, StringSplitOptions.RemoveEmptyEntries));
            List<DataGridViewColumn> 列 = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in dgv_Using.Columns)
                if (c.Visible && !不显示.Contains(c.Name) && !不显示.Contains(c.HeaderText)) 列.Add(c);
            // Output follows DisplayIndex, the on-screen order after any column drag, while cells
            // are still looked up by Index.
            列.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));

            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(TheHeaderText)) sb.AppendLine(TheHeaderText);
            sb.AppendLine(string.Join(分隔.ToString(), 列.ConvertAll(c => 格(c.HeaderText, 分隔))));
            foreach (DataGridViewRow r in dgv_Using.Rows)
            {
                // The placeholder new row and hidden rows are left out.
                if (r.IsNewRow || !r.Visible) continue;
                // FormattedValue is the text as displayed; Convert.ToString turns a null value
                // into an empty string.
                sb.AppendLine(string.Join(分隔.ToString(), 列.ConvertAll(c => 格(Convert.ToString(r.Cells[c.Index].FormattedValue), 分隔))));
            }
            if (!string.IsNullOrEmpty(TheEndText)) sb.AppendLine(TheEndText);
            return sb.ToString();
        }

        private static string 格(string s, char 分隔)
        {
            // With ',' as separator: abc is returned unchanged, a,b becomes "a,b", and say "hi"
            // becomes "say ""hi""".
            if (s.IndexOf(分隔) < 0 && s.IndexOf('"') < 0 && s.IndexOf('\n') < 0) return s;
            return "\"" + s.Replace("\"", "\"\"") + "\"";
        }
    }
}
