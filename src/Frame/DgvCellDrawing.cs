/*
 * A button that attaches to a grid and changes how its cells paint. The current row gets
 * CurrentRowBackColor, and in the DgvColumnName column the first case-insensitive match of
 * keyWords is drawn on a yellow band. Clicking the button opens Frm_InputDialog to edit keyWords.
 * Changing keyWords or the current cell invalidates the grid, so CellPainting runs again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 为 dgv_Using 着色：当前行用 CurrentRowBackColor 作底色，DgvColumnName 列中的 keyWords 加黄底标出。
    /// 点击按钮输入要标出的文字。
    /// </summary>
    public class DgvCellDrawing : DevComponents.DotNetBar.ButtonX
    {
        private DataGridView _dgv;
        private string _keyWords = "";
        public string DgvColumnName = "";
        public Color CurrentRowBackColor = Color.Empty;

        public DgvCellDrawing() { }

        public DgvCellDrawing(IContainer container) : this()
        {
            container.Add(this);
        }

        public DataGridView dgv_Using
        {
            get { return _dgv; }
            set
            {
                // Handlers leave the old grid before joining the new one, so reassigning never
                // leaves two grids painted or one grid handled twice.
                if (_dgv != null)
                {
                    _dgv.CellPainting -= dgv_CellPainting;
                    _dgv.CurrentCellChanged -= dgv_CurrentCellChanged;
                }
                _dgv = value;
                if (_dgv != null)
                {
                    _dgv.CellPainting += dgv_CellPainting;
                    _dgv.CurrentCellChanged += dgv_CurrentCellChanged;
                }
            }
        }

        public string keyWords
        {
            get { return _keyWords; }
            // Null becomes "", which turns highlighting off.
            set { _keyWords = value ?? ""; if (_dgv != null) _dgv.Invalidate(); }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (Frm_InputDialog f = new Frm_InputDialog())
            {
                f.CaptionText = "请输入要在[" + DgvColumnName + "]中标出的文字";
                f.returnText = keyWords;
                // Line breaks in the entered text are removed and the result is trimmed.
                if (f.ShowDialog(FindForm()) == DialogResult.OK) keyWords = f.returnText.Replace("\r\n", "").Trim();
            }
        }

        private void dgv_CurrentCellChanged(object sender, EventArgs e)
        {
            // The whole grid is redrawn so that both the old and the new current row show the
            // right colour.
            _dgv.Invalidate();
        }

        private void dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have index -1 and keep their default painting.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // Setting SelectionBackColor too keeps selected cells in the current row the same
            // colour. When the code below returns early, default painting uses this changed style.
            if (e.RowIndex == _dgv.CurrentCellAddress.Y && !CurrentRowBackColor.IsEmpty)
                e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = CurrentRowBackColor;

            string s = Convert.ToString(e.FormattedValue);
            int k = _keyWords == "" ? -1 : s.IndexOf(_keyWords, StringComparison.OrdinalIgnoreCase);
            if (k < 0 || _dgv.Columns[e.ColumnIndex].Name != DgvColumnName) return;

            // Paints background, border and selection but not the text, which is drawn below over
            // the yellow band.
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            TextFormatFlags f = TextFormatFlags.NoPadding | TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter;
            Rectangle r = new Rectangle(e.CellBounds.X + 2, e.CellBounds.Y, e.CellBounds.Width - 4, e.CellBounds.Height);
            // Example: for "ab西林c" with keyWords "西林", k is 2, 前 is the width of "ab" and 宽 is the
            // width of "西林". The band therefore starts 前 pixels right of the 2-pixel inset.
            int 前 = k == 0 ? 0 : TextRenderer.MeasureText(e.Graphics, s.Substring(0, k), e.CellStyle.Font, r.Size, f).Width;
            int 宽 = TextRenderer.MeasureText(e.Graphics, s.Substring(k, _keyWords.Length), e.CellStyle.Font, r.Size, f).Width;
            // The band is cut at the cell's right edge when the match runs past it.
            e.Graphics.FillRectangle(Brushes.Yellow, r.X + 前, r.Y + 2, Math.Min(宽, r.Width - 前), r.Height - 4);
            bool 选中 = (e.State & DataGridViewElementStates.Selected) != 0;
            TextRenderer.DrawText(e.Graphics, s, e.CellStyle.Font, r, 选中 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, f);
            // Stops the grid's default painting so the custom drawing is kept.
            e.Handled = true;
        }
    }
}
