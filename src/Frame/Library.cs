/*
 * A standard error message box titled 错误, and the common date format: four-digit year, month and
 * day joined by hyphens.
 */
using System.Windows.Forms;

namespace Frame.Library
{
    public static class ERROR
    {
        public static void MessageBoxShow(string message)
        {
            MessageBox.Show(message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    public static class Format
    {
        /// <summary>常用日期格式</summary>
        public const string Format_Date_Normal = "yyyy-MM-dd";
    }
}
