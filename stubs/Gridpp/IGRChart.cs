// Stands in for the Grid++Report report engine: its chart control (ControlByName("Chart").AsChart), own code written
// from its callers. It holds series × groups values with their labels and draws them as columns (grouped or piled)
// or lines, with a Y axis, group labels, an optional legend and optional value texts.
using System;
using System.Drawing;
using System.Linq;

namespace grproLib
{
    public class IGRChart
    {
        static readonly Color[] colors = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Orange, Color.MediumPurple, Color.Teal, Color.Goldenrod, Color.SlateGray };
        static readonly SolidBrush[] brushes = colors.Select(c => new SolidBrush(c)).ToArray();
        static readonly Pen[] pens = colors.Select(c => new Pen(c, 2)).ToArray();
        short series = 1, groups = 1;
        double[,] values = new double[1, 1];
        string[] seriesLabels = new string[1], groupLabels = new string[1];

        public string Title { get; set; }
        public GRChartType ChartType { get; set; }
        public bool LegendVisible { get; set; } = true;
        /// <summary>Whether legend entries show the series colour box.</summary>
        public bool LegendValueVisible { get; set; } = true;
        public bool ValueVisible { get; set; }
        public string ValueFormat { get; set; } = "0.##";
        public string YAxisTextFormat { get; set; } = "0.##";

        public short SeriesCount { get { return series; } set { series = value; Resize(); } }
        public short GroupCount { get { return groups; } set { groups = value; Resize(); } }

        void Resize()
        {
            var v = new double[Math.Max((int)series, 0), Math.Max((int)groups, 0)];
            for (int s = 0; s < Math.Min(v.GetLength(0), values.GetLength(0)); s++)
                for (int g = 0; g < Math.Min(v.GetLength(1), values.GetLength(1)); g++) v[s, g] = values[s, g];
            values = v;
            Array.Resize(ref seriesLabels, v.GetLength(0));
            Array.Resize(ref groupLabels, v.GetLength(1));
        }

        public void set_SeriesLabel(short s, string label) => seriesLabels[s] = label;
        public void set_GroupLabel(short g, string label) => groupLabels[g] = label;
        public void set_Value(short s, short g, double value) => values[s, g] = value;
        public string get_SeriesLabel(short s) => seriesLabels[s];
        public string get_GroupLabel(short g) => groupLabels[g];
        public double get_Value(short s, short g) => values[s, g];

        internal void Draw(Graphics gr, Rectangle r)
        {
            int ns = values.GetLength(0), ng = values.GetLength(1);
            var font = SystemFonts.DefaultFont;
            var center = new StringFormat { Alignment = StringAlignment.Center };
            int top = r.Top + 4;
            if (!string.IsNullOrEmpty(Title))
            {
                gr.DrawString(Title, font, Brushes.Black, new RectangleF(r.Left, top, r.Width, font.Height), center);
                top += font.Height + 4;
            }
            int legend = LegendVisible && ns > 0 ? 110 : 0;
            var plot = Rectangle.FromLTRB(r.Left + 50, top + font.Height, r.Right - 10 - legend, r.Bottom - font.Height - 8);
            if (plot.Width < 10 || plot.Height < 10) return;
            bool pile = ChartType == GRChartType.grctPileCol;
            double hi = 0, lo = 0;
            for (int g = 0; g < ng; g++)
                for (int s = 0; s < ns; s++)
                {
                    double sum = pile ? Enumerable.Range(0, s + 1).Sum(k => values[k, g]) : values[s, g];
                    hi = Math.Max(hi, sum); lo = Math.Min(lo, sum);
                }
            if (hi == lo) hi = lo + 1;
            Func<double, float> Y = v => (float)(plot.Bottom - (v - lo) / (hi - lo) * plot.Height);
            for (int i = 0; i <= 5; i++)   // Y axis with 6 ticks
            {
                double v = lo + (hi - lo) * i / 5;
                gr.DrawLine(Pens.LightGray, plot.Left, Y(v), plot.Right, Y(v));
                gr.DrawString(v.ToString(YAxisTextFormat), font, Brushes.Black, r.Left + 2, Y(v) - font.Height / 2);
            }
            gr.DrawRectangle(Pens.Black, plot);
            float gw = ng > 0 ? (float)plot.Width / ng : 0;
            var last = new PointF[ns];
            for (int g = 0; g < ng; g++)
            {
                float x0 = plot.Left + g * gw, cx = x0 + gw / 2;
                if (!string.IsNullOrEmpty(groupLabels[g]))
                    gr.DrawString(groupLabels[g], font, Brushes.Black, new RectangleF(x0 - gw, plot.Bottom + 2, gw * 3, font.Height), center);
                double below = 0;
                for (int s = 0; s < ns; s++)
                {
                    var brush = brushes[s % colors.Length];
                    double v = values[s, g];
                    PointF at;
                    if (ChartType == GRChartType.grctLine)
                    {
                        at = new PointF(cx, Y(v));
                        if (g > 0) gr.DrawLine(pens[s % colors.Length], last[s], at);
                        gr.FillEllipse(brush, at.X - 3, at.Y - 3, 6, 6);
                        last[s] = at;
                    }
                    else
                    {
                        float bw = pile ? gw * 0.6f : gw * 0.8f / ns, x = pile ? cx - bw / 2 : x0 + gw * 0.1f + s * bw;
                        float y1 = Y(pile ? below + v : v), y2 = Y(pile ? below : 0);
                        gr.FillRectangle(brush, x, Math.Min(y1, y2), Math.Max(bw, 1), Math.Abs(y2 - y1));
                        at = new PointF(x + bw / 2, Math.Min(y1, y2));
                        below += pile ? v : 0;
                    }
                    if (ValueVisible)
                        gr.DrawString(v.ToString(ValueFormat), font, Brushes.Black, new RectangleF(at.X - 40, at.Y - font.Height, 80, font.Height), center);
                }
            }
            for (int s = 0; s < ns && legend > 0; s++)
            {
                int y = plot.Top + s * (font.Height + 4), x = plot.Right + 10;
                if (LegendValueVisible) gr.FillRectangle(brushes[s % colors.Length], x, y + 2, 12, font.Height - 4);
                gr.DrawString(seriesLabels[s] ?? "", font, Brushes.Black, x + 16, y);
            }
        }
    }
}
