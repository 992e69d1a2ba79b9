// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame.Database;
namespace Frame
{
    public static class CommonFunction
    {
        public static Image GetImageResource(string a0) { throw new NotImplementedException(); }
        public static void setReadOnly(Control a0, bool a1, System.Collections.Generic.List<System.Windows.Forms.Control> a2) { throw new NotImplementedException(); }
    }
}
