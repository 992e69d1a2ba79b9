// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms;
namespace AxgrproLib
{
    public delegate void _IGRDisplayViewerEvents_MouseUpEventHandler(object a0, AxgrproLib._IGRDisplayViewerEvents_MouseUpEvent a1);
}
