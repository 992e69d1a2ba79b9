/*
 * Collects two numbers for each of seven barcode fields (batch number, expiry year, month and day,
 * production year, month and day) and joins them into one rule string. OK stores that string in
 * str_规则 and closes with DialogResult.OK. The test button parses the sample barcode with the
 * current rule through biz_Goods and shows the results.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    public partial class FrmD_商品条码设置 : FrmBaseDialog
    {
        /// <summary>
        /// Filled by btn_Ok_Click, so it holds the rule only after an OK close.
        /// </summary>
        public string str_规则;

        public FrmD_商品条码设置()
        {
            InitializeComponent();
        }

        private void FrmD_商品条码设置_Load(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Each field adds "name，first，second；" with full-width separators; for example, boxes 1
        /// and 8 give "批号，1，8；". The local variable hides the field.
        /// </summary>
        string get_条码规则()
        {
            string str_规则 = "";
            //批号
            str_规则 += "批号，" + txt_批号1.Text + "，" + txt_批号2.Text + "；";
            //有效期年
            str_规则 += "有效期年，" + txt_有效期年1.Text + "，" + txt_有效期年2.Text + "；";
            //有效期月
            str_规则 += "有效期月，" + txt_有效期月1.Text + "，" + txt_有效期月2.Text + "；";
            //有效期日
            str_规则 += "有效期日，" + txt_有效期日1.Text + "，" + txt_有效期日2.Text + "；";
            //生产年
            str_规则 += "生产年，" + txt_生产年1.Text + "，" + txt_生产年2.Text + "；";
            //生产月
            str_规则 += "生产月，" + txt_生产月1.Text + "，" + txt_生产月2.Text + "；";
            //生产日 
            str_规则 += "生产日，" + txt_生产日1.Text + "，" + txt_生产日2.Text + "；";
            return str_规则;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            str_规则 = get_条码规则();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn_测试_Click(object sender, EventArgs e)
        {
            // The rule is rebuilt from the boxes and never assigned to str_规则.
            string str_测试规则 = get_条码规则();
            lb_条码.Text = "";
            string str_批号 = biz_Goods.get_条码批号(str_测试规则, txt_条码.Text);
            if (str_批号 != "")
                lb_条码.Text += "批号：" + str_批号;
            // DateTime.MinValue counts as no date, and an empty batch string counts as no batch.
            DateTime date_有效期 = biz_Goods.get_条码有效期(str_测试规则, txt_条码.Text);
            if (date_有效期 != DateTime.MinValue)
                lb_条码.Text += "   有效期：" + date_有效期.ToString("yyyy-MM-dd");
            DateTime date_生产日 = biz_Goods.get_条码生产日期(str_测试规则, txt_条码.Text);
            if (date_生产日 != DateTime.MinValue)
                lb_条码.Text += "   生产日期：" + date_生产日.ToString("yyyy-MM-dd");
        }
    }
}
