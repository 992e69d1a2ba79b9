/*
 * Adds, edits or views one wholesale customer record held in an o_Customer_P object. On load,
 * ShowTexts copies the record into the controls. OK runs Save, which checks the name, copies the
 * controls back into the same object and stores it through biz_Customer_P.Add or Modify depending
 * on 顾客ID. The four approval steps (sales, quality management, finance, quality lead) are signed
 * in that order through a password dialog, and the withdraw button clears all of them. The
 * customer-personnel tab is shown and filled only in read-only mode. Callers set the public fields
 * before showing the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Frame;
using Frame.Database;
using Frame.MyControls;
using Parameters;

namespace Common
{
    /// <summary>
    /// 批发顾客录入窗口：新增、修改、查看（证照、联系、付款、四步审核签字、客户人员）
    /// </summary>
    public partial class FrmD_InputCustomer_P : FrmBaseDialog
    {
        /// <summary>
        /// Defaults: an empty operation type makes ShowTexts disable the main panel, a null record
        /// makes Save create a new one, and saving to the database is on.
        /// </summary>
        public FrmD_InputCustomer_P()
        {
            this._strOperatorType = "";
            this._oCustomer_P = null;
            this._strObjectName = "客户";
            this.is保存数据 = true;
            this.is_窗口只读 = false;
            InitializeComponent();
        }

        /// <summary>新增 / 修改 / 查看</summary>
        public string _strOperatorType;
        /// <summary>
        /// Save writes the edited values into this same instance, so after OK the caller can read
        /// them here even when is保存数据 is false; a null value is replaced by a new object inside
        /// Save.
        /// </summary>
        public o_Customer_P _oCustomer_P;
        private string _strObjectName;
        /// <summary>
        /// When false, checkOk_保存前 skips every check and Save only fills _oCustomer_P without
        /// touching the database.
        /// </summary>
        public bool is保存数据;
        /// <summary>
        /// Either this flag or the operation type "查看" puts the form into read-only mode in the
        /// Load handler.
        /// </summary>
        public bool is_窗口只读;

        private Label label1, label2, label3, label4, label5, label6, label7, label8, lb_付款预警天数, lb_传真, lb_信用额度,
            lb_公司电话, lb_医疗机构诊疗科目, lb_填报人, lb_委托书有效期, lb_审批意见, lb_审批签日期, lb_审核编号, lb_审核说明, lb_客户名称, lb_客户机构, lb_客户档案编号,
            lb_帐号, lb_应付额, lb_应收额, lb_开户行, lb_所属区域, lb_拼音码, lb_电子邮件, lb_税号, lb_联系人, lb_联系电话, lb_营业执照发照机关, lb_营业执照有效期,
            lb_营业执照法人, lb_营业执照注册号, lb_营业执照注册资金, lb_营业执照经营方式, lb_认证证书有效期, lb_许可证发证机关, lb_许可证号, lb_许可证注册地址, lb_详细地址,
            lb_负责人, lb_财务部审核意见, lb_财务部签日期, lb_质保协议有效期, lb_质量管理部意见, lb_质量管理部签日期, lb_邮政编码, lb_销售部审核意见, lb_默认付款方式;
        private TextNumBox txt_付款预警天数, txt_传真, txt_住所, txt_信用额度, txt_公司电话, txt_医疗机构诊疗科目, txt_填报人, txt_备案凭证编号, txt_审批意见,
            txt_审批签名, txt_审核编号, txt_客户档案编号, txt_帐号, txt_应付额, txt_应收额, txt_开户行, txt_拼音码, txt_电子邮件, txt_税号, txt_联系人,
            txt_联系电话, txt_药品经营范围控制, txt_营业执照发照机关, txt_营业执照法人, txt_营业执照注册号, txt_营业执照注册资金, txt_营业执照经营方式, txt_许可证发证机关,
            txt_许可证号, txt_许可证注册地址, txt_详细地址, txt_负责人, txt_财务部审核意见, txt_财务部签名, txt_质量管理部意见, txt_质量管理部签名, txt_邮政编码,
            txt_销售部审核意见, txt_销售部签名, txt_顾客名称, txt_预收款;
        private DataGridViewTextBoxColumn 人员ID, 人员备注, 供应商拼音码, 品种控制, 备案结束日期, 姓名, 审核人, 审核备注, 审核日期, 批发顾客类型, 授权人, 授权区域,
            授权商品范围, 授权结束日期, 授权起始日期, 查询日期, 查询核实人, 职务, 药品分类IDs, 资格证号, 身份证号, 顾客卡号, 顾客名称, 顾客拼音码;
        private ButtonX btn_医疗机构诊疗科目, btn_回撤, btn_委托书有效期, btn_清空_器械许可证有效期, btn_清空_营业执照有效期, btn_药品经营范围控制, btn_认证证书有效期,
            btn_财务部签字, btn_质保协议有效期, btn_质量管理部签字, btn_质量负责人签字, btn_销售部签字;
        private DateTimeInput dtp_器械许可证有效期, dtp_委托书有效期, dtp_审批签日期, dtp_营业执照有效期, dtp_认证证书有效期, dtp_财务部签日期, dtp_质保协议有效期,
            dtp_质量管理部签日期, dtp_销售部签日期;
        private MyComboBox cb_付款方式, cb_客户机构, cb_销售区域, myComboBox1;
        private Panel panel_头信息, panel_客户信息, panel_许可证信息;
        private CheckBox cb_品种控制, cb_审核通过;
        private TabControlPanel tabControlPanel1, tabControlPanel_顾客资料;
        private TabItem tabItem_客户人员信息, tabItem_顾客;
        private dgvToolButton dgvToolButton1;
        private DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private LableLine txt_供应商;
        private TextBoxLine txt_合计;

        private void FrmD_InputCustomer_P_Load(object sender, EventArgs e)
        {
            // Only the designer-defined grid columns are shown for the personnel data, not one
            // column per field of the table.
            this.dgv_Main.AutoGenerateColumns = false;
            // 默认付款方式的列表取小票类别“付款方式”
            this.cb_付款方式.option = Small_Class.付款方式.ToString();
            this.cb_付款方式.ContentType = EnumContentType.SmallDoc;

            ShowTexts();
            // Called once by hand so the enabled state of the 诊疗科目 button matches the 客户机构 text
            // that ShowTexts just set, whether or not setting Text raised the event.
            this.cb_客户机构_SelectedIndexChanged(null, null);

            if (this.is_窗口只读 || this._strOperatorType == "查看")
            {
                CommonFunction.setReadOnly(this.tabControlPanel_顾客资料, false, null);
                this.btn_Close.Visible = true;
                this.panel_Bottom.Visible = false;

                // 客户人员只在只读窗口中显示
                this.tabItem_客户人员信息.Visible = true;
                // Must run after the tab is made visible, because RefreshData_客户人员 returns early
                // while the tab is hidden.
                this.RefreshData_客户人员();
            }
        }

        private void FrmD_InputCustomer_P_Shown(object sender, EventArgs e)
        {
            this.txt_顾客名称.SelectAll();
            this.txt_顾客名称.Focus();
        }

        private void ShowTexts()
        {
            // An empty operation type falls back to view-only: a message goes in the caption and
            // the whole main panel is disabled before any field is filled.
            if (_strOperatorType.Trim() == "")
            {
                lb_Caption.Text = "用户调用此窗体的操作类型为空,进入查看方式!";
                panel_Main.Enabled = false;
                return;
            }
            lb_Caption.Text = _strOperatorType + _strObjectName;
            // Cleared before the record is loaded so that a new customer saves an empty ID string
            // instead of whatever the Tag held.
            this.txt_药品经营范围控制.Tag = "";
            if (_oCustomer_P == null) return;

            o_Customer_P o = _oCustomer_P;
            // 名称改变时会重新生成拼音码，所以存过的拼音码在名称之后再显示
            txt_顾客名称.Text = o.顾客名称;
            txt_拼音码.Text = o.拼音码;
            txt_审核编号.Text = o.审核编号;
            txt_客户档案编号.Text = o.客户档案编号;
            txt_税号.Text = o.税号;
            cb_客户机构.Text = o.客户机构;
            cb_品种控制.Checked = o.品种控制 == 1;
            cb_审核通过.Checked = o.审核通过 == 1;

            txt_帐号.Text = o.帐号;
            txt_许可证注册地址.Text = o.许可证注册地址;
            txt_详细地址.Text = o.详细地址;
            txt_负责人.Text = o.负责人;
            txt_联系人.Text = o.联系人;
            txt_联系电话.Text = o.联系电话;
            txt_开户行.Text = o.开户行;
            cb_销售区域.Text = o.所属区域;
            txt_营业执照法人.Text = o.营业执照法人;
            txt_营业执照注册资金.Text = o.营业执照注册资金;
            txt_营业执照经营方式.Text = o.营业执照经营方式;

            txt_许可证号.Text = o.许可证号;
            txt_许可证发证机关.Text = o.许可证发证机关;
            txt_营业执照注册号.Text = o.营业执照注册号;
            txt_营业执照发照机关.Text = o.营业执照发照机关;
            txt_备案凭证编号.Text = o.备案凭证编号;
            txt_住所.Text = o.住所;
            txt_公司电话.Text = o.公司电话;
            txt_传真.Text = o.传真;
            txt_邮政编码.Text = o.邮政编码;
            txt_电子邮件.Text = o.电子邮件;
            txt_填报人.Text = o.填报人;
            cb_付款方式.Text = o.默认付款方式;
            dtp_器械许可证有效期.Value = o.器械许可证有效期;
            dtp_营业执照有效期.Value = o.营业执照有效期;
            dtp_认证证书有效期.Value = o.认证证书有效期;
            dtp_委托书有效期.Value = o.委托书有效期;
            dtp_质保协议有效期.Value = o.质保协议有效期;
            // Text 显示科目名称，Tag 保存科目ID
            txt_药品经营范围控制.Text = FrmD_医疗器械经营科目_多选.return_经营科目名称s(o.药品分类IDs);
            txt_药品经营范围控制.Tag = o.药品分类IDs;
            txt_医疗机构诊疗科目.Text = o.医疗机构诊疗科目;

            txt_销售部审核意见.Text = o.销售部审核意见;
            txt_销售部签名.Text = o.销售部签名;
            dtp_销售部签日期.Value = o.销售部签日期;
            txt_质量管理部意见.Text = o.质量管理部意见;
            txt_质量管理部签名.Text = o.质量管理部签名;
            dtp_质量管理部签日期.Value = o.质量管理部签日期;
            txt_财务部审核意见.Text = o.财务部审核意见;
            txt_财务部签名.Text = o.财务部签名;
            dtp_财务部签日期.Value = o.财务部签日期;
            txt_审批意见.Text = o.审批意见;
            txt_审批签名.Text = o.审批签名;
            dtp_审批签日期.Value = o.审批签日期;
            // 已有签字的客户，修改时可回撤签字重新提交
            btn_回撤.Visible = (_strOperatorType == "修改" && o.销售部签名 != "");

            // These five amounts are only displayed here; Save writes none of them back to the
            // record.
            txt_应付额.Text = o.应付额.ToString();
            txt_应收额.Text = o.应收额.ToString();
            txt_预收款.Text = o.预收款.ToString();
            txt_付款预警天数.Text = o.付款预警天数.ToString();
            txt_信用额度.Text = o.信用额度.ToString();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // 焦点移到确定按钮，正在编辑的控件先结束输入
            btn_Ok.Focus();
            // Save returns false both when a check fails and when Add or Modify fails; in both
            // cases the dialog stays open with the user's input.
            if (Save() == false) return;

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 保存之前检查：客户名称必填且不能重名
        /// </summary>
        private bool checkOk_保存前()
        {
            // With saving off, even an empty name is accepted, since nothing reaches the database.
            if (!is保存数据) return true;

            if (txt_顾客名称.Text.Trim() == "")
            {
                MessageBox.Show("请填写客户名称!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_顾客名称.Focus();
                return false;
            }
            // 修改时不和自己比
            int int_顾客ID = _oCustomer_P == null ? 0 : _oCustomer_P.顾客ID;
            // Counts other rows with the same trimmed name; for example, when editing customer 15
            // named "A", its own row is skipped, but another row named "A" makes the count 1 and
            // blocks the save.
            object o = base_db.dbFunction.ExecuteScalar("select count(*) from Customer_P where 顾客名称=@p0 and 顾客ID<>@p1",
                txt_顾客名称.Text.Trim(), int_顾客ID);
            if (DataType.int_from_obj(o) > 0)
            {
                MessageBox.Show("输入的客户名称已存在!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_顾客名称.Focus();
                return false;
            }
            return true;
        }

        private bool Save()
        {
            if (!checkOk_保存前()) return false;

            // A new object is created only here, so ShowTexts never sees it; its 顾客ID decides
            // below between Add and Modify.
            if (_oCustomer_P == null) _oCustomer_P = new o_Customer_P();
            o_Customer_P o = _oCustomer_P;

            o.顾客名称 = txt_顾客名称.Text.Trim();
            o.拼音码 = txt_拼音码.Text;
            o.审核编号 = txt_审核编号.Text;
            o.客户档案编号 = txt_客户档案编号.Text;
            o.税号 = txt_税号.Text;
            o.客户机构 = cb_客户机构.Text;
            o.品种控制 = cb_品种控制.Checked ? 1 : 0;
            o.审核通过 = cb_审核通过.Checked ? 1 : 0;

            o.帐号 = txt_帐号.Text;
            o.许可证注册地址 = txt_许可证注册地址.Text;
            o.详细地址 = txt_详细地址.Text;
            o.负责人 = txt_负责人.Text;
            o.联系人 = txt_联系人.Text;
            o.联系电话 = txt_联系电话.Text;
            o.开户行 = txt_开户行.Text;
            o.所属区域 = cb_销售区域.Text;
            o.营业执照法人 = txt_营业执照法人.Text;
            o.营业执照注册资金 = txt_营业执照注册资金.Text;
            o.营业执照经营方式 = txt_营业执照经营方式.Text;

            o.许可证号 = txt_许可证号.Text;
            o.许可证发证机关 = txt_许可证发证机关.Text;
            o.营业执照注册号 = txt_营业执照注册号.Text;
            o.营业执照发照机关 = txt_营业执照发照机关.Text;
            o.备案凭证编号 = txt_备案凭证编号.Text;
            o.住所 = txt_住所.Text;
            o.公司电话 = txt_公司电话.Text;
            o.传真 = txt_传真.Text;
            o.邮政编码 = txt_邮政编码.Text;
            o.电子邮件 = txt_电子邮件.Text;
            o.填报人 = txt_填报人.Text;
            o.默认付款方式 = cb_付款方式.Text;
            // 空的日期为 DateTime.MinValue
            o.器械许可证有效期 = dtp_器械许可证有效期.Value;
            o.营业执照有效期 = dtp_营业执照有效期.Value;
            o.认证证书有效期 = dtp_认证证书有效期.Value;
            o.委托书有效期 = dtp_委托书有效期.Value;
            o.质保协议有效期 = dtp_质保协议有效期.Value;
            // The category IDs come from the Tag, not the Text, which only holds the display
            // names.
            o.药品分类IDs = DataType.string_from_obj(txt_药品经营范围控制.Tag);
            o.医疗机构诊疗科目 = txt_医疗机构诊疗科目.Text;

            o.销售部审核意见 = txt_销售部审核意见.Text;
            o.销售部签名 = txt_销售部签名.Text;
            o.销售部签日期 = dtp_销售部签日期.Value;
            o.质量管理部意见 = txt_质量管理部意见.Text;
            o.质量管理部签名 = txt_质量管理部签名.Text;
            o.质量管理部签日期 = dtp_质量管理部签日期.Value;
            o.财务部审核意见 = txt_财务部审核意见.Text;
            o.财务部签名 = txt_财务部签名.Text;
            o.财务部签日期 = dtp_财务部签日期.Value;
            o.审批意见 = txt_审批意见.Text;
            o.审批签名 = txt_审批签名.Text;
            o.审批签日期 = dtp_审批签日期.Value;

            // 调用者可以只要录入的内容而不保存
            if (!is保存数据) return true;

            // ID 0 marks a record not yet stored; the new ID that Add returns through ref goes
            // only into a local variable.
            if (o.顾客ID == 0)
            {
                int int_顾客ID = 0;
                return biz_Customer_P.Add(o, ref int_顾客ID);
            }
            return biz_Customer_P.Modify(o);
        }

        private void txt_顾客名称_TextChanged(object sender, EventArgs e)
        {
            // 由名称生成拼音码
            txt_拼音码.Text = BizCommon.ShuRuMa(txt_顾客名称.Text, txt_拼音码.MaxLength);
        }

        #region 证照有效期
        /// <summary>
        /// Each button in this region clears one validity date by setting DateTime.MinValue, which
        /// Save stores as the empty date.
        /// </summary>
        private void btn_质保协议有效期_Click(object sender, EventArgs e)
        {
            this.dtp_质保协议有效期.Value = DateTime.MinValue;
        }
        private void btn_委托书有效期_Click(object sender, EventArgs e)
        {
            this.dtp_委托书有效期.Value = DateTime.MinValue;
        }
        private void btn_认证证书有效期_Click(object sender, EventArgs e)
        {
            this.dtp_认证证书有效期.Value = DateTime.MinValue;
        }
        private void btn_清空_营业执照有效期_Click(object sender, EventArgs e)
        {
            this.dtp_营业执照有效期.Value = DateTime.MinValue;
        }
        private void btn_清空_器械许可证有效期_Click(object sender, EventArgs e)
        {
            this.dtp_器械许可证有效期.Value = DateTime.MinValue;
        }
        #endregion

        private void btn_药品经营范围控制_Click(object sender, EventArgs e)
        {
            FrmD_医疗器械经营科目_多选 f = new FrmD_医疗器械经营科目_多选();
            // 当前的科目作为初始勾选
            f._str_经营科目IDs = DataType.string_from_obj(txt_药品经营范围控制.Tag);
            // Cancelling leaves both the displayed names and the stored IDs unchanged.
            if (f.ShowDialog() != DialogResult.OK) return;
            txt_药品经营范围控制.Text = f._str_经营科目名称s;
            txt_药品经营范围控制.Tag = f._str_经营科目IDs;
        }

        private void btn_医疗机构诊疗科目_Click(object sender, EventArgs e)
        {
            // A free-text input dialog, prefilled with the current text; nothing changes unless OK
            // is pressed.
            Frame.Frm_InputDialog f = new Frame.Frm_InputDialog();
            f.CaptionText = "请输入医疗机构诊疗科目";
            f.returnText = txt_医疗机构诊疗科目.Text;
            if (f.ShowDialog() != DialogResult.OK) return;
            txt_医疗机构诊疗科目.Text = f.returnText;
        }

        private void cb_客户机构_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 诊疗科目只对选了客户机构（医疗机构）的客户填写
            btn_医疗机构诊疗科目.Enabled = cb_客户机构.Text != "";
        }

        private void cb_付款方式_KeyDown(object sender, KeyEventArgs e)
        {
            // 列表没有空项，Delete 清空默认付款方式
            if (e.KeyCode == Keys.Delete) { cb_付款方式.SelectedIndex = -1; cb_付款方式.Text = ""; }
        }

        #region 审核签字
        private void btn_销售部签字_Click(object sender, EventArgs e)
        {
            // Sales is the first step, so it passes no previous signature to check.
            签字("销售部", null, txt_销售部签名, dtp_销售部签日期, txt_销售部审核意见);
        }
        private void btn_质量管理部签字_Click(object sender, EventArgs e)
        {
            // Each later step passes the previous step's signature box, chaining sales → quality
            // management → finance → quality lead.
            签字("质量管理部", txt_销售部签名, txt_质量管理部签名, dtp_质量管理部签日期, txt_质量管理部意见);
        }
        private void btn_财务部签字_Click(object sender, EventArgs e)
        {
            签字("财务部", txt_质量管理部签名, txt_财务部签名, dtp_财务部签日期, txt_财务部审核意见);
        }
        private void btn_质量负责人签字_Click(object sender, EventArgs e)
        {
            // 质量负责人签过即审核通过
            if (签字("质量负责人", txt_财务部签名, txt_审批签名, dtp_审批签日期, txt_审批意见))
                cb_审核通过.Checked = true;
        }

        /// <summary>
        /// 上一步签过后，签字人以密码签字：其姓名和数据库日期填入这一步的签名和签日期，这一步的意见可以填写
        /// </summary>
        private bool 签字(string str_步骤, TextNumBox txt_上一步签名, TextNumBox txt_签名, DateTimeInput dtp_签日期, TextNumBox txt_意见)
        {
            // A step is blocked while the previous step's signature is empty; a step that is
            // already signed can be signed again, which overwrites its name and date.
            if (txt_上一步签名 != null && txt_上一步签名.Text == "")
            {
                MessageBox.Show("请先完成上一步的签字!", str_步骤 + "签字", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            FrmD_密码签字 frmD = new FrmD_密码签字();
            frmD.lb_Caption.Text = str_步骤 + "签字";
            frmD._is_允许选择操作员 = true;
            // Cancelling the password dialog changes nothing and returns false.
            if (frmD.ShowDialog() != DialogResult.OK) return false;

            txt_签名.Text = frmD._Operator.姓名;
            // The sign date is the date part of the database date, not the local clock.
            dtp_签日期.Value = global_Set.Database_Date.Date;
            // The opinion box becomes editable only after signing; withdrawing makes it read-only
            // again.
            txt_意见.ReadOnly = false;
            return true;
        }

        /// <summary>
        /// 回撤：清除四步的签字、签日期和意见，审核不再通过，由确定保存
        /// </summary>
        private void btn_回撤_Click(object sender, EventArgs e)
        {
            // Clears both the signatures and the opinions and locks the opinion boxes; only the
            // controls change until OK saves them.
            foreach (TextNumBox t in new TextNumBox[] { txt_销售部签名, txt_销售部审核意见, txt_质量管理部签名, txt_质量管理部意见,
                txt_财务部签名, txt_财务部审核意见, txt_审批签名, txt_审批意见 })
            {
                t.Text = "";
                t.ReadOnly = true;
            }
            foreach (DateTimeInput d in new DateTimeInput[] { dtp_销售部签日期, dtp_质量管理部签日期, dtp_财务部签日期, dtp_审批签日期 })
                d.Value = DateTime.MinValue;
            cb_审核通过.Checked = false;
        }
        #endregion

        private void lb_Caption_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // 双击标题在最大高度和最小高度之间切换
            this.Height = (this.Height < this.MaximumSize.Height) ? this.MaximumSize.Height : this.MinimumSize.Height;
        }

        private void tabControl1_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // The personnel rows are read again each time this tab is selected, so they reflect
            // the current database contents.
            if (tabControl1.SelectedTab == this.tabItem_客户人员信息)
                this.RefreshData_客户人员();
        }

        private void RefreshData_客户人员()
        {
            // 页面显示、并且是已有的客户时才读
            if (!tabItem_客户人员信息.Visible || _oCustomer_P == null) return;

            // The query takes the customer ID as a string together with the
            // biz_Customer_P.Customer_P category.
            DataSet ds = new db_ZiZhi().select_ziZhi管理(_oCustomer_P.顾客ID.ToString(), biz_Customer_P.Customer_P);
            // A null result clears the grid and the total text instead of keeping rows from an
            // earlier read.
            if (ds != null)
            {
                this.dgv_Main.DataSource = ds.Tables[0];
                // The total shows the row count, for example "共 3 行" for three people.
                this.txt_合计.Text = "共 " + ds.Tables[0].Rows.Count + " 行";
            }
            else
            {
                this.dgv_Main.DataSource = null;
                this.txt_合计.Text = "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components container before the base dialog cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
