// Stands in for the DevComponents DotNetBar suite: its editors (combo items, the date input and its settings).
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>
    /// Only Custom and Long are declared here; DotNetBar's eDateTimePickerFormat also has Short,
    /// among other values.
    /// </summary>
    public enum eDateTimePickerFormat { Custom, Long }

    /// <summary>An item of a ComboBoxEx; the box shows its Text.</summary>
    public class ComboItem : Component
    {
        public string Text { get; set; }
        public override string ToString() { return Text ?? ""; }
    }

    /// <summary>Settings of the date input's drop-down button (DateTimeInput.ButtonDropDown).</summary>
    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>Settings of the date input's drop-down calendar (DateTimeInput.MonthCalendar).</summary>
    public class MonthCalendarItem
    {
        public DateTime[] AnnuallyMarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MonthlyMarkedDates { get; set; } = new DateTime[0];
        public DayOfWeek[] WeeklyMarkedDays { get; set; } = new DayOfWeek[0];
        public DateTime DisplayMonth { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>A DateTimePicker that can also be empty: it starts empty, Value = DateTime.MinValue empties it, an
    /// empty input shows nothing, its Value reads DateTime.MinValue and its Text "". Text set to a date sets Value.</summary>
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        private bool empty = true;
        private bool setting;
        private string customFormat;
        private eDateTimePickerFormat format = eDateTimePickerFormat.Long;

        public DateTimeInput() { ApplyFormat(); }

        public bool AutoAdvance { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();

        public new string CustomFormat
        {
            get { return customFormat; }
            set { customFormat = value; ApplyFormat(); }
        }

        public new eDateTimePickerFormat Format
        {
            get { return format; }
            set { format = value; ApplyFormat(); }
        }

        public new DateTime Value
        {
            get { return empty ? DateTime.MinValue : base.Value; }
            set
            {
                bool wasEmpty = empty;
                empty = value == DateTime.MinValue;
                ApplyFormat();
                setting = true;
                try
                {
                    if (!empty && base.Value != value) base.Value = value;
                    else if (wasEmpty != empty) OnValueChanged(EventArgs.Empty);
                }
                finally { setting = false; }
            }
        }

        public override string Text
        {
            get { return empty ? "" : base.Value.ToString(Pattern); }
            set
            {
                DateTime d;
                if (string.IsNullOrWhiteSpace(value)) Value = DateTime.MinValue;
                else if (DateTime.TryParse(value, out d)) Value = d;
            }
        }

        private string Pattern
        {
            get
            {
                return format == eDateTimePickerFormat.Custom && !string.IsNullOrEmpty(customFormat)
                    ? customFormat : CultureInfo.CurrentCulture.DateTimeFormat.LongDatePattern;
            }
        }

        private void ApplyFormat()
        {
            base.Format = DateTimePickerFormat.Custom;
            base.CustomFormat = empty ? " " : Pattern;
        }

        /// <summary>A date the user picks fills an empty input.</summary>
        protected override void OnValueChanged(EventArgs e)
        {
            if (empty && !setting) { empty = false; ApplyFormat(); }
            base.OnValueChanged(e);
        }

        protected override void OnCloseUp(EventArgs e)
        {
            base.OnCloseUp(e);
            if (empty) OnValueChanged(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
