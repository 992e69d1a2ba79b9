// Stands in for the Grid++Report report engine: the report object (grproLib), own code written from its callers.
// Template format (LoadFromFile/SaveToFile; any file extension), plain UTF-8 XML:
//   <Report Title="..">
//     <Fields><Field Name="商品名称" FieldType="grftString" Tag=".."/></Fields>
//     <DetailGrid><Column Name="商品名称" Title="商品名称" Field="商品名称" Width="100" Visible="True" Tag=".."/></DetailGrid>
//     <Chart Name="Chart" Title=".." ChartType="grctPileCol" SeriesCount="1" GroupCount="1" LegendVisible="True"
//            LegendValueVisible="True" ValueVisible="False" ValueFormat="0" YAxisTextFormat="0"/>
//   </Report>
// Attributes are the public properties of IGRField, IGRColumn and IGRChart; absent ones keep their defaults.
// The data comes from Data (a DataTable); fields and detail grid columns are made from it when the template has none.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace grproLib
{
    public enum GRFieldType { grftString, grftInteger, grftFloat, grftDateTime }
    public enum GRChartType { grctGroupCol, grctPileCol, grctLine }
    public enum GRMouseButton { grmbLeft, grmbRight, grmbMiddle }

    public class GridppReport
    {
        readonly List<IGRField> fields = new List<IGRField>();
        readonly List<IGRControl> controls = new List<IGRControl>();
        DataTable data;
        internal DataRow current;
        bool fieldsFromData, columnsFromData;

        public string Title { get; set; }
        public IGRDetailGrid DetailGrid { get; } = new IGRDetailGrid();
        /// <summary>Pages drawn by the last Print when no printer is installed (A4 bitmaps at 100 dpi).</summary>
        public Image[] PrintedPages { get; private set; }
        /// <summary>Raised when a viewer showing the report refreshes it, before it is drawn.</summary>
        public event Action Initialize;

        /// <summary>The detail rows; fields and columns are made from its columns when the template has none.</summary>
        public DataTable Data
        {
            get { return data; }
            set { data = value; current = null; Fill(); }
        }

        public IGRField FieldByName(string name) => fields.FirstOrDefault(f => f.Name == name);
        public IGRColumn ColumnByName(string name) => DetailGrid.Columns.list.FirstOrDefault(c => c.Name == name);
        public IGRControl ControlByName(string name) => controls.FirstOrDefault(c => c.Name == name);
        internal IGRChart Chart => controls.Select(c => c.AsChart).FirstOrDefault(c => c != null);

        public bool LoadFromFile(string path)
        {
            Load(XElement.Load(path));
            return true;
        }

        /// <summary>Saves the template (fields and columns made from the data are not part of it).</summary>
        public bool SaveToFile(string path)
        {
            new XElement("Report", Title == null ? null : new XAttribute("Title", Title),
                new XElement("Fields", fieldsFromData ? null : fields.Select(f => new XElement("Field", Attributes(f)))),
                new XElement("DetailGrid", columnsFromData ? null : DetailGrid.Columns.list.Select(c => new XElement("Column", Attributes(c)))),
                controls.Select(c => new XElement("Chart", new XAttribute("Name", c.Name), Attributes(c.AsChart)))).Save(path);
            return true;
        }

        internal void Load(XElement root)
        {
            if (root.Name != "Report") throw new FormatException("not a report template: <" + root.Name + ">");
            var f = new List<IGRField>(); var c = new List<IGRColumn>(); var k = new List<IGRControl>();
            foreach (var e in root.Elements("Fields").Elements("Field")) f.Add(Read(new IGRField(this), e));
            foreach (var e in root.Elements("DetailGrid").Elements("Column")) c.Add(Read(new IGRColumn(), e));
            foreach (var e in root.Elements("Chart")) k.Add(new IGRControl((string)e.Attribute("Name"), Read(new IGRChart(), e)));
            Title = (string)root.Attribute("Title");
            fields.Clear(); fields.AddRange(f);
            DetailGrid.Columns.list.Clear(); DetailGrid.Columns.list.AddRange(c);
            controls.Clear(); controls.AddRange(k);
            fieldsFromData = columnsFromData = false;
            Fill();
        }

        // Fields and columns the template lacks are made from the data's columns (and remade for new data).
        void Fill()
        {
            if (data == null) return;
            var dcs = data.Columns.Cast<DataColumn>();
            if (fields.Count == 0 || fieldsFromData)
            {
                fields.Clear();
                fields.AddRange(dcs.Select(dc => new IGRField(this) { Name = dc.ColumnName, FieldType = TypeOf(dc.DataType) }));
                fieldsFromData = true;
            }
            var cols = DetailGrid.Columns.list;
            if (cols.Count == 0 || columnsFromData)
            {
                cols.Clear();
                cols.AddRange(dcs.Select(dc => new IGRColumn { Name = dc.ColumnName, Title = dc.ColumnName, Field = dc.ColumnName }));
                columnsFromData = true;
            }
        }

        static GRFieldType TypeOf(Type t) =>
            t == typeof(DateTime) ? GRFieldType.grftDateTime :
            t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte) ? GRFieldType.grftInteger :
            t == typeof(decimal) || t == typeof(double) || t == typeof(float) ? GRFieldType.grftFloat : GRFieldType.grftString;

        /// <summary>The field's value in the current record (the row last clicked in the viewer, else the first row).</summary>
        internal object ValueOf(string field)
        {
            DataRow r = current != null && current.Table == data && current.RowState != DataRowState.Detached ? current
                : data != null && data.Rows.Count > 0 ? data.Rows[0] : null;
            if (r == null || !data.Columns.Contains(field)) return null;
            return r[field] == DBNull.Value ? null : r[field];
        }

        internal void OnInitialize() => Initialize?.Invoke();

        static T Read<T>(T o, XElement e)
        {
            foreach (var p in typeof(T).GetProperties().Where(p => p.CanWrite && e.Attribute(p.Name) != null))
            {
                string s = (string)e.Attribute(p.Name);
                p.SetValue(o, p.PropertyType.IsEnum ? Enum.Parse(p.PropertyType, s) : Convert.ChangeType(s, p.PropertyType, CultureInfo.InvariantCulture));
            }
            return o;
        }

        static IEnumerable<XAttribute> Attributes(object o) => o.GetType().GetProperties()
            .Where(p => p.CanWrite && p.GetValue(o) != null)
            .Select(p => new XAttribute(p.Name, Convert.ToString(p.GetValue(o), CultureInfo.InvariantCulture)));

        /// <summary>
        /// Prints the report: the title, the chart (first page) and the detail rows, page after page. With a printer
        /// installed the pages go to it through a PrintDocument; with none (PrintDocument and PreviewPrintController both
        /// refuse to run then) the same pages are drawn onto A4 bitmaps kept in PrintedPages.
        /// </summary>
        public void Print(bool showPrintDialog)
        {
            int row = 0;
            var doc = new PrintDocument { DocumentName = Title ?? "" };
            doc.BeginPrint += (s, e) => row = 0;
            doc.PrintPage += (s, e) => e.HasMorePages = DrawPage(e.Graphics, e.MarginBounds, ref row);
            if (doc.PrinterSettings.IsValid)
            {
                if (showPrintDialog && new PrintDialog { Document = doc }.ShowDialog() != DialogResult.OK) return;
                doc.Print();
                return;
            }
            var pages = new List<Image>();
            bool more = true;
            while (more)
            {
                var bmp = new Bitmap(827, 1169);
                bmp.SetResolution(100, 100);
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    more = DrawPage(g, new Rectangle(100, 100, 627, 969), ref row);
                }
                pages.Add(bmp);
            }
            PrintedPages = pages.ToArray();
        }

        /// <summary>Draws one page into m from detail row 'row' on; returns whether rows are left for another page.</summary>
        bool DrawPage(Graphics g, Rectangle m, ref int row)
        {
            int y = m.Top;
            using (var font = new Font(FontFamily.GenericSansSerif, 9))
            using (var bold = new Font(font, FontStyle.Bold))
            using (var big = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold))
            {
                if (row == 0 && !string.IsNullOrEmpty(Title))
                {
                    g.DrawString(Title, big, Brushes.Black, new RectangleF(m.Left, y, m.Width, big.Height), new StringFormat { Alignment = StringAlignment.Center });
                    y += big.Height + 10;
                }
                var cols = DetailGrid.Columns.list.Where(c => c.Visible).ToList();
                bool table = data != null && cols.Count > 0;
                if (row == 0 && Chart != null)
                {
                    int h = Math.Min(table ? (m.Bottom - y) / 2 : m.Bottom - y, m.Width * 3 / 4);
                    Chart.Draw(g, new Rectangle(m.Left, y, m.Width, h));
                    y += h + 10;
                }
                if (!table) return false;
                float total = cols.Sum(c => Math.Max(c.Width, 1)), lh = font.Height + 4;
                for (bool header = true; row < data.Rows.Count && y + lh <= m.Bottom; header = false, y += (int)lh)
                {
                    float x = m.Left;
                    foreach (var c in cols)
                    {
                        float w = m.Width * Math.Max(c.Width, 1) / total;
                        object v = header ? c.Title ?? c.Name : data.Columns.Contains(c.Field ?? c.Name) ? data.Rows[row][c.Field ?? c.Name] : null;
                        g.DrawRectangle(Pens.Gray, x, y, w, lh);
                        g.DrawString(Convert.ToString(v), header ? bold : font, Brushes.Black, new RectangleF(x + 2, y + 2, w - 4, lh - 2));
                        x += w;
                    }
                    if (!header) row++;
                }
                return row < data.Rows.Count;
            }
        }
    }

    public class IGRField
    {
        readonly GridppReport report;
        internal IGRField(GridppReport report) { this.report = report; }
        public string Name { get; set; }
        public GRFieldType FieldType { get; set; }
        public string Tag { get; set; }
        /// <summary>Value in the report's current record; null when there is none or it is empty (DBNull).</summary>
        public object Value => report.ValueOf(Name);
    }

    public class IGRColumn
    {
        public string Name { get; set; }
        public string Title { get; set; }
        /// <summary>Name of the data field the column shows (its own Name when absent).</summary>
        public string Field { get; set; }
        public int Width { get; set; } = 100;
        public bool Visible { get; set; } = true;
        public string Tag { get; set; }
    }

    public class IGRColumns
    {
        internal readonly List<IGRColumn> list = new List<IGRColumn>();
        public int Count => list.Count;
        /// <summary>Columns are numbered from 1 to Count.</summary>
        public IGRColumn this[int i] => list[i - 1];
    }

    public class IGRDetailGrid
    {
        public IGRColumns Columns { get; } = new IGRColumns();
    }

    public class IGRControl
    {
        internal IGRControl(string name, IGRChart chart) { Name = name; AsChart = chart; }
        public string Name { get; }
        public IGRChart AsChart { get; }
    }
}
