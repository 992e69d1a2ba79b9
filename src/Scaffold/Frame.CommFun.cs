// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame.Database;
namespace Frame
{
    public static class CommFun
    {
        public static decimal To_四舍五入(decimal a0, int a1, string a2) { throw new NotImplementedException(); }
    }
}
