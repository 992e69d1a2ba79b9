// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms;
namespace grproLib
{
    public interface IGRChart
    {
        grproLib.GRChartType ChartType { get; set; }
        short GroupCount { get; set; }
        bool LegendValueVisible { get; set; }
        bool LegendVisible { get; set; }
        short SeriesCount { get; set; }
        string Title { get; set; }
        string ValueFormat { get; set; }
        bool ValueVisible { get; set; }
        string YAxisTextFormat { get; set; }
        void set_GroupLabel(short a0, string a1);
        void set_SeriesLabel(short a0, string a1);
        void set_Value(short a0, short a1, double a2);
    }
}
