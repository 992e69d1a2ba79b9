// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public enum BusyState_功能 { 无效, 结帐, 调库修改, 调库退货录入, 销售作废, 销售修改, 销售冲单修改, 销售录入, 销售退货修改 }
}
