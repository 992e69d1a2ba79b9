/*
 * A Windows Forms dialog for entering or editing one goods record. Callers set the public fields,
 * above all the mode string and the record, before showing it, because Load reads them. Load binds
 * the combo boxes and labels, then ShowTexts copies the record into the controls, then mode and
 * rights decide which boxes are read-only. On OK, check_保存前 runs hard checks and then duplicate
 * checks, and only then is Save called. If either step fails, DialogResult is reset so the dialog
 * stays open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using Frame.MyControls;

namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Mode string. The code compares it with "新增", "修改", "新商品建档" and "首营转入". An empty value
        /// makes ShowTexts show an error and disable panel_Main.
        /// </summary>
        public string _strOperatorType = "";
        /// <summary>
        /// Record being edited. It is required when the mode is "修改". When it is non-null, its
        /// values fill the controls in every mode.
        /// </summary>
        public o_Goods _oGoods = null;
        public bool _is保存数据 = true;
        /// <summary>
        /// When true, Load switches the mode to "首营转入". That makes the form read-only, but set窗口为只读
        /// keeps the OK button visible and Load may still unlock the price boxes.
        /// </summary>
        public bool _is_首营品种转商品资料 = false;
        /// <summary>
        /// Read only in set窗口为只读. When true, it disables the whole goods panel and the discount
        /// category instead of only setting controls to read-only.
        /// </summary>
        public bool _is_全部只读 = false;
        public string _GoodsTypeNumber;
        /// <summary>
        /// Shown in txt_商品分类 both by Load and by ShowTexts. The text is taken from the caller, not
        /// from the record.
        /// </summary>
        public string _GoodsTypeName;
        /// <summary>
        /// Filled from the record's 商品ID in ShowTexts. It stays empty when no record is passed.
        /// </summary>
        private string _ID_商品 = "";
        /// <summary>
        /// Evaluated once when the form instance is created. It gates whether Load unlocks the four
        /// price boxes.
        /// </summary>
        private bool _is售价管理权 = biz_Right.os_NowOperatorRights.HaveRight("97A8C326-0623-4a62-8915-BF658AE5E96C", "1B9E353B-7BAC-4f36-87A6-15AA4429C473");

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lb_Msg;
        private Frame.TextNumBox txt_品名;
        private System.Windows.Forms.Label lb_品名;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel panel_商品资料;
        private DevComponents.DotNetBar.TabItem tabItem_商品资料;
        private DevComponents.DotNetBar.Bar bar1;
        private System.Windows.Forms.Label lb_输入码;
        private Frame.TextNumBox txt_输入码;
        private System.Windows.Forms.Label lb_规格;
        private Frame.TextNumBox txt_规格;
        private System.Windows.Forms.Label lb_单位;
        private System.Windows.Forms.Label lb_包装;
        private Frame.TextNumBox txt_包装;
        private System.Windows.Forms.Label lb_条码;
        private Frame.TextNumBox txt_条码;
        private System.Windows.Forms.Label lb_产品注册证;
        private Frame.TextNumBox txt_产品注册证;
        private System.Windows.Forms.Label lb_折扣分类;
        private MyComboBox cb_折扣分类;
        private MyComboBox cb_单位;
        private btn_SmallDoc btn_SmallDoc1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_无税批发价;
        private Frame.TextNumBox txt_无税批发价;
        private System.Windows.Forms.Label lb_批发价;
        private Frame.TextNumBox txt_批发价;
        private System.Windows.Forms.Label lb_零售价;
        private Frame.TextNumBox txt_零售价;
        private System.Windows.Forms.Label lb_指导成本价;
        private Frame.TextNumBox txt_指导成本价;
        private System.Windows.Forms.Label lb_协议售价;
        private Frame.TextNumBox txt_协议售价;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel_批发价格;
        private DevComponents.DotNetBar.ButtonX btn_多条码;
        private DevComponents.DotNetBar.ButtonX btn_生成;
        private DevComponents.DotNetBar.TabControlPanel panel_详细信息;
        private btn_SmallDoc btn_SmallDoc4;
        private System.Windows.Forms.Label label3;
        private Frame.TextNumBox txt_商品说明;
        private MyComboBox cb_默认仓库;
        private MyComboBox cb_功能分类;
        private System.Windows.Forms.CheckBox chk_暂停使用;
        private System.Windows.Forms.Label lb_英文名;
        private Frame.TextNumBox txt_英文名;
        private System.Windows.Forms.Label lb_拼音名;
        private Frame.TextNumBox txt_拼音名;
        private System.Windows.Forms.Label lb_有效期限;
        private Frame.TextNumBox txt_有效期限;
        private System.Windows.Forms.Label lb_GMP认证;
        private Frame.TextNumBox txt_GMP认证;
        private System.Windows.Forms.Label lb_预警上限;
        private Frame.TextNumBox txt_预警上限;
        private System.Windows.Forms.Label lb_预警下限;
        private Frame.TextNumBox txt_预警下限;
        private System.Windows.Forms.Label lb_注册商标;
        private Frame.TextNumBox txt_注册商标;
        private System.Windows.Forms.Label lb_功能分类;
        private System.Windows.Forms.Label lb_储存条件;
        private System.Windows.Forms.Label lb_货位代号;
        private Frame.TextNumBox txt_默认货位;
        private System.Windows.Forms.Label lb_商品备注;
        private Frame.TextNumBox txt_商品备注;
        private System.Windows.Forms.Label lb_默认仓库;
        private DevComponents.DotNetBar.TabItem tabItem_详细信息;
        private System.Windows.Forms.Label label13;
        private MyComboBox cb_税率;
        private MyComboBox cb_存储条件;
        private Frame.TextNumBox txt_首营品种ID;
        private System.Windows.Forms.Label label14;
        private DevComponents.DotNetBar.ButtonX btn_清除关联首营品种;
        private DevComponents.DotNetBar.ButtonX btn_关联首营品种;
        private System.Windows.Forms.Label label16;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_批件有效期;
        private DevComponents.DotNetBar.ButtonX btn_清空_批件有效期;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private Frame.TextNumBox txt_生产厂家;
        private Frame.TextNumBox txt_自编码字段;
        private System.Windows.Forms.CheckBox chk_不生成采购计划;
        private System.Windows.Forms.CheckBox chk_重点养护;
        private System.Windows.Forms.Label label18;
        private Frame.MyControls.LableLine txt_商品分类;
        private DevComponents.DotNetBar.ButtonX btn_商品分类;
        private System.Windows.Forms.Label lb_分类;
        private Frame.TextNumBox txt_技术标准编号;
        private Frame.TextNumBox txt_型号;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label12;
        private MyComboBox cb_电源分类;
        private System.Windows.Forms.Label label20;
        private MyComboBox cb_是否无菌;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox chk_是否一次性;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox chk_启用序列号功能;
        private Frame.TextNumBox txt_售后期限;
        private System.Windows.Forms.Label label4;
        private Frame.MyControls.LableLine txt_器械分类;
        private DevComponents.DotNetBar.ButtonX btn_选择器械分类;
        private System.Windows.Forms.Label label5;
        private Frame.TextNumBox txt_生产厂家许可证号;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chk_冷藏品;
        private DevComponents.DotNetBar.ButtonX btn_自定义4;
        private DevComponents.DotNetBar.ButtonX btn_自定义3;
        private DevComponents.DotNetBar.ButtonX btn_自定义2;
        private DevComponents.DotNetBar.ButtonX btn_自定义1;
        private Frame.TextNumBox txt_自定义4;
        private System.Windows.Forms.Label lb_自定义4;
        private Frame.TextNumBox txt_自定义3;
        private System.Windows.Forms.Label lb_自定义3;
        private Frame.TextNumBox txt_自定义2;
        private System.Windows.Forms.Label lb_自定义2;
        private Frame.TextNumBox txt_自定义1;
        private System.Windows.Forms.Label lb_自定义1;
        private System.Windows.Forms.Label lb_条码规则2;
        private System.Windows.Forms.Label lb_条码规则;


        public FrmD_InputGoods()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before ShowTexts and set窗口为只读, so the mode override made here is what both of them
        /// see.
        /// </summary>
        private void FrmD_InputGoods_Load(object sender, EventArgs e)
        {
            if (_is_首营品种转商品资料)
                _strOperatorType = "首营转入";

            // Indexes 1 to 4 line up with txt_自定义1 to txt_自定义4, which ShowTexts fills from the
            // record's 自定义1 to 自定义4.
            lb_自定义1.Text = global_Set.return_别名_商品资料字段(1);
            lb_自定义2.Text = global_Set.return_别名_商品资料字段(2);
            lb_自定义3.Text = global_Set.return_别名_商品资料字段(3);
            lb_自定义4.Text = global_Set.return_别名_商品资料字段(4);
            
            // Default storage condition. ShowTexts overwrites it when a record is passed.
            if (cb_存储条件.Items.Count > 0) cb_存储条件.SelectedIndex = 0;

            // The items are added in this order, so index 0 is "免税". That is the rate ShowTexts
            // picks for a new record.
            cb_税率.Items.Add("免税");
            cb_税率.Items.Add("正常");

            //购销类型 只有零售
            if (global_Set.ShopType == Type_Shop.只零售)
            {
                // ShowTexts also skips filling the two wholesale price boxes for this shop type.
                panel_批发价格.Visible = false;
            }

            // A blank row with warehouse ID 0 is inserted at the top so "no default warehouse" can
            // be chosen. A record whose 默认仓库ID is 0 then selects that blank row. If the query
            // returns null, the combo stays unbound.
            System.Data.DataSet ds = new db_Lib().SelectAll();
            if (ds != null)
            {
                DataRow dr = ds.Tables[0].NewRow();
                dr[Parameters.os_Lib.名称] = "";
                dr[Parameters.os_Lib.ID_仓库] = 0;
                ds.Tables[0].Rows.InsertAt(dr, 0);
                cb_默认仓库.DisplayMember = Parameters.os_Lib.名称;
                cb_默认仓库.ValueMember = Parameters.os_Lib.ID_仓库;
                cb_默认仓库.DataSource = ds.Tables[0];
            }


            btn_多条码.Visible = global_Set.UseMultiCode;
            txt_商品分类.Text = _GoodsTypeName;

            // Must run after the combos are bound so that the SelectedValue assignments inside can
            // find matching items.
            this.ShowTexts();

            // A barcode containing either of the two marker characters is locked against editing.
            string tiaoma = txt_条码.Text;
            if (tiaoma.IndexOf("⌒") >= 0 || tiaoma.IndexOf("≡") >= 0)
                this.txt_条码.ReadOnly = true;

            // In multi-barcode mode the single barcode box is always read-only without focus
            // highlight. The multi-barcode button is shown only in this mode.
            if (global_Set.UseMultiCode)
            {
                this.txt_条码.ReadOnly = true;
                this.txt_条码.FocusHighlightEnabled = false;
            }
            else
            {
                this.btn_多条码.Visible = false;
            }

            if (this._strOperatorType == "首营转入")
                this.set窗口为只读();

            //没售价管理权时 批发价、零售价、协议价不可输入
            if (_is售价管理权 
                && ( this._strOperatorType == "新增" 
                        || this._strOperatorType == "新商品建档" 
                        || _is_首营品种转商品资料))
            {
                // This runs after set窗口为只读, so in "首营转入" mode these four price boxes end up
                // editable even though the rest of the form was made read-only.
                this.txt_无税批发价.ReadOnly = this.txt_批发价.ReadOnly = this.txt_零售价.ReadOnly = this.txt_协议售价.ReadOnly = false;
                this.txt_无税批发价.BackColor = this.txt_批发价.BackColor = this.txt_零售价.BackColor = this.txt_协议售价.BackColor = Color.White;
            }
        }

        private void FrmD_InputGoods_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown rather than Load because the controls are visible only at this
            // point.
            this.txt_品名.Focus();
        }

        /// <summary>
        /// Validates the mode, sets the caption and copies the record into the controls. Without a
        /// record it applies defaults for a new entry.
        /// </summary>
        private void ShowTexts()
        {
            lb_Msg.Text = "";
            // The method returns early here, so the caption and all fields are left unset.
            if (this._strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "对不起！窗口类型传值错误！";
                this.panel_Main.Enabled = false;
                return;
            }
            // For example, "修改" becomes the caption "修改商品".
            lb_Caption.Text = this._strOperatorType + "商品";

            if (this._strOperatorType == "修改")
            {
                if (this._oGoods == null)
                {
                    lb_Msg.Text = "传值时 对象为空！";
                    this.panel_Main.Enabled = false;
                    return;
                }
            }


            // This branch is not limited to edit mode. A record passed with "新增" or "新商品建档" is
            // used to prefill the new entry.
            if (this._oGoods != null)
            {
                _ID_商品 = this._oGoods.商品ID.ToString();
                this.txt_GMP认证.Text = this._oGoods.GMP认证;
                this.txt_包装.Text = this._oGoods.包装.ToString();
                this.cb_存储条件.Text = this._oGoods.储存条件;
                this.cb_单位.Text = this._oGoods.单位;
                this.cb_功能分类.Text = this._oGoods.功能分类;
                this.txt_规格.Text = this._oGoods.规格;
                this.cb_默认仓库.SelectedValue = this._oGoods.默认仓库ID;
                this.txt_产品注册证.Text = this._oGoods.产品注册证;
                this.txt_品名.Text = this._oGoods.品名;
                this.txt_商品备注.Text = this._oGoods.商品备注;
                
                // In "新商品建档" mode the input code is cleared so the new record does not inherit the
                // source record's code.
                if (this._strOperatorType == "新商品建档")
                    this.txt_输入码.Text = "";
                else
                    this.txt_输入码.Text = this._oGoods.输入码;

                this.txt_默认货位.Text = this._oGoods.默认货位;
                this.txt_条码.Text = this._oGoods.条码;
                this.txt_协议售价.Text = this._oGoods.协议售价.ToString();
                this.txt_英文名.Text = this._oGoods.英文名;
                this.txt_有效期限.Text = this._oGoods.有效期限;
                this.txt_预警上限.Text = this._oGoods.预警上限.ToString();
                this.txt_预警下限.Text = this._oGoods.预警下限.ToString();
                // Some yes/no flags are stored as the string "是" and others as the integer 1. Each
                // checkbox compares against the form its field uses.
                this.chk_暂停使用.Checked = (this._oGoods.暂停使用 == "是");

                this.chk_启用序列号功能.Checked = (this._oGoods.启用序列号 == 1);
                this.chk_重点养护.Checked = (this._oGoods.是否重点养护 == 1);
                this.chk_冷藏品.Checked = (this._oGoods.是否冷藏品 == 1);
                this.chk_不生成采购计划.Checked = (this._oGoods.不生成采购计划 == 1);
                this.cb_折扣分类.SelectedValue = this._oGoods.折扣分类ID;
                // The guide cost box is filled from 最新进价.
                this.txt_指导成本价.Text = this._oGoods.最新进价.ToString();
                this.txt_注册商标.Text = this._oGoods.注册商标;
                this.txt_零售价.Text = this._oGoods.零售价.ToString();
                this.cb_税率.Text = this._oGoods.税率.ToString();
                if (global_Set.ShopType != Type_Shop.只零售)
                {
                    this.txt_批发价.Text = this._oGoods.批发价.ToString();
                    this.txt_无税批发价.Text = this._oGoods.无税批发价.ToString();
                }
                this.txt_商品说明.Text = this._oGoods.商品说明;

                dtp_批件有效期.Value = this._oGoods.批件有效期;
                this.txt_生产厂家.Text = this._oGoods.生产厂家;
                this.txt_生产厂家许可证号.Text = this._oGoods.生产厂家许可证号;

                this.txt_自编码字段.Text = this._oGoods.自编码字段;

                // The display text joins the category parts with full-width spaces. Tag is set to
                // the ID even when the lookup returns null. check_保存前 only tests that this Tag is
                // at least 1.
                o_ApparatusKeMu keMu = biz_ApparatusKeMu.Query_oByID(this._oGoods.商品分类ID.ToString());
                if (keMu != null)
                    this.txt_器械分类.Text = keMu.分类编号 + "　" + keMu.代码编号 + "　" + keMu.经营科目名称 + "　" + keMu.管理类别;
                txt_器械分类.Tag = this._oGoods.商品分类ID;
                this.txt_型号.Text = this._oGoods.型号;
                this.txt_技术标准编号.Text = this._oGoods.技术标准编号;
                this.cb_电源分类.Text = this._oGoods.电源分类;
                this.cb_是否无菌.Text = this._oGoods.是否无菌;
                this.chk_是否一次性.Checked = (this._oGoods.是否一次性 == "是");
                this.txt_售后期限.Text = this._oGoods.售后期限.ToString();

                // A 首营品种ID of 0 is treated as no linked item, and the box is left unchanged.
                if (this._oGoods.首营品种ID != 0) this.txt_首营品种ID.Text = this._oGoods.首营品种ID.ToString();

                txt_商品分类.Text = _GoodsTypeName;

                this.txt_自定义1.Text = this._oGoods.自定义1;
                this.txt_自定义2.Text = this._oGoods.自定义2;
                this.txt_自定义3.Text = this._oGoods.自定义3;
                this.txt_自定义4.Text = this._oGoods.自定义4;

                // The barcode rule labels are made visible only when a record exists.
                lb_条码规则.Visible = lb_条码规则2.Visible = true;
                lb_条码规则.Text = this._oGoods.条码规则;
            }
            else
            {
                // The discount category is preselected only when there are at least two items. The
                // tax rate defaults to index 0, "免税".
                if (this.cb_折扣分类.Items.Count > 1) this.cb_折扣分类.SelectedIndex = 0;
                this.cb_税率.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Sets ReadOnly and TabStop on every control in both tab panels by property name. It also
        /// turns off focus highlight on the goods panel. The OK button is hidden unless the record
        /// is being transferred.
        /// </summary>
        private void set窗口为只读()
        {
            this.lb_Caption.Text = "商品";

            if (!_is_首营品种转商品资料)
                this.btn_Ok.Visible = false;

            CommonX.SetContainerAllProperty(this.panel_商品资料, "ReadOnly", true);

            CommonX.SetContainerAllProperty(this.panel_商品资料, "TabStop", false);
            CommonX.SetContainerAllProperty(this.panel_商品资料, "FocusHighlightEnabled", false);

            CommonX.SetContainerAllProperty(this.panel_详细信息, "ReadOnly", true);
            CommonX.SetContainerAllProperty(this.panel_详细信息, "TabStop", false);

            // With _is_全部只读 the goods panel and discount combo are disabled. Otherwise both are
            // explicitly enabled, with the panel's controls still read-only.
            if (_is_全部只读)
            {
                panel_商品资料.Enabled = false;
                lb_折扣分类.Enabled = false;
                cb_折扣分类.Enabled = false;
            }
            else
            {
                panel_商品资料.Enabled = true;
                lb_折扣分类.Enabled = true;
                cb_折扣分类.Enabled = true;
            }
        }


        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Moves focus off the current input box before any value is read.
            this.btn_Ok.Focus();
            if (!this.check_保存前())
            {
                // Setting DialogResult to None keeps the modal dialog open so the user can correct
                // the input.
                this.DialogResult = DialogResult.None;
                return;
            }

            // Save is reached only after every check has passed or been confirmed by the user.
            if (!this.Save())
            {
                this.DialogResult = DialogResult.None;
                return;
            }

            // OK closes the dialog and tells the caller the record was saved.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The name, discount category and device category checks block saving outright. The
        /// duplicate checks only warn, and saving continues if the user presses OK.
        /// </summary>
        private bool check_保存前()
        {
            if (this.txt_品名.Text.Trim() == "")
            {
                MessageBox.Show("请输入商品品名！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txt_品名.Focus();
                return false;
            }

            // SelectedValue is null when no discount category item is selected.
            if (cb_折扣分类.SelectedValue == null)
            {
                MessageBox.Show("请选择折扣分类！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cb_折扣分类.Focus();
                return false;
            }

            //判断是否选择了器械分类。
            if (DataType.int_from_obj(txt_器械分类.Tag) < 1)
            {
                MessageBox.Show("请选择器械分类！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txt_器械分类.Focus();
                return false;
            }

            // Barcode uniqueness is checked only when multi-barcode mode is off. Single quotes are
            // doubled for the SQL literal, so O'Neil becomes 'O''Neil'.
            if (this.txt_条码.Text.Trim() != "")
            {
                if(!global_Set.UseMultiCode)
                {
                    string temp修改 = "条码='" + this.txt_条码.Text.Trim().Replace("'", "''") + "'";
                    // In edit mode the record itself is excluded by ID so it does not match its
                    // own barcode.
                    if (this._strOperatorType == "修改")
                        temp修改 += " And ID_商品 <> " + this._oGoods.商品ID;

                    o_Goods check = biz_Goods.Query_oByCond(temp修改);
                    if (check != null)
                    {
                        if (MessageBox.Show("该条码：" + this.txt_条码.Text.Trim() + " 已存在！\r\n是否继续保存？", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
                        {
                            this.txt_条码.Focus();
                            return false;
                        }
                    }
                }
            }

            // Same duplicate-warning pattern for the self-defined code. Emptiness is tested on the
            // trimmed text, but the query uses the untrimmed text.
            if (this.txt_自编码字段.Text.Trim() != "")
            {
                string temp修改 = "自编码字段='" + this.txt_自编码字段.Text.Replace("'", "''") + "'";
                if (this._strOperatorType == "修改")
                    temp修改 += " And ID_商品 <> " + this._oGoods.商品ID;

                o_Goods check = biz_Goods.Query_oByCond(temp修改);
                if (check != null)
                {
                    if (MessageBox.Show("该自编码：" + this.txt_自编码字段.Text.Trim() + " 已存在！\r\n是否继续保存？", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        this.txt_自编码字段.Focus();
                        return false;
                    }
                }
            }


            // Same duplicate-warning pattern for the product registration certificate.
            if (this.txt_产品注册证.Text.Trim() != "")
            {
                string temp修改 = "产品注册证='" + this.txt_产品注册证.Text.Replace("'", "''") + "'";
                if (this._strOperatorType == "修改")
                    temp修改 += " And ID_商品 <> " + this._oGoods.商品ID;

                o_Goods check = biz_Goods.Query_oByCond(temp修改);
                if (check != null)
                {
                    if (MessageBox.Show("该产品注册证：" + this.txt_产品注册证.Text.Trim() + " 已存在！\r\n是否继续保存？", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        this.txt_产品注册证.Focus();
                        return false;
                    }
                }
            }

            // The name plus spec check runs last, after the single-field duplicate prompts.
            if (!this.checkOk_记录重复_品名_规格()) return false;

            return true;
        }

        /// <summary>
        /// Queries all goods with exactly the same name and spec. In new modes, any non-null result
        /// set counts as a duplicate. In edit mode a match counts only if it is another record.
        /// Other modes, such as "首营转入", never warn here.
        /// </summary>
        private bool checkOk_记录重复_品名_规格()
        {
            bool find = false;
            string cond; os_Goods oss;
            cond = "[品名]='" + this.txt_品名.Text.Replace("'", "''") + "' and [规格]='" + this.txt_规格.Text.Replace("'", "''") + "'";
            oss = biz_Goods.Query_osByCond(cond);
            if ((_strOperatorType == "新增" || _strOperatorType == "新商品建档") && oss != null) find = true;
            if (_strOperatorType == "修改" && oss != null)
            {
                if (oss.objs.Length > 1) find = true;
                // For example, when editing ID 5, a single match with ID 5 passes, but a single
                // match with ID 7 counts as a duplicate.
                if (oss.objs.Length == 1 && this._oGoods.商品ID != oss.objs[0].商品ID) find = true;
            }
            if (find)
            {
                // Button2 makes Cancel the default, so pressing Enter aborts the save.
                if (MessageBox.Show("拟添加的商品已存在！\r\n请按快捷键Alt+Q 查询本地商品库方式进行修改使用！\r\n\r\n如果坚持保存，请点击”确定“按钮！", "",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
