// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame.Database;
namespace Frame
{
    public enum Type_Shop { 只零售, 批发, 批发总店, 批发门店, 药品总店, 请选择, 零售 }
}
