using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    partial class FrmD_InputCustomer_P
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 窗体代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_顾客资料 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_许可证信息 = new System.Windows.Forms.Panel();
            this.btn_质量负责人签字 = new DevComponents.DotNetBar.ButtonX();
            this.btn_财务部签字 = new DevComponents.DotNetBar.ButtonX();
            this.btn_质量管理部签字 = new DevComponents.DotNetBar.ButtonX();
            this.btn_销售部签字 = new DevComponents.DotNetBar.ButtonX();
            this.txt_电子邮件 = new Frame.TextNumBox();
            this.lb_电子邮件 = new System.Windows.Forms.Label();
            this.txt_填报人 = new Frame.TextNumBox();
            this.dtp_销售部签日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_邮政编码 = new Frame.TextNumBox();
            this.txt_销售部签名 = new Frame.TextNumBox();
            this.lb_邮政编码 = new System.Windows.Forms.Label();
            this.btn_质保协议有效期 = new DevComponents.DotNetBar.ButtonX();
            this.btn_委托书有效期 = new DevComponents.DotNetBar.ButtonX();
            this.btn_认证证书有效期 = new DevComponents.DotNetBar.ButtonX();
            this.btn_清空_营业执照有效期 = new DevComponents.DotNetBar.ButtonX();
            this.btn_清空_器械许可证有效期 = new DevComponents.DotNetBar.ButtonX();
            this.btn_药品经营范围控制 = new DevComponents.DotNetBar.ButtonX();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_药品经营范围控制 = new Frame.TextNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_预收款 = new Frame.TextNumBox();
            this.lb_传真 = new System.Windows.Forms.Label();
            this.dtp_器械许可证有效期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txt_传真 = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_质量管理部签日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtp_财务部签日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtp_审批签日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtp_质保协议有效期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtp_认证证书有效期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtp_委托书有效期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lb_公司电话 = new System.Windows.Forms.Label();
            this.dtp_营业执照有效期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txt_公司电话 = new Frame.TextNumBox();
            this.lb_许可证号 = new System.Windows.Forms.Label();
            this.txt_许可证号 = new Frame.TextNumBox();
            this.btn_医疗机构诊疗科目 = new DevComponents.DotNetBar.ButtonX();
            this.lb_默认付款方式 = new System.Windows.Forms.Label();
            this.lb_许可证发证机关 = new System.Windows.Forms.Label();
            this.txt_许可证发证机关 = new Frame.TextNumBox();
            this.lb_营业执照注册号 = new System.Windows.Forms.Label();
            this.txt_营业执照注册号 = new Frame.TextNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_营业执照发照机关 = new System.Windows.Forms.Label();
            this.txt_备案凭证编号 = new Frame.TextNumBox();
            this.txt_营业执照发照机关 = new Frame.TextNumBox();
            this.lb_销售部审核意见 = new System.Windows.Forms.Label();
            this.txt_销售部审核意见 = new Frame.TextNumBox();
            this.lb_质量管理部意见 = new System.Windows.Forms.Label();
            this.txt_质量管理部意见 = new Frame.TextNumBox();
            this.txt_质量管理部签名 = new Frame.TextNumBox();
            this.lb_质量管理部签日期 = new System.Windows.Forms.Label();
            this.lb_财务部审核意见 = new System.Windows.Forms.Label();
            this.txt_财务部审核意见 = new Frame.TextNumBox();
            this.txt_财务部签名 = new Frame.TextNumBox();
            this.lb_财务部签日期 = new System.Windows.Forms.Label();
            this.lb_审批意见 = new System.Windows.Forms.Label();
            this.txt_审批意见 = new Frame.TextNumBox();
            this.txt_审批签名 = new Frame.TextNumBox();
            this.lb_审批签日期 = new System.Windows.Forms.Label();
            this.lb_填报人 = new System.Windows.Forms.Label();
            this.lb_应收额 = new System.Windows.Forms.Label();
            this.txt_应收额 = new Frame.TextNumBox();
            this.lb_应付额 = new System.Windows.Forms.Label();
            this.txt_应付额 = new Frame.TextNumBox();
            this.lb_信用额度 = new System.Windows.Forms.Label();
            this.txt_信用额度 = new Frame.TextNumBox();
            this.lb_医疗机构诊疗科目 = new System.Windows.Forms.Label();
            this.txt_医疗机构诊疗科目 = new Frame.TextNumBox();
            this.lb_委托书有效期 = new System.Windows.Forms.Label();
            this.lb_质保协议有效期 = new System.Windows.Forms.Label();
            this.lb_营业执照有效期 = new System.Windows.Forms.Label();
            this.lb_认证证书有效期 = new System.Windows.Forms.Label();
            this.lb_付款预警天数 = new System.Windows.Forms.Label();
            this.txt_付款预警天数 = new Frame.TextNumBox();
            this.panel_客户信息 = new System.Windows.Forms.Panel();
            this.txt_帐号 = new Frame.TextNumBox();
            this.lb_帐号 = new System.Windows.Forms.Label();
            this.txt_许可证注册地址 = new Frame.TextNumBox();
            this.lb_许可证注册地址 = new System.Windows.Forms.Label();
            this.lb_详细地址 = new System.Windows.Forms.Label();
            this.txt_详细地址 = new Frame.TextNumBox();
            this.lb_负责人 = new System.Windows.Forms.Label();
            this.txt_负责人 = new Frame.TextNumBox();
            this.lb_联系人 = new System.Windows.Forms.Label();
            this.txt_联系人 = new Frame.TextNumBox();
            this.lb_联系电话 = new System.Windows.Forms.Label();
            this.txt_联系电话 = new Frame.TextNumBox();
            this.lb_开户行 = new System.Windows.Forms.Label();
            this.txt_开户行 = new Frame.TextNumBox();
            this.lb_所属区域 = new System.Windows.Forms.Label();
            this.txt_营业执照法人 = new Frame.TextNumBox();
            this.lb_营业执照法人 = new System.Windows.Forms.Label();
            this.txt_营业执照注册资金 = new Frame.TextNumBox();
            this.lb_营业执照注册资金 = new System.Windows.Forms.Label();
            this.txt_营业执照经营方式 = new Frame.TextNumBox();
            this.lb_营业执照经营方式 = new System.Windows.Forms.Label();
            this.txt_供应商 = new Frame.MyControls.LableLine(this.components);
            this.panel_头信息 = new System.Windows.Forms.Panel();
            this.cb_品种控制 = new System.Windows.Forms.CheckBox();
            this.lb_客户档案编号 = new System.Windows.Forms.Label();
            this.cb_审核通过 = new System.Windows.Forms.CheckBox();
            this.txt_客户档案编号 = new Frame.TextNumBox();
            this.lb_审核编号 = new System.Windows.Forms.Label();
            this.txt_审核编号 = new Frame.TextNumBox();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.lb_客户机构 = new System.Windows.Forms.Label();
            this.lb_税号 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.txt_税号 = new Frame.TextNumBox();
            this.lb_客户名称 = new System.Windows.Forms.Label();
            this.txt_顾客名称 = new Frame.TextNumBox();
            this.tabItem_顾客 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.人员ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客卡号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.职务 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.身份证号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资格证号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.授权商品范围 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.药品分类IDs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.授权区域 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.授权起始日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.授权结束日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备案结束日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.授权人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.查询核实人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.查询日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.审核人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.审核日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.人员备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.审核备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批发顾客类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种控制 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.tabItem_客户人员信息 = new DevComponents.DotNetBar.TabItem(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.lb_审核说明 = new System.Windows.Forms.Label();
            this.btn_回撤 = new DevComponents.DotNetBar.ButtonX();
            this.txt_住所 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_付款方式 = new MyComboBox();
            this.cb_销售区域 = new MyComboBox();
            this.cb_客户机构 = new MyComboBox();
            this.myComboBox1 = new MyComboBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel_顾客资料.SuspendLayout();
            this.panel_许可证信息.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_销售部签日期)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_器械许可证有效期)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_质量管理部签日期)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_财务部签日期)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_审批签日期)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_质保协议有效期)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_认证证书有效期)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_委托书有效期)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_营业执照有效期)).BeginInit();
            this.panel_客户信息.SuspendLayout();
            this.panel_头信息.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(125, 9);
            this.btn_Cancel.TabIndex = 1;
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(19, 9);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.btn_回撤);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 617);
            this.panel_Bottom.Size = new System.Drawing.Size(883, 45);
            this.panel_Bottom.TabIndex = 32;
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.btn_回撤, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(647, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(236, 45);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(21, 5);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(883, 40);
            this.lb_Caption.Text = "客户信息";
            this.lb_Caption.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lb_Caption_MouseDoubleClick);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(770, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.label1);
            this.panel_Top.Size = new System.Drawing.Size(883, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Controls.SetChildIndex(this.lb_Caption, 0);
            this.panel_Top.Controls.SetChildIndex(this.panel_Close, 0);
            this.panel_Top.Controls.SetChildIndex(this.label1, 0);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_审核说明);
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Size = new System.Drawing.Size(883, 662);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.tabControl1, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_审核说明, 0);
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel_顾客资料);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(883, 617);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2010Backstage;
            this.tabControl1.TabIndex = 107;
            this.tabControl1.Tabs.Add(this.tabItem_顾客);
            this.tabControl1.Tabs.Add(this.tabItem_客户人员信息);
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabControlPanel_顾客资料
            // 
            this.tabControlPanel_顾客资料.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel_顾客资料.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel_顾客资料.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel_顾客资料.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel_顾客资料.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel_顾客资料.Style.GradientAngle = 90;
            this.tabControlPanel_顾客资料.Controls.Add(this.panel_许可证信息);
            this.tabControlPanel_顾客资料.Controls.Add(this.panel_客户信息);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_供应商);
            this.tabControlPanel_顾客资料.Controls.Add(this.panel_头信息);
            this.tabControlPanel_顾客资料.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_顾客资料.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel_顾客资料.Name = "tabControlPanel_顾客资料";
            this.tabControlPanel_顾客资料.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel_顾客资料.Size = new System.Drawing.Size(883, 592);
            this.tabControlPanel_顾客资料.TabIndex = 0;
            this.tabControlPanel_顾客资料.TabItem = this.tabItem_顾客;
            // 
            // panel_许可证信息
            // 
            this.panel_许可证信息.BackColor = System.Drawing.Color.Transparent;
            this.panel_许可证信息.Controls.Add(this.btn_质量负责人签字);
            this.panel_许可证信息.Controls.Add(this.btn_财务部签字);
            this.panel_许可证信息.Controls.Add(this.btn_质量管理部签字);
            this.panel_许可证信息.Controls.Add(this.btn_销售部签字);
            this.panel_许可证信息.Controls.Add(this.txt_电子邮件);
            this.panel_许可证信息.Controls.Add(this.cb_付款方式);
            this.panel_许可证信息.Controls.Add(this.lb_电子邮件);
            this.panel_许可证信息.Controls.Add(this.txt_填报人);
            this.panel_许可证信息.Controls.Add(this.dtp_销售部签日期);
            this.panel_许可证信息.Controls.Add(this.label7);
            this.panel_许可证信息.Controls.Add(this.txt_邮政编码);
            this.panel_许可证信息.Controls.Add(this.txt_销售部签名);
            this.panel_许可证信息.Controls.Add(this.lb_邮政编码);
            this.panel_许可证信息.Controls.Add(this.btn_质保协议有效期);
            this.panel_许可证信息.Controls.Add(this.btn_委托书有效期);
            this.panel_许可证信息.Controls.Add(this.btn_认证证书有效期);
            this.panel_许可证信息.Controls.Add(this.btn_清空_营业执照有效期);
            this.panel_许可证信息.Controls.Add(this.btn_清空_器械许可证有效期);
            this.panel_许可证信息.Controls.Add(this.btn_药品经营范围控制);
            this.panel_许可证信息.Controls.Add(this.label8);
            this.panel_许可证信息.Controls.Add(this.txt_药品经营范围控制);
            this.panel_许可证信息.Controls.Add(this.label4);
            this.panel_许可证信息.Controls.Add(this.txt_预收款);
            this.panel_许可证信息.Controls.Add(this.lb_传真);
            this.panel_许可证信息.Controls.Add(this.dtp_器械许可证有效期);
            this.panel_许可证信息.Controls.Add(this.txt_传真);
            this.panel_许可证信息.Controls.Add(this.label2);
            this.panel_许可证信息.Controls.Add(this.dtp_质量管理部签日期);
            this.panel_许可证信息.Controls.Add(this.dtp_财务部签日期);
            this.panel_许可证信息.Controls.Add(this.dtp_审批签日期);
            this.panel_许可证信息.Controls.Add(this.dtp_质保协议有效期);
            this.panel_许可证信息.Controls.Add(this.dtp_认证证书有效期);
            this.panel_许可证信息.Controls.Add(this.dtp_委托书有效期);
            this.panel_许可证信息.Controls.Add(this.lb_公司电话);
            this.panel_许可证信息.Controls.Add(this.dtp_营业执照有效期);
            this.panel_许可证信息.Controls.Add(this.txt_公司电话);
            this.panel_许可证信息.Controls.Add(this.lb_许可证号);
            this.panel_许可证信息.Controls.Add(this.txt_许可证号);
            this.panel_许可证信息.Controls.Add(this.btn_医疗机构诊疗科目);
            this.panel_许可证信息.Controls.Add(this.lb_默认付款方式);
            this.panel_许可证信息.Controls.Add(this.lb_许可证发证机关);
            this.panel_许可证信息.Controls.Add(this.txt_许可证发证机关);
            this.panel_许可证信息.Controls.Add(this.lb_营业执照注册号);
            this.panel_许可证信息.Controls.Add(this.txt_营业执照注册号);
            this.panel_许可证信息.Controls.Add(this.label5);
            this.panel_许可证信息.Controls.Add(this.label3);
            this.panel_许可证信息.Controls.Add(this.lb_营业执照发照机关);
            this.panel_许可证信息.Controls.Add(this.txt_住所);
            this.panel_许可证信息.Controls.Add(this.txt_备案凭证编号);
            this.panel_许可证信息.Controls.Add(this.txt_营业执照发照机关);
            this.panel_许可证信息.Controls.Add(this.lb_销售部审核意见);
            this.panel_许可证信息.Controls.Add(this.txt_销售部审核意见);
            this.panel_许可证信息.Controls.Add(this.lb_质量管理部意见);
            this.panel_许可证信息.Controls.Add(this.txt_质量管理部意见);
            this.panel_许可证信息.Controls.Add(this.txt_质量管理部签名);
            this.panel_许可证信息.Controls.Add(this.lb_质量管理部签日期);
            this.panel_许可证信息.Controls.Add(this.lb_财务部审核意见);
            this.panel_许可证信息.Controls.Add(this.txt_财务部审核意见);
            this.panel_许可证信息.Controls.Add(this.txt_财务部签名);
            this.panel_许可证信息.Controls.Add(this.lb_财务部签日期);
            this.panel_许可证信息.Controls.Add(this.lb_审批意见);
            this.panel_许可证信息.Controls.Add(this.txt_审批意见);
            this.panel_许可证信息.Controls.Add(this.txt_审批签名);
            this.panel_许可证信息.Controls.Add(this.lb_审批签日期);
            this.panel_许可证信息.Controls.Add(this.lb_填报人);
            this.panel_许可证信息.Controls.Add(this.lb_应收额);
            this.panel_许可证信息.Controls.Add(this.txt_应收额);
            this.panel_许可证信息.Controls.Add(this.lb_应付额);
            this.panel_许可证信息.Controls.Add(this.txt_应付额);
            this.panel_许可证信息.Controls.Add(this.lb_信用额度);
            this.panel_许可证信息.Controls.Add(this.txt_信用额度);
            this.panel_许可证信息.Controls.Add(this.lb_医疗机构诊疗科目);
            this.panel_许可证信息.Controls.Add(this.txt_医疗机构诊疗科目);
            this.panel_许可证信息.Controls.Add(this.lb_委托书有效期);
            this.panel_许可证信息.Controls.Add(this.lb_质保协议有效期);
            this.panel_许可证信息.Controls.Add(this.lb_营业执照有效期);
            this.panel_许可证信息.Controls.Add(this.lb_认证证书有效期);
            this.panel_许可证信息.Controls.Add(this.lb_付款预警天数);
            this.panel_许可证信息.Controls.Add(this.txt_付款预警天数);
            this.panel_许可证信息.Location = new System.Drawing.Point(2, 159);
            this.panel_许可证信息.Name = "panel_许可证信息";
            this.panel_许可证信息.Size = new System.Drawing.Size(875, 417);
            this.panel_许可证信息.TabIndex = 273;
            // 
            // btn_质量负责人签字
            // 
            this.btn_质量负责人签字.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_质量负责人签字.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_质量负责人签字.Location = new System.Drawing.Point(553, 339);
            this.btn_质量负责人签字.Name = "btn_质量负责人签字";
            this.btn_质量负责人签字.Size = new System.Drawing.Size(43, 23);
            this.btn_质量负责人签字.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_质量负责人签字.TabIndex = 421;
            this.btn_质量负责人签字.Text = "签字";
            this.btn_质量负责人签字.Click += new System.EventHandler(this.btn_质量负责人签字_Click);
            // 
            // btn_财务部签字
            // 
            this.btn_财务部签字.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_财务部签字.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_财务部签字.Location = new System.Drawing.Point(553, 315);
            this.btn_财务部签字.Name = "btn_财务部签字";
            this.btn_财务部签字.Size = new System.Drawing.Size(43, 23);
            this.btn_财务部签字.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_财务部签字.TabIndex = 422;
            this.btn_财务部签字.Text = "签字";
            this.btn_财务部签字.Click += new System.EventHandler(this.btn_财务部签字_Click);
            // 
            // btn_质量管理部签字
            // 
            this.btn_质量管理部签字.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_质量管理部签字.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_质量管理部签字.Location = new System.Drawing.Point(553, 291);
            this.btn_质量管理部签字.Name = "btn_质量管理部签字";
            this.btn_质量管理部签字.Size = new System.Drawing.Size(43, 23);
            this.btn_质量管理部签字.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_质量管理部签字.TabIndex = 419;
            this.btn_质量管理部签字.Text = "签字";
            this.btn_质量管理部签字.Click += new System.EventHandler(this.btn_质量管理部签字_Click);
            // 
            // btn_销售部签字
            // 
            this.btn_销售部签字.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_销售部签字.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_销售部签字.Location = new System.Drawing.Point(553, 267);
            this.btn_销售部签字.Name = "btn_销售部签字";
            this.btn_销售部签字.Size = new System.Drawing.Size(43, 23);
            this.btn_销售部签字.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_销售部签字.TabIndex = 420;
            this.btn_销售部签字.Text = "签字";
            this.btn_销售部签字.Click += new System.EventHandler(this.btn_销售部签字_Click);
            // 
            // txt_电子邮件
            // 
            this.txt_电子邮件.allowDown = true;
            this.txt_电子邮件.allowEnter = true;
            this.txt_电子邮件.AllowNegative = true;
            this.txt_电子邮件.allowUp = true;
            this.txt_电子邮件.Border.Class = "TextBoxBorder";
            this.txt_电子邮件.DecimalPlaces = 0;
            this.txt_电子邮件.FocusHighlightEnabled = true;
            this.txt_电子邮件.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_电子邮件.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_电子邮件.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.英文;
            this.txt_电子邮件.InputType = Frame.TextNumBox.enumInputType.文本;
            this.txt_电子邮件.Location = new System.Drawing.Point(274, 99);
            this.txt_电子邮件.MaxLength = 30;
            this.txt_电子邮件.Name = "txt_电子邮件";
            this.txt_电子邮件.Size = new System.Drawing.Size(94, 21);
            this.txt_电子邮件.TabIndex = 12;
            // 
            // lb_电子邮件
            // 
            this.lb_电子邮件.AutoSize = true;
            this.lb_电子邮件.BackColor = System.Drawing.Color.Transparent;
            this.lb_电子邮件.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_电子邮件.Location = new System.Drawing.Point(219, 103);
            this.lb_电子邮件.Name = "lb_电子邮件";
            this.lb_电子邮件.Size = new System.Drawing.Size(53, 12);
            this.lb_电子邮件.TabIndex = 170;
            this.lb_电子邮件.Text = "电子邮件:";
            this.lb_电子邮件.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_填报人
            // 
            this.txt_填报人.allowDown = true;
            this.txt_填报人.allowEnter = true;
            this.txt_填报人.AllowNegative = true;
            this.txt_填报人.allowUp = true;
            this.txt_填报人.Border.Class = "TextBoxBorder";
            this.txt_填报人.DecimalPlaces = 0;
            this.txt_填报人.FocusHighlightEnabled = true;
            this.txt_填报人.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_填报人.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.英文;
            this.txt_填报人.InputType = Frame.TextNumBox.enumInputType.文本;
            this.txt_填报人.Location = new System.Drawing.Point(470, 99);
            this.txt_填报人.MaxLength = 4;
            this.txt_填报人.Name = "txt_填报人";
            this.txt_填报人.Size = new System.Drawing.Size(94, 21);
            this.txt_填报人.TabIndex = 14;
            // 
            // dtp_销售部签日期
            // 
            this.dtp_销售部签日期.AutoAdvance = true;
            this.dtp_销售部签日期.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dtp_销售部签日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_销售部签日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_销售部签日期.ButtonDropDown.Visible = true;
            this.dtp_销售部签日期.CustomFormat = "yyyy年MM月dd日";
            this.dtp_销售部签日期.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtp_销售部签日期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_销售部签日期.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_销售部签日期.Location = new System.Drawing.Point(737, 268);
            this.dtp_销售部签日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtp_销售部签日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_销售部签日期.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_销售部签日期.MonthCalendar.ClearButtonVisible = true;
            this.dtp_销售部签日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp_销售部签日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_销售部签日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp_销售部签日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_销售部签日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_销售部签日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_销售部签日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_销售部签日期.MonthCalendar.DisplayMonth = new System.DateTime(2011, 7, 1, 0, 0, 0, 0);
            this.dtp_销售部签日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_销售部签日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtp_销售部签日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_销售部签日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_销售部签日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_销售部签日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_销售部签日期.MonthCalendar.TodayButtonVisible = true;
            this.dtp_销售部签日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_销售部签日期.Name = "dtp_销售部签日期";
            this.dtp_销售部签日期.Size = new System.Drawing.Size(116, 23);
            this.dtp_销售部签日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtp_销售部签日期.TabIndex = 366;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Enabled = false;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(692, 273);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 367;
            this.label7.Text = "签日期:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_邮政编码
            // 
            this.txt_邮政编码.allowDown = true;
            this.txt_邮政编码.allowEnter = true;
            this.txt_邮政编码.AllowNegative = true;
            this.txt_邮政编码.allowUp = true;
            this.txt_邮政编码.Border.Class = "TextBoxBorder";
            this.txt_邮政编码.DecimalPlaces = 0;
            this.txt_邮政编码.FocusHighlightEnabled = true;
            this.txt_邮政编码.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_邮政编码.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_邮政编码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.英文;
            this.txt_邮政编码.InputType = Frame.TextNumBox.enumInputType.文本;
            this.txt_邮政编码.Location = new System.Drawing.Point(80, 99);
            this.txt_邮政编码.MaxLength = 6;
            this.txt_邮政编码.Name = "txt_邮政编码";
            this.txt_邮政编码.Size = new System.Drawing.Size(96, 21);
            this.txt_邮政编码.TabIndex = 10;
            // 
            // txt_销售部签名
            // 
            this.txt_销售部签名.allowDown = true;
            this.txt_销售部签名.allowEnter = true;
            this.txt_销售部签名.AllowNegative = true;
            this.txt_销售部签名.allowUp = true;
            this.txt_销售部签名.BackColor = System.Drawing.SystemColors.Window;
            this.txt_销售部签名.Border.Class = "TextBoxBorder";
            this.txt_销售部签名.DecimalPlaces = 0;
            this.txt_销售部签名.FocusHighlightEnabled = true;
            this.txt_销售部签名.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_销售部签名.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.英文;
            this.txt_销售部签名.InputType = Frame.TextNumBox.enumInputType.文本;
            this.txt_销售部签名.Location = new System.Drawing.Point(602, 269);
            this.txt_销售部签名.MaxLength = 4;
            this.txt_销售部签名.Name = "txt_销售部签名";
            this.txt_销售部签名.ReadOnly = true;
            this.txt_销售部签名.Size = new System.Drawing.Size(84, 21);
            this.txt_销售部签名.TabIndex = 365;
            // 
            // lb_邮政编码
            // 
            this.lb_邮政编码.AutoSize = true;
            this.lb_邮政编码.BackColor = System.Drawing.Color.Transparent;
            this.lb_邮政编码.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_邮政编码.Location = new System.Drawing.Point(25, 103);
            this.lb_邮政编码.Name = "lb_邮政编码";
            this.lb_邮政编码.Size = new System.Drawing.Size(53, 12);
            this.lb_邮政编码.TabIndex = 169;
            this.lb_邮政编码.Text = "邮政编码:";
            this.lb_邮政编码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_质保协议有效期
            // 
            this.btn_质保协议有效期.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_质保协议有效期.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_质保协议有效期.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_质保协议有效期.Location = new System.Drawing.Point(849, 99);
            this.btn_质保协议有效期.Name = "btn_质保协议有效期";
            this.btn_质保协议有效期.Size = new System.Drawing.Size(29, 24);
            this.btn_质保协议有效期.TabIndex = 363;
            this.btn_质保协议有效期.Text = "清";
            this.btn_质保协议有效期.Click += new System.EventHandler(this.btn_质保协议有效期_Click);
            // 
            // btn_委托书有效期
            // 
            this.btn_委托书有效期.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_委托书有效期.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_委托书有效期.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_委托书有效期.Location = new System.Drawing.Point(848, 77);
            this.btn_委托书有效期.Name = "btn_委托书有效期";
            this.btn_委托书有效期.Size = new System.Drawing.Size(29, 24);
            this.btn_委托书有效期.TabIndex = 363;
            this.btn_委托书有效期.Text = "清";
            this.btn_委托书有效期.Click += new System.EventHandler(this.btn_委托书有效期_Click);
            // 
            // btn_认证证书有效期
            // 
            this.btn_认证证书有效期.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_认证证书有效期.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_认证证书有效期.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_认证证书有效期.Location = new System.Drawing.Point(849, 51);
            this.btn_认证证书有效期.Name = "btn_认证证书有效期";
            this.btn_认证证书有效期.Size = new System.Drawing.Size(29, 24);
            this.btn_认证证书有效期.TabIndex = 363;
            this.btn_认证证书有效期.Text = "清";
            this.btn_认证证书有效期.Click += new System.EventHandler(this.btn_认证证书有效期_Click);
            // 
            // btn_清空_营业执照有效期
            // 
            this.btn_清空_营业执照有效期.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清空_营业执照有效期.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_清空_营业执照有效期.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_清空_营业执照有效期.Location = new System.Drawing.Point(849, 28);
            this.btn_清空_营业执照有效期.Name = "btn_清空_营业执照有效期";
            this.btn_清空_营业执照有效期.Size = new System.Drawing.Size(29, 24);
            this.btn_清空_营业执照有效期.TabIndex = 363;
            this.btn_清空_营业执照有效期.Text = "清";
            this.btn_清空_营业执照有效期.Click += new System.EventHandler(this.btn_清空_营业执照有效期_Click);
            // 
            // btn_清空_器械许可证有效期
            // 
            this.btn_清空_器械许可证有效期.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清空_器械许可证有效期.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_清空_器械许可证有效期.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_清空_器械许可证有效期.Location = new System.Drawing.Point(849, 3);
            this.btn_清空_器械许可证有效期.Name = "btn_清空_器械许可证有效期";
            this.btn_清空_器械许可证有效期.Size = new System.Drawing.Size(29, 24);
            this.btn_清空_器械许可证有效期.TabIndex = 363;
            this.btn_清空_器械许可证有效期.Text = "清";
            this.btn_清空_器械许可证有效期.Click += new System.EventHandler(this.btn_清空_器械许可证有效期_Click);
            // 
            // btn_药品经营范围控制
            // 
            this.btn_药品经营范围控制.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_药品经营范围控制.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_药品经营范围控制.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_药品经营范围控制.Location = new System.Drawing.Point(808, 122);
            this.btn_药品经营范围控制.Name = "btn_药品经营范围控制";
            this.btn_药品经营范围控制.Size = new System.Drawing.Size(40, 23);
            this.btn_药品经营范围控制.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_药品经营范围控制.TabIndex = 359;
            this.btn_药品经营范围控制.Text = "选择";
            this.btn_药品经营范围控制.Click += new System.EventHandler(this.btn_药品经营范围控制_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(3, 128);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 358;
            this.label8.Text = "药品经营范围:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_药品经营范围控制
            // 
            this.txt_药品经营范围控制.allowDown = true;
            this.txt_药品经营范围控制.allowEnter = true;
            this.txt_药品经营范围控制.AllowNegative = true;
            this.txt_药品经营范围控制.allowUp = true;
            this.txt_药品经营范围控制.BackColor = System.Drawing.SystemColors.Window;
            this.txt_药品经营范围控制.Border.Class = "TextBoxBorder";
            this.txt_药品经营范围控制.DecimalPlaces = 0;
            this.txt_药品经营范围控制.FocusHighlightEnabled = true;
            this.txt_药品经营范围控制.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_药品经营范围控制.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.英文;
            this.txt_药品经营范围控制.InputType = Frame.TextNumBox.enumInputType.文本;
            this.txt_药品经营范围控制.Location = new System.Drawing.Point(80, 122);
            this.txt_药品经营范围控制.MaximumSize = new System.Drawing.Size(800, 100);
            this.txt_药品经营范围控制.Multiline = true;
            this.txt_药品经营范围控制.Name = "txt_药品经营范围控制";
            this.txt_药品经营范围控制.ReadOnly = true;
            this.txt_药品经营范围控制.Size = new System.Drawing.Size(722, 100);
            this.txt_药品经营范围控制.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(351, 375);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 352;
            this.label4.Text = "预收款:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_预收款
            // 
            this.txt_预收款.allowDown = true;
            this.txt_预收款.allowEnter = true;
            this.txt_预收款.AllowNegative = true;
            this.txt_预收款.allowUp = true;
            this.txt_预收款.Border.Class = "TextBoxBorder";
            this.txt_预收款.DecimalPlaces = 0;
            this.txt_预收款.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_预收款.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.英文;
            this.txt_预收款.InputType = Frame.TextNumBox.enumInputType.文本;
            this.txt_预收款.Location = new System.Drawing.Point(395, 371);
            this.txt_预收款.Name = "txt_预收款";
            this.txt_预收款.ReadOnly = true;
            this.txt_预收款.Size = new System.Drawing.Size(105, 21);
            this.txt_预收款.TabIndex = 351;
            // 
            // lb_传真
            // 
            this.lb_传真.AutoSize = true;
            this.lb_传真.BackColor = System.Drawing.Color.Transparent;
            this.lb_传真.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_传真.Location = new System.Drawing.Point(243, 81);
            this.lb_传真.Name = "lb_传真";
            this.lb_传真.Size = new System.Drawing.Size(29, 12);
            this.lb_传真.TabIndex = 171;
            this.lb_传真.Text = "传真:";
            this.lb_传真.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtp_器械许可证有效期
            // 
            this.dtp_器械许可证有效期.AutoAdvance = true;
            this.dtp_器械许可证有效期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_器械许可证有效期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_器械许可证有效期.ButtonDropDown.Visible = true;
            this.dtp_器械许可证有效期.CustomFormat = "yyyy年MM月dd日";
            this.dtp_器械许可证有效期.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtp_器械许可证有效期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_器械许可证有效期.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
#endregion
