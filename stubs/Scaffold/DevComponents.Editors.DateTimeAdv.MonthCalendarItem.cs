// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms;
namespace DevComponents.Editors.DateTimeAdv
{
    public partial class MonthCalendarItem
    {
        public DateTime[] AnnuallyMarkedDates;
        public DevComponents.DotNetBar.ElementStyle BackgroundStyle;
        public bool ClearButtonVisible;
        public DevComponents.DotNetBar.ElementStyle CommandsBackgroundStyle;
        public DateTime DisplayMonth;
        public DateTime[] MarkedDates;
        public DateTime[] MonthlyMarkedDates;
        public DevComponents.DotNetBar.ElementStyle NavigationBackgroundStyle;
        public bool TodayButtonVisible;
        public DayOfWeek[] WeeklyMarkedDays;
    }
}
