// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public static class biz_BusyState
    {
        public static bool Set_BusyPiao(BusyState_功能 a0, int a1) { throw new NotImplementedException(); }
        public static BusyType TestBusy(BusyState_功能 a0, int a1) { throw new NotImplementedException(); }
        public static BusyType TestBusy(BusyState_功能 a0, int a1, ref int a2) { throw new NotImplementedException(); }
    }
}
