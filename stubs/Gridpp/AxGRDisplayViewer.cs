// Stands in for the Grid++Report report engine: its display viewer control and designer control (AxgrproLib), own
// code written from their callers. The viewer shows the attached report's detail rows in a grid and its chart
// drawn below them (or alone); the designer edits a template (see GridppReport.cs for the format) as text.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using grproLib;

namespace AxgrproLib
{
    public delegate void _IGRDisplayViewerEvents_MouseUpEventHandler(object sender, _IGRDisplayViewerEvents_MouseUpEvent e);

    public class _IGRDisplayViewerEvents_MouseUpEvent
    {
        public GRMouseButton button;
        /// <summary>Screen coordinates of the mouse.</summary>
        public int xPos, yPos;
        public _IGRDisplayViewerEvents_MouseUpEvent(GRMouseButton button, int xPos, int yPos) { this.button = button; this.xPos = xPos; this.yPos = yPos; }
    }

    public class AxGRDisplayViewer : UserControl, ISupportInitialize
    {
        readonly DataGridView grid = new DataGridView
        {
            ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false,
            RowHeadersVisible = false, BackgroundColor = Color.White, Visible = false
        };
        GridppReport report;
        Rectangle chartArea;

        public AxGRDisplayViewer()
        {
            BackColor = Color.White;
            DoubleBuffered = true;
            Controls.Add(grid);
            grid.MouseUp += (s, e) => OnUp(grid, e);
        }

        public AxHost.State OcxState { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public event _IGRDisplayViewerEvents_MouseUpEventHandler MouseUpEvent;
        /// <summary>Name of the detail grid column under the mouse at the last mouse up ("" when none).</summary>
        public string SelColumnName { get; private set; } = "";

        /// <summary>The report shown; setting it shows it as it is, Refresh regenerates it (raising its Initialize).</summary>
        public GridppReport Report
        {
            get { return report; }
            set { report = value; ShowReport(); }
        }

        public override void Refresh()
        {
            report?.OnInitialize();
            ShowReport();
            base.Refresh();
        }

        void ShowReport()
        {
            grid.DataSource = null;
            grid.Columns.Clear();
            if (report != null && report.Data != null)
            {
                for (int i = 1; i <= report.DetailGrid.Columns.Count; i++)
                {
                    var c = report.DetailGrid.Columns[i];
                    grid.Columns.Add(new DataGridViewTextBoxColumn
                    { Name = c.Name, HeaderText = c.Title ?? c.Name, DataPropertyName = c.Field ?? c.Name, Width = c.Width, Visible = c.Visible });
                }
                grid.DataSource = report.Data;
            }
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var r = ClientRectangle;
            bool chart = report?.Chart != null, table = grid.Columns.Count > 0;
            grid.Visible = table;
            grid.Bounds = chart ? Rectangle.FromLTRB(r.Left, r.Top, r.Right, r.Top + r.Height / 2) : r;
            chartArea = !chart ? Rectangle.Empty : table ? Rectangle.FromLTRB(r.Left, grid.Bottom, r.Right, r.Bottom) : r;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (report?.Chart != null && !chartArea.IsEmpty) report.Chart.Draw(e.Graphics, chartArea);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            OnUp(this, e);
        }

        // Over the grid, the column and the row under the mouse become SelColumnName and the report's current record.
        void OnUp(Control c, MouseEventArgs e)
        {
            SelColumnName = "";
            if (c == grid)
            {
                var hit = grid.HitTest(e.X, e.Y);
                if (hit.ColumnIndex >= 0) SelColumnName = grid.Columns[hit.ColumnIndex].Name;
                if (hit.RowIndex >= 0 && report != null) report.current = ((DataRowView)grid.Rows[hit.RowIndex].DataBoundItem).Row;
            }
            var p = c.PointToScreen(e.Location);
            var b = e.Button == MouseButtons.Right ? GRMouseButton.grmbRight : e.Button == MouseButtons.Middle ? GRMouseButton.grmbMiddle : GRMouseButton.grmbLeft;
            MouseUpEvent?.Invoke(this, new _IGRDisplayViewerEvents_MouseUpEvent(b, p.X, p.Y));
        }
    }

    /// <summary>Report designer: the template file's text in an editor.</summary>
    public class AxGRDesigner : UserControl
    {
        readonly TextBox box = new TextBox
        { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, AcceptsTab = true, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 10) };

        public AxGRDesigner() { Controls.Add(box); }

        /// <summary>The template text being edited.</summary>
        public override string Text { get { return box.Text; } set { box.Text = value; } }
        /// <summary>Whether the text was changed since it was loaded or saved.</summary>
        public bool Modified => box.Modified;

        public bool LoadFromFile(string path)
        {
            box.Text = File.ReadAllText(path);
            box.Modified = false;
            return true;
        }

        /// <summary>Saves the text; a text that is not a valid template throws and nothing is written.</summary>
        public bool SaveToFile(string path)
        {
            new GridppReport().Load(XElement.Parse(box.Text));
            File.WriteAllText(path, box.Text);
            box.Modified = false;
            return true;
        }
    }
}
