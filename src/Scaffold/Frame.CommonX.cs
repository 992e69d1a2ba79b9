// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame.Database;
namespace Frame
{
    public static class CommonX
    {
        public static int LoadRegInt(string a0) { throw new NotImplementedException(); }
        public static void RunMethod(object a0, string a1) { throw new NotImplementedException(); }
        public static void SetContainerAllProperty(Control a0, string a1, object a2) { throw new NotImplementedException(); }
    }
}
