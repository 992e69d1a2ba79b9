// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms;
namespace DevComponents.Editors.DateTimeAdv
{
    public partial class DateTimeInput : Control
    {
        public bool AutoAdvance;
        public DevComponents.DotNetBar.ElementStyle BackgroundStyle;
        public DevComponents.Editors.InputButtonSettings ButtonDropDown;
        public string CustomFormat;
        public DevComponents.Editors.eDateTimePickerFormat Format;
        public DevComponents.Editors.DateTimeAdv.MonthCalendarItem MonthCalendar;
        public DevComponents.DotNetBar.eDotNetBarStyle Style;
        public DateTime Value;
    }
}
