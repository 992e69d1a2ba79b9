/*
 * A user control holding a start date picker and an end date picker with a "至" label between them.
 * _IsHorizontal places the label and the end picker either to the right of the start picker or
 * below it. _BeginDate and _EndDate read and write the pickers directly, while _CurrentDate is a
 * plain stored value tied to neither picker.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 日期区间：起始日期、截止日期，横向或纵向排列
    /// </summary>
    public class DateInterval : UserControl
    {
        private DateTimePicker dtp_起始 = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 145 };
        private DateTimePicker dtp_截止 = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 145 };
        private Label lb_至 = new Label { Text = "至", AutoSize = true };
        private bool _is横向 = true;

        public DateInterval()
        {
            Controls.AddRange(new Control[] { dtp_起始, lb_至, dtp_截止 });
            // Setting the property here, after the controls are added, gives the label and the end
            // picker their first positions.
            _IsHorizontal = true;
        }

        public DateTime _BeginDate { get { return dtp_起始.Value; } set { dtp_起始.Value = value; } }
        public DateTime _EndDate { get { return dtp_截止.Value; } set { dtp_截止.Value = value; } }
        public DateTime _CurrentDate { get; set; }

        /// <summary>横向：起始 至 截止 排成一行；否则上下两行</summary>
        public bool _IsHorizontal
        {
            get { return _is横向; }
            set
            {
                _is横向 = value;
                // Horizontal: beside the 145-pixel start picker, the label sits at x 148 and the
                // end picker at x 170. Vertical: both drop one picker height, and the end picker
                // is indented to x 25.
                lb_至.Location = _is横向 ? new System.Drawing.Point(dtp_起始.Width + 3, 4) : new System.Drawing.Point(0, dtp_起始.Height + 4);
                dtp_截止.Location = _is横向 ? new System.Drawing.Point(dtp_起始.Width + 25, 0) : new System.Drawing.Point(25, dtp_起始.Height);
            }
        }
    }
}
