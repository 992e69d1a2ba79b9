/*
 * Dialog that shows a supplier record for adding, editing or viewing. Callers set the public
 * fields after construction and before the form is shown, because the Load handler reads them.
 * Load fills the controls from _oSupplier through ShowTexts, then locks controls according to the
 * operation type and the read-only flags, sets the width and starts the picture tab. Pressing OK
 * closes the form with DialogResult.OK only when Save returns true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using System.Drawing.Imaging;

namespace Common
{
    public partial class FrmD_InputSupplier : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Every field is given its default before InitializeComponent runs. The empty operation
        /// type is what makes ShowTexts show its "empty type" message if the caller never sets one.
        /// </summary>
        public FrmD_InputSupplier()
        {
            this._strOperatorType = "";
            this._oSupplier = null;
            this._strObjectName = "供货方";
            this._ID_供应商 = "";

            this.is保存数据 = true;
            this.is_窗口只读 = false;

            this._is_显示所属门店 = false;
            this._is_只读窗口_保存图片 = false;
            // Controls in this list are passed to CommonFunction.setReadOnly as the exclusion list
            // when the whole data panel is made read-only.
            this._只读List = new List<System.Windows.Forms.Control>();
            this._is_查看图片 = false;

            // Both picture lists start empty rather than null, so code that adds to them needs no
            // null check.
            list_pic = new List<o_Supplier_Picture>();
            list_del = new List<o_Supplier_Picture>();
            InitializeComponent();
        }

      
        /// <summary>
        /// When true, Load hides the supplier data tab, which leaves the other tabs for viewing
        /// pictures.
        /// </summary>
        public bool _is_查看图片;
       /// <summary>
       /// Compared against the literal strings "修改" and "查看". A blank or whitespace-only value puts
       /// the form into the disabled message state in ShowTexts.
       /// </summary>
       public string _strOperatorType;
       /// <summary>
       /// Null means a new record. ShowTexts then fills only 建档时间, and Load uses the minimum width.
       /// </summary>
       public o_Supplier _oSupplier;
       private string _strObjectName;
        /// <summary>
        /// Set from _oSupplier.供应商ID as a string when a record is loaded.
        /// </summary>
        private string _ID_供应商;
        public bool is保存数据;
       public bool is_窗口只读;
       /// <summary>
       /// Becomes true only when both global flags is_连锁版 and is_启用供应商区别所属门店 are set. It controls
       /// whether the store label, box and button are shown.
       /// </summary>
       private bool _is_显示所属门店;
        /// <summary>
        /// Checked last in Load, so it overrides the earlier read-only steps: the bottom panel is
        /// shown again and the picture-adding buttons are enabled.
        /// </summary>
        public bool _is_只读窗口_保存图片;
        private List<Control> _只读List;
        private List<o_Supplier_Picture> list_pic;
        private List<o_Supplier_Picture> list_del;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lb_Msg;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_供应商资料;
        private DevComponents.DotNetBar.TabItem tabItem_供应商资料;
        private System.Windows.Forms.Label lb_注;
        private System.Windows.Forms.Label label3;
        private Frame.TextNumBox txt_预付款;
        private System.Windows.Forms.Label lb_应收额;
        private System.Windows.Forms.Label lb_应付额;
        private System.Windows.Forms.Label lb_备注;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_质保协议有效期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_委托书有效期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_营业执照有效期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_许可证有效期;
        private System.Windows.Forms.Label lb_地址;
        private Frame.TextNumBox txt_地址;
        private System.Windows.Forms.Label lb_公司电话;
        private Frame.TextNumBox txt_公司电话;
        private System.Windows.Forms.Label lb_邮政编码;
        private Frame.TextNumBox txt_邮政编码;
        private System.Windows.Forms.Label lb_法人;
        private Frame.TextNumBox txt_法人;
        private System.Windows.Forms.Label lb_联系人;
        private Frame.TextNumBox txt_联系人;
        private System.Windows.Forms.Label lb_联系电话;
        private Frame.TextNumBox txt_联系电话;
        private System.Windows.Forms.Label lb_开户行;
        private Frame.TextNumBox txt_开户行;
        private System.Windows.Forms.Label lb_帐号;
        private Frame.TextNumBox txt_帐号;
        private System.Windows.Forms.Label lb_税号;
        private Frame.TextNumBox txt_税号;
        private System.Windows.Forms.Label lb_许可证编号;
        private Frame.TextNumBox txt_许可证编号;
        private System.Windows.Forms.Label lb_营业执照编号;
        private Frame.TextNumBox txt_营业执照编号;
        private Frame.TextNumBox txt_应收额;
        private Frame.TextNumBox txt_应付额;
        private Frame.TextNumBox txt_备注;
        private System.Windows.Forms.Label lb_质量机构负责人;
        private Frame.TextNumBox txt_质量机构负责人;
        private System.Windows.Forms.Label lb_质量机构人数;
        private Frame.TextNumBox txt_质量机构人数;
        private System.Windows.Forms.Label lb_质量机构联系方式;
        private Frame.TextNumBox txt_质量机构联系方式;
        private System.Windows.Forms.Label lb_许可证有效期;
        private System.Windows.Forms.Label lb_营业执照有效期;
        private System.Windows.Forms.Label lb_委托书有效期;
        private System.Windows.Forms.Label lb_质保协议有效期;
        private System.Windows.Forms.Label label4;
        private Frame.TextNumBox txt_质量认证情况;
        private System.Windows.Forms.Label lb_审核说明;
        private DevComponents.DotNetBar.ButtonX btn_药品经营范围控制;
        private System.Windows.Forms.Label label8;
        private Frame.TextNumBox txt_药品经营范围控制;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_建档时间;
        private System.Windows.Forms.Label lb_建档时间;
        private System.Windows.Forms.Label lb_名称;
        private Frame.TextNumBox txt_名称;
        private Frame.TextNumBox txt_输入码;
        private System.Windows.Forms.Label lb_输入码;
        private Frame.TextNumBox txt_供方编号;
        private System.Windows.Forms.Label lb_供方编号;
        private Frame.TextNumBox txt_首营企业ID;
        private System.Windows.Forms.Label label14;
        private DevComponents.DotNetBar.ButtonX btn_设置关联首营企业;
        private Frame.TextNumBox txt_首营企业编号;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chk_品种控制;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_图片;
        private MyComboBox cb_图片类型;
        private System.Windows.Forms.Label label11;
        private DevComponents.Editors.ComboItem ci_随货单;
        private DevComponents.Editors.ComboItem ci_印章印模;
        private DevComponents.Editors.ComboItem ci_营业执照;
        private DevComponents.Editors.ComboItem ci_药品许可证;
        private DevComponents.Editors.ComboItem ci_器械许可证;
        private DevComponents.Editors.ComboItem ci_委托书;
        private DevComponents.DotNetBar.ButtonX btn_删除图片;
        private DevComponents.DotNetBar.ButtonX btn_选择图片;
        private System.Windows.Forms.PictureBox pic_图片;
        private System.Windows.Forms.CheckBox chk_自动缩放;
        private DevComponents.DotNetBar.PanelEx panel_图片容器;
        private DevComponents.DotNetBar.ButtonItem btnI_关联首营企业;
        private DevComponents.DotNetBar.ButtonItem btnI_清除关联首营企业;
        private System.Windows.Forms.Label lb_所属门店;
        private Frame.TextNumBox txt_所属门店;
        private DevComponents.DotNetBar.ButtonX btn_设置所属门店;
        private DevComponents.DotNetBar.ButtonX btn_清空_营业执照有效期;
        private DevComponents.DotNetBar.ButtonX btn_清空_药品许可证有效期;
        private DevComponents.DotNetBar.ButtonX btn_清空_委托书有效期;
        private DevComponents.DotNetBar.ButtonX btn_清空_质保协议有效期;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_供货方人员信息;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Label label12;
        private Frame.TextBoxLine txt_合计;
        private DevComponents.DotNetBar.ButtonX btn_清空_质保协议起始日期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_质保协议起始日期;
        private System.Windows.Forms.Label label13;
        private DevComponents.DotNetBar.ButtonX btn_连接图像采集设备;
        private System.Windows.Forms.DataGridViewTextBoxColumn 人员ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客卡号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 职务;
        private System.Windows.Forms.DataGridViewTextBoxColumn 身份证号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资格证号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 药品分类s;
        private System.Windows.Forms.DataGridViewTextBoxColumn 药品分类IDs;
        private System.Windows.Forms.DataGridViewTextBoxColumn 授权商品范围;
        private System.Windows.Forms.DataGridViewTextBoxColumn 授权区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 授权起始日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 授权结束日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备案结束日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 授权人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 查询核实人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 查询日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 审核人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 审核日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 人员备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 审核备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批发顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种控制;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_生成经营类别;
        private System.Windows.Forms.Label lb_生产经营类别;
        private System.Windows.Forms.Label lb_许企业地址;
        private Frame.TextNumBox txt_许企业地址;
        private System.Windows.Forms.Label lb_许负责人;
        private Frame.TextNumBox txt_许负责人;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_组织机构代码证有效期;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_组织机构代码证;
        private DevComponents.DotNetBar.ButtonX btn_组织机构代码证有效期;
        private System.Windows.Forms.CheckBox chk_允许经营冷藏品;
        private Frame.TextNumBox txt_备案凭证编号;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private Frame.TextNumBox txt_住所;

        /// <summary>
        /// The order of steps matters here. ShowTexts must fill the values before set_只读状态 and the
        /// read-only pass lock the controls. The picture type index must be set before show_窗口图片
        /// reads SelectedItem.
        /// </summary>
        private void FrmD_InputSupplier_Load(object sender, EventArgs e)
        {
            // This is only a default. When a supplier is loaded, ShowTexts runs afterwards and
            // replaces it by setting Text to the stored 生产经营类别.
            this.cb_生成经营类别.SelectedIndex = 1;
            // With auto-generation off, only the columns defined in the designer appear in the
            // personnel grid.
            this.dgv_Main.AutoGenerateColumns = false;

            this._只读List.Remove(this.txt_药品经营范围控制);
            this._只读List.Remove(this.txt_所属门店);
            #region  启用供应商区别门店

            if (Frame.global_Set.is_连锁版 && Frame.global_Set.is_启用供应商区别所属门店)
            {
                this._is_显示所属门店 = true;
            }

            // The chained assignment gives the label, the button and the text box the same Visible
            // value.
            this.lb_所属门店.Visible = this.btn_设置所属门店.Visible = this.txt_所属门店.Visible = this._is_显示所属门店;

            #endregion

            ShowTexts();
            this.set_只读状态();
            // The read-only window locks the data panel except for the controls in _只读List. The
            // two checkboxes and the three picture buttons are disabled separately. The personnel
            // tab is shown and its data is loaded.
            if (this.is_窗口只读)
            {
                CommonFunction.setReadOnly(this.tabControlPanel_供应商资料, false, this._只读List);
                this.chk_品种控制.Enabled = false;
                this.chk_允许经营冷藏品.Enabled = false;

                btn_删除图片.Enabled = btn_选择图片.Enabled = btn_连接图像采集设备.Enabled = false;

                this.tabItem_供货方人员信息.Visible = true;
                this.RefreshData_供货方人员();
            }

            if (this._strOperatorType == "修改")
            {
                this.lb_审核说明.Visible = true;
            }

            #region  20120703 调整窗口已适合新增及查看窗口的大小

            // Only editing an existing record uses the wide layout. New records, views and an edit
            // with a null supplier all use the minimum width.
            if (this._strOperatorType == "修改" && this._oSupplier != null)
            {
                this.Width = this.MaximumSize.Width;
            }
            else
            {
                this.Width = this.MinimumSize.Width;
            }

            #endregion

            // This needs at least one item in cb_图片类型. Otherwise SelectedItem is null and the
            // ToString call below throws.
            this.cb_图片类型.SelectedIndex = 0;
            this.init_图片功能();
            this.show_窗口图片(this.cb_图片类型.SelectedItem.ToString());

            if (this._is_查看图片)
                this.tabItem_供应商资料.Visible = false;
            // The bottom panel is hidden in "查看" mode by set_只读状态. This shows it again so pictures
            // can still be saved.
            if (this._is_只读窗口_保存图片)
            {
                this.panel_Bottom.Visible = true;
                this.btn_选择图片.Enabled = true;
                this.btn_连接图像采集设备.Enabled = true;
            }
        }
        /// <summary>
        /// Focus is set in Shown rather than Load because a control can take focus only once the
        /// form is visible. Selecting all text lets typing replace the name.
        /// </summary>
        private void FrmD_InputSupplier_Shown(object sender, EventArgs e)
        {
            this.txt_名称.SelectAll();
            this.txt_名称.Focus();
        }
        /// <summary>
        /// Acts only for "查看". It walks just the direct children of the data panel, so controls
        /// nested inside other containers are not reached. It matches the exact runtime class name,
        /// so a subclass with a different name is skipped.
        /// </summary>
        private void set_只读状态()
        {
            if (_strOperatorType == "查看")
            {
                btn_Close.Visible = true;
                lb_Caption.Text = this._strObjectName + "[查看]";
                panel_Bottom.Visible = false;

                //'控制下TabControlPangel1的只读
                foreach (object o in tabControlPanel_供应商资料.Controls)
                {
                    string strType = o.GetType().Name.ToString();
                    if (strType == "MyComboBox")
                    {
                        ((MyComboBox)o).Enabled = false;
                        ((MyComboBox)o).FocusHighlightEnabled = false;
                    }
                    // The text boxes stay enabled but read-only, so their text can still be
                    // selected. BackColor is set to white so they do not look greyed out.
                    if (strType == "TextNumBox")
                    {
                        ((TextNumBox)o).ReadOnly = true;
                        ((TextNumBox)o).FocusHighlightEnabled = false;
                        ((TextNumBox)o).BackColor = Color.White;
                    }
                    if (strType == "DateTimeInput")
                    {
                        ((DevComponents.Editors.DateTimeAdv.DateTimeInput)o).Enabled = false;
                    }
                    if (strType == "CheckBox")
                    {
                        ((CheckBox)o).Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Moving focus to the button first makes the field being edited lose focus, so its Leave
        /// and validation handlers run before Save reads the values.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            btn_Ok.Focus();
            // When Save returns false the dialog stays open with the user's input kept, and
            // DialogResult is not set.
            if (Save() == false) return;//'检查数据的有效性,并保存

            DialogResult = DialogResult.OK;
            Close();
        }

        private void ShowTexts()
        {
            lb_Msg.Text = "";
            // Trim makes a whitespace-only type count as empty. In that case the caption is left
            // as it is and the whole main panel is disabled.
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "用户调用此窗体的操作类型为空,进入查看方式!";
                panel_Main.Enabled = false;
            }
            else
            {
                lb_Caption.Text = _strOperatorType + _strObjectName;
                // The Tag is reset to "" so it holds a string even when no supplier is loaded.
                // When a supplier is loaded it is replaced below with the raw ID list.
                this.txt_药品经营范围控制.Tag = "";

                if (_oSupplier != null)
                {
                    _ID_供应商 = _oSupplier.供应商ID.ToString();

                    txt_备注.Text = _oSupplier.备注;
                    txt_地址.Text = _oSupplier.地址;
                    txt_法人.Text = _oSupplier.法人;
                    txt_公司电话.Text = _oSupplier.公司电话;
                    txt_备案凭证编号.Text = _oSupplier.备案凭证编号;
                    txt_供方编号.Text = _oSupplier.供方编号;
                    // Most date pickers are filled through Text using "yyyy-MM-dd" strings, while
                    // the organisation code certificate date below is set through Value directly.
                    dtp_建档时间.Text = _oSupplier.建档时间.ToString("yyyy-MM-dd");
                    txt_开户行.Text = _oSupplier.开户行;
                    txt_联系电话.Text = _oSupplier.联系电话;
                    txt_联系人.Text = _oSupplier.联系人;
                    txt_名称.Text = _oSupplier.名称;
                    txt_住所.Text = _oSupplier.住所;

                    this.cb_生成经营类别.Text = _oSupplier.生产经营类别;
                    this.txt_许企业地址.Text = _oSupplier.许企业地址;
                    this.txt_许负责人.Text = _oSupplier.许负责人;

                    this.txt_组织机构代码证.Text = _oSupplier.组织机构代码证;
                    this.dtp_组织机构代码证有效期.Value = _oSupplier.组织机构代码证有效期;

                    txt_输入码.Text = _oSupplier.输入码;
                    txt_税号.Text = _oSupplier.税号;
                    // The text box shows names built from the IDs by the multi-select form's
                    // static helper. The unchanged ID string is kept in Tag, next to the names.
                    txt_药品经营范围控制.Text = FrmD_医疗器械经营科目_多选.return_经营科目名称s(_oSupplier.药品分类IDs);
                    this.txt_药品经营范围控制.Tag = _oSupplier.药品分类IDs;
                    dtp_委托书有效期.Text = _oSupplier.委托书有效期.ToString("yyyy-MM-dd");
                    txt_许可证编号.Text = _oSupplier.许可证编号;
                    dtp_许可证有效期.Text = _oSupplier.许可证有效期.ToString("yyyy-MM-dd");
                    txt_质量认证情况.Text = _oSupplier.质量认证情况;
                    // Payable, receivable and prepayment are filled only when the operation is not
                    // "修改". In edit mode these boxes keep their designer values.
                    if (this._strOperatorType != "修改")
                    {
                        txt_应付额.Text = _oSupplier.应付额.ToString();
                        txt_应收额.Text = _oSupplier.应收额.ToString();
                        txt_预付款.Text = _oSupplier.预付款.ToString();
                    }
                    txt_营业执照编号.Text = _oSupplier.营业执照编号;
                    dtp_营业执照有效期.Text = _oSupplier.营业执照有效期.ToString("yyyy-MM-dd");
                    txt_邮政编码.Text = _oSupplier.邮政编码;

                    // Only the stored value 1 checks the box. 0 and any other value leave it
                    // unchecked.
                    chk_品种控制.Checked = (_oSupplier.品种控制 == 1 ? true : false);
                    chk_允许经营冷藏品.Checked = (_oSupplier.可经营冷藏品 == 1 ? true : false);
                    txt_帐号.Text = _oSupplier.帐号;
                    dtp_质保协议有效期.Text = _oSupplier.质保协议有效期.ToString("yyyy-MM-dd");
                    dtp_质保协议起始日期.Text = _oSupplier.质保协议起始日期.ToString("yyyy-MM-dd");
                    txt_质量机构负责人.Text = _oSupplier.质量机构负责人;
                    txt_质量机构联系方式.Text = _oSupplier.质量机构联系方式;
                    txt_质量机构人数.Text = _oSupplier.质量机构人数.ToString();

                    // An ID of 0 means no linked 首营企业. If the lookup returns null, the ID box is
                    // filled but the number box stays empty.
                    if (_oSupplier.首营企业ID != 0)
                    {
                        this.txt_首营企业ID.Text = _oSupplier.首营企业ID.ToString();
                        o_G_Supplier os_首营企业 = biz_G_Supplier.Query_oByID(_oSupplier.首营企业ID.ToString());
                        if (os_首营企业 != null)
                            this.txt_首营企业编号.Text = os_首营企业.编号;
                    }

                    // Only entries that parse as integers reach the query. For example ",3, 5,x,"
                    // trims to "3, 5,x", splits into "3", " 5" and "x", and yields "3,5" for the
                    // IN list; "x" is dropped.
                    string strMdIDs = _oSupplier.所属门店IDs;
                    strMdIDs = strMdIDs.Trim(',');
                    if (strMdIDs != "")
                    {
                        List<string> list_MdIDs = new List<string>();
                        foreach (string strMdID in strMdIDs.Split(','))
                        {
                            int nMdID;
                            if (int.TryParse(strMdID.Trim(), out nMdID))
                                list_MdIDs.Add(nMdID.ToString());
                        }

                        if (list_MdIDs.Count > 0)
                        {
                            // Only shops whose 连锁标记 is null or 0 are included. Each name is
                            // appended with a leading comma, so two shops A and B produce ",A,B".
                            // The names follow the order the query returns them in.
                            os_Shop oses = biz_Shop.Query_osByCond("isnull(连锁标记,0)=0 and 门店ID in (" + string.Join(",", list_MdIDs.ToArray()) + ")");
                            if (oses != null)
                            {
                                foreach (o_Shop os in oses.objs)
                                {
                                    this.txt_所属门店.Text += "," + os.名称;
                                }
                            }
                        }

                    }
                    // The Tag keeps the raw, untrimmed 所属门店IDs string, including any entries that
                    // did not parse and so got no name.
                    this.txt_所属门店.Tag = this._oSupplier.所属门店IDs;

                    // The linked 首营企业 is looked up a second time here. Only a 生产经营类别 of exactly
                    // "生产企业" switches the form into the production-enterprise layout through
                    // set_生产经营企业(true).
                    if (_oSupplier.首营企业ID > 0)
                    {
                        o_G_Supplier os_首营企业 = biz_G_Supplier.Query_oByID(_oSupplier.首营企业ID.ToString());
                        if (os_首营企业 != null && os_首营企业.生产经营类别 == "生产企业")
                            set_生产经营企业(true);
                    }

                }
                else
                {
                    // For a new record the creation date defaults to the database date held in
                    // global_Set, not the local machine clock.
                    dtp_建档时间.Text = Frame.global_Set.Database_Date.ToString("yyyy-MM-dd");
                }
            }
        }
    }
}
