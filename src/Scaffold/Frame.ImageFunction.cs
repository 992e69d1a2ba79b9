// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame.Database;
namespace Frame
{
    public static class ImageFunction
    {
        public static Image Get_缩小后的图片(Image a0, int a1) { throw new NotImplementedException(); }
    }
}
