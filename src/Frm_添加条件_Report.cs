/*
 * Collects one filter condition (comparison operator plus value) for a report field. Setting
 * DataType rebuilds the operator list and switches the value box between numeric and text input.
 * Until it is set, the list keeps all eight operators the designer added. The OK handler validates
 * the value against the same type and only then closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using grproLib;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using System.Text.RegularExpressions;

namespace Common
{
    public partial class Frm_添加条件_Report : FrmBaseDialog
    {


        public Frm_添加条件_Report()
        {
            InitializeComponent();
        }

        void set控件数据类型()
        {
            // The list is cleared first, so a type other than float, integer, string or date-time
            // leaves it empty and OK can never pass the operator check.
            cb_符号.Items.Clear();
            if (_DataType == GRFieldType.grftFloat || _DataType == GRFieldType.grftInteger)
            {
                cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
                txt_条件值.InputType = TextNumBox.enumInputType.数值型;
            }
            if (_DataType == GRFieldType.grftString)
            {
                cb_符号.Items.AddRange(new object[] { 包含, 等于, 开头, 不等于  });
                txt_条件值.InputType = TextNumBox.enumInputType.文本型;
            }
            if (_DataType == GRFieldType.grftDateTime)
            {
                cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
                txt_条件值.InputType = TextNumBox.enumInputType.文本型;
            }
        }

        public GRFieldType DataType
        {
            get { return _DataType; }
            set
            {
                _DataType = value;
                set控件数据类型();
            }
        }

        public int _iDgv当前列;
        public int _iDgv当前行;

        GRFieldType _DataType;

        /// <summary>
        /// The OK button's DialogResult is None, so the dialog stays open on every failed check
        /// below and closes only through the last two lines.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (cb_符号.SelectedIndex < 0)
            {
                MessageBox.Show("请选择条件的比较符号");
                return;
            }

            switch (_DataType)
            {
                // Numbers must parse as decimal: "12.5" passes, while "abc" shows the message and
                // returns.
                case GRFieldType.grftFloat:
                case GRFieldType.grftInteger:
                    {
                        try
                        {
                            decimal d = decimal.Parse(txt_条件值.Text);
                        }
                        catch
                        {
                            MessageBox.Show("输入的条件值不是货币型或数值型");
                            return;
                        }
                    }
                    break;
                case GRFieldType.grftDateTime:
                    {
                        //检查日期合法性
                        try
                        {
                            //检查输入格式是否是2010-03-01此类日期格式
                            Regex reg = new Regex(@"^\d{4}-\d{1,2}-\d{1,2}$");
                            // The pattern needs a four-digit year and one- or two-digit month and
                            // day, so "2010-3-1" passes. DateTime.Parse then throws on dates such
                            // as "2010-13-40".
                            if (!reg.IsMatch(txt_条件值.Text))
                                throw new Exception();

                            DateTime dt = DateTime.Parse(txt_条件值.Text);
                            if (!txt_条件值.Text.Contains("-") ||
                                txt_条件值.Text.Contains("--"))
                                 throw new Exception();
                        }
                        catch
                        {
                            MessageBox.Show("输入的条件值格式不正确，请输入（年-月-日）类型的字符");
                            return;
                        }
                    }
                    break;
            }
            // String fields get no value check, so an empty value is accepted.
            this.DialogResult = DialogResult.OK;

            this.Close();
        }
    }
}
