// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms;
namespace grproLib
{
    public interface GridppReport
    {
        grproLib.IGRColumn ColumnByName(string a0);
        grproLib.IGRControl ControlByName(string a0);
        grproLib.IGRDetailGrid DetailGrid { get; set; }
        grproLib.IGRField FieldByName(string a0);
        bool LoadFromFile(string a0);
        void Print(bool a0);
    }
}
