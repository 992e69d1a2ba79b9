/*
 * Splits stock of a larger-unit goods item into its smaller-unit goods item in a modal dialog. The
 * caller must set _oGoods_大单位 and _oNowLib before showing the dialog: Load uses the larger item's
 * 拆后ID to look up the smaller item, and btn_Ok_Click reads the stock row. While the user types,
 * the larger-unit quantity is multiplied by 拆零比率 to give the smaller-unit quantity. On OK the
 * input is validated and confirmed, a signature is taken, and an o_ChaiLing record is built and
 * passed to Biz_Transact_Stock.Auditing_药品拆零; the dialog returns OK only if that call reports no
 * error.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
namespace Common
{
    /// <summary>
    /// 拆分商品
    /// </summary>
    public class FrmD_商品拆分 : FrmBaseDialog
    {
        #region 变量
        /// <summary>
        /// 大拆零前的商品
        /// </summary>
        public Parameters.o_Goods _oGoods_大单位 = null;
        /// <summary>
        /// 待拆分的库存
        /// </summary>
        public Parameters.o_NowLib _oNowLib = null;
        /// <summary>
        /// 小拆零后的商品
        /// </summary>
        private Parameters.o_Goods _oGoods_小单位 = null;
        #endregion

        #region 创建实例的构造器
        /// <summary>
        /// 创建实例的构造器
        /// </summary>
        public FrmD_商品拆分()
        {
            InitializeComponent();
        }
        #endregion

        #region 加载
        /// <summary>
        /// 加载拆后商品并初始化数量与单位
        /// </summary>
        private void FrmD_商品拆分_Load(object sender, EventArgs e)
        {
            // If no smaller-unit goods is found for 拆后ID, the split cannot be recorded, so the
            // dialog warns and closes.
            _oGoods_小单位 = biz_Goods.Query_oByID(_oGoods_大单位.拆后ID.ToString());
            if (_oGoods_小单位 == null)
            {
                MessageBox.Show("由于系统数据状态的原因，该商品不允许拆零！");
                this.Close();
            }
            else
            {
                txt_大单位数量.Text = "1";
                lb_大单位.Text = _oGoods_大单位.单位;
                txt_小单位数量.Text = _oGoods_大单位.拆零比率.ToString("F0");
                lb_小单位.Text = _oGoods_小单位.单位;
                txt_大单位数量.Focus();
            }
        }
        #endregion

        #region 确定
        /// <summary>
        /// 确定 
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Only blank input is rejected here; the value is parsed with DataType.strToDecimal in
            // the next checks.
            if (txt_大单位数量.Text.Trim() == "")
            {
                MessageBox.Show("拆分数量不允许为空！", "提 示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_大单位数量.Focus();
                return;
            }          

            // The entered quantity is in larger units and is compared with the stock row's 数量, so
            // splitting exactly the whole stock is allowed.
            if (DataType.strToDecimal(txt_大单位数量.Text) > _oNowLib.数量)
            {
                MessageBox.Show("拆分数量不能大于库存数量！", "提 示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_大单位数量.Focus();
                return;
            }

            string s = "即将把 " + DataType.strToDecimal(txt_大单位数量.Text) + _oGoods_大单位.单位 + " 的 “" + _oGoods_大单位.品名 +
                "” 拆分为 " + DataType.strToDecimal(txt_小单位数量.Text) + _oGoods_小单位.单位 + " 的 “" + _oGoods_小单位.品名 + "”。\r\n\r\n确定继续吗?";
            if (MessageBox.Show(s, "提 示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK) return;

            //签名
            FrmD_密码签字 frmD = new FrmD_密码签字();
            frmD.lb_Caption.Text = "商品拆零";
            frmD._is_允许选择操作员 = true;
            // Cancelling the signature dialog ends the click with nothing recorded.
            if (frmD.ShowDialog() != DialogResult.OK) return;

            //拆零记录
            Parameters.o_ChaiLing o_chaiLing = new Parameters.o_ChaiLing();
            // The signer chosen in the signature dialog is stored as 审核人, and the logged-in
            // operator is stored as 操作员, so the two can differ.
            o_chaiLing.审核人 = frmD._Operator.姓名;
            o_chaiLing.仓库ID = _oNowLib.仓库ID;
            o_chaiLing.操作员 = global_Set.sNowOperatorName;
            o_chaiLing.拆后包装 = _oGoods_小单位.包装;
            o_chaiLing.拆后仓库ID = _oNowLib.仓库ID;
            o_chaiLing.拆后产品ID = _oGoods_小单位.商品ID;
            o_chaiLing.拆后单位 = _oGoods_小单位.单位;
            o_chaiLing.拆后规格 = _oGoods_小单位.规格;
            o_chaiLing.拆后货位 = _oNowLib.货位;
            // Cost per smaller unit is the larger unit's cost divided by the ratio, rounded to 4
            // places, e.g. 12.00 / 10 gives 1.2000.
            o_chaiLing.拆后进价 = CommFun.To_四舍五入(_oNowLib.实际进价 / _oGoods_大单位.拆零比率, 4, "单价");
            // Read from the read-only smaller-quantity box, which the TextChanged handler keeps
            // equal to larger quantity × ratio.
            o_chaiLing.拆后数量 = DataType.strToDecimal(txt_小单位数量.Text);
            o_chaiLing.拆零备注 = "";
            o_chaiLing.拆零比率 = _oGoods_大单位.拆零比率;
            o_chaiLing.拆零日期 = global_Set.Database_Date;
            o_chaiLing.拆零时间 = DateTime.Now;
            o_chaiLing.拆前数量 = DataType.strToDecimal(txt_大单位数量.Text);
            o_chaiLing.产品ID = _oGoods_大单位.商品ID;
            o_chaiLing.货位 = _oNowLib.货位;
            o_chaiLing.进价 = _oNowLib.实际进价;
            o_chaiLing.门店ID = _oNowLib.门店ID;
            o_chaiLing.批号 = _oNowLib.批号;
            o_chaiLing.有效期 = _oNowLib.有效期;
            // Stock quantity before the split, kept with the record.
            o_chaiLing.原库存量 = _oNowLib.数量;
            o_chaiLing.库存ID = _oNowLib.库存ID;

            //执行拆零操作
            string fhz = Biz_Transact_Stock.Auditing_药品拆零(o_chaiLing);
            // A non-empty return string is an error message; the dialog stays open so the user can
            // retry or cancel.
            if (fhz != "")
            {
                MessageBox.Show(fhz, "提 示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // btn_Ok's own DialogResult is None, so this assignment is the only place a successful
            // split closes the dialog.
            this.DialogResult = DialogResult.OK;

        }
        #endregion

        #region 改变大单位数量 自动计算出小单位数量
        /// <summary>
        /// Recomputes the smaller-unit quantity on every edit of the larger-unit quantity.
        /// </summary>
        private void txt_大单位数量_TextChanged(object sender, EventArgs e)
        {
            decimal da = DataType.strToDecimal(txt_大单位数量.Text);
            // For example, 1.26 packs at a ratio of 10 gives 12.6, shown (and split) as 12.6.
            decimal db = da * _oGoods_大单位.拆零比率;
            txt_小单位数量.Text = db.ToString("0.####");
        }
        #endregion

        #region 回车确定
        /// <summary>
        /// AcceptButton is null, so Enter is handled here and fires the same validation path as
        /// clicking OK.
        /// </summary>
        private void txt_大单位数量_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btn_Ok.PerformClick();
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX3;
        private Frame.TextNumBox txt_小单位数量;
        private System.Windows.Forms.Label lb_大单位;
        private System.Windows.Forms.Label lb_小单位;
        private Frame.TextNumBox txt_大单位数量;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_小单位数量 = new Frame.TextNumBox();
            this.lb_大单位 = new System.Windows.Forms.Label();
            this.lb_小单位 = new System.Windows.Forms.Label();
            this.txt_大单位数量 = new Frame.TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.TabIndex = 1;
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 169);
            this.panel_Bottom.Size = new System.Drawing.Size(461, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(220, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(461, 40);
            this.lb_Caption.Text = "商品拆分";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(364, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(461, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_大单位数量);
            this.panel_Main.Controls.Add(this.lb_小单位);
            this.panel_Main.Controls.Add(this.lb_大单位);
            this.panel_Main.Controls.Add(this.labelX3);
            this.panel_Main.Controls.Add(this.txt_小单位数量);
            this.panel_Main.Size = new System.Drawing.Size(461, 213);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.txt_小单位数量, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX3, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_大单位, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_小单位, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_大单位数量, 0);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(204, 60);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(20, 23);
            this.labelX3.TabIndex = 135;
            this.labelX3.Text = "=";
            // 
            // txt_小单位数量
            // 
            this.txt_小单位数量.allowDown = true;
            this.txt_小单位数量.allowEnter = true;
            this.txt_小单位数量.AllowNegative = false;
            this.txt_小单位数量.allowUp = true;
            this.txt_小单位数量.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.txt_小单位数量.Border.Class = "TextBoxBorder";
            this.txt_小单位数量.DecimalPlaces = 0;
            this.txt_小单位数量.InputType = Frame.TextNumBox.enumInputType.Integer;
            this.txt_小单位数量.Location = new System.Drawing.Point(254, 60);
            this.txt_小单位数量.Name = "txt_小单位数量";
            this.txt_小单位数量.ReadOnly = true;
            this.txt_小单位数量.Size = new System.Drawing.Size(49, 23);
            this.txt_小单位数量.TabIndex = 132;
            // 
            // lb_大单位
            // 
            this.lb_大单位.BackColor = System.Drawing.Color.White;
            this.lb_大单位.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_大单位.ForeColor = System.Drawing.Color.Gray;
            this.lb_大单位.Location = new System.Drawing.Point(126, 59);
            this.lb_大单位.Name = "lb_大单位";
            this.lb_大单位.Size = new System.Drawing.Size(47, 23);
            this.lb_大单位.TabIndex = 140;
            this.lb_大单位.Text = "大单位";
            this.lb_大单位.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_小单位
            // 
            this.lb_小单位.BackColor = System.Drawing.Color.White;
            this.lb_小单位.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_小单位.ForeColor = System.Drawing.Color.Gray;
            this.lb_小单位.Location = new System.Drawing.Point(304, 60);
            this.lb_小单位.Name = "lb_小单位";
            this.lb_小单位.Size = new System.Drawing.Size(47, 23);
            this.lb_小单位.TabIndex = 143;
            this.lb_小单位.Text = "小单位";
            this.lb_小单位.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_大单位数量
            // 
            this.txt_大单位数量.allowDown = true;
            this.txt_大单位数量.allowEnter = true;
            this.txt_大单位数量.AllowNegative = false;
            this.txt_大单位数量.allowUp = true;
            this.txt_大单位数量.Border.Class = "TextBoxBorder";
            this.txt_大单位数量.DecimalPlaces = 4;
            this.txt_大单位数量.FocusHighlightEnabled = true;
            this.txt_大单位数量.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_大单位数量.Location = new System.Drawing.Point(78, 59);
            this.txt_大单位数量.Name = "txt_大单位数量";
            this.txt_大单位数量.Size = new System.Drawing.Size(48, 23);
            this.txt_大单位数量.TabIndex = 0;
            this.txt_大单位数量.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_大单位数量_KeyDown);
            this.txt_大单位数量.TextChanged += new System.EventHandler(this.txt_大单位数量_TextChanged);
            // 
            // FrmD_商品拆分
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(461, 253);
            this.Name = "FrmD_商品拆分";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_商品拆分_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
