// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms;
namespace AxgrproLib
{
    public partial class AxGRDisplayViewer : UserControl, ISupportInitialize
    {
        public AxGRDisplayViewer() { }
        public AxHost.State OcxState { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public event AxgrproLib._IGRDisplayViewerEvents_MouseUpEventHandler MouseUpEvent;
        public string SelColumnName;
    }
}
