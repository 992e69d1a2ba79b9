// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame.Database;
namespace Frame.Library
{
    public static class ERROR
    {
        public static void MessageBoxShow(string a0) { throw new NotImplementedException(); }
    }
}
