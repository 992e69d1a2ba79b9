// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame.Database;
namespace Frame
{
    public enum global_SubTable_Name { Dept, Employee, Finance_ZiChan, HuoWei, Operator, Shop, lib, 小票类别 }
}
