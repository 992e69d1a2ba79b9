// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms;
namespace grproLib
{
    public enum GRFieldType { grftDateTime, grftFloat, grftInteger, grftString }
}
