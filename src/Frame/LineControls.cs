/*
 * Two controls that draw a line along their bottom edge. TextBoxLine hides its border and adds a
 * one-pixel child docked at its bottom, whose back colour is the line. LableLine paints the line
 * itself on every repaint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>无边框、底部一条横线的文本框</summary>
    public class TextBoxLine : DevComponents.DotNetBar.Controls.TextBoxX
    {
        private readonly Control _线 = new Control();

        public TextBoxLine()
        {
            BorderStyle = BorderStyle.None;
            _线.Dock = DockStyle.Bottom;
            _线.Height = 1;
            _线.BackColor = Color.Black;
            Controls.Add(_线);
        }

        public TextBoxLine(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// Maps to the child's back colour, so the line changes without repainting the text box.
        /// </summary>
        public Color LineColor
        {
            get { return _线.BackColor; }
            set { _线.BackColor = value; }
        }
    }
}

namespace Frame.MyControls
{
    /// <summary>底部画一条横线的标签（高度很小时就是一条分隔线）</summary>
    public class LableLine : DevComponents.DotNetBar.LabelX
    {
        private Color _lineColor = Color.Black;

        public LableLine() { }

        public LableLine(IContainer container) : this()
        {
            container.Add(this);
        }

        public Color LineColor
        {
            get { return _lineColor; }
            // Invalidate makes the label repaint with the new colour.
            set { _lineColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The line is drawn after the label's own painting so it stays on top, on the last
            // pixel row.
            base.OnPaint(e);
            using (Pen p = new Pen(_lineColor))
                e.Graphics.DrawLine(p, 0, Height - 1, Width, Height - 1);
        }
    }
}
