// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame; using Frame.Database;
namespace Common
{
    public partial class DateInterval : UserControl
    {
        public DateTime _BeginDate;
        public DateTime _CurrentDate;
        public DateTime _EndDate;
        public bool _IsHorizontal;
    }
}
