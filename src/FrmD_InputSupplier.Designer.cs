using DevComponents.DotNetBar.Controls;
using Frame;

namespace Common
{
    partial class FrmD_InputSupplier
    {
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_供应商资料 = new DevComponents.DotNetBar.TabControlPanel();
            this.dtp_组织机构代码证有效期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.label16 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_组织机构代码证 = new Frame.TextNumBox();
            this.lb_许负责人 = new System.Windows.Forms.Label();
            this.txt_许负责人 = new Frame.TextNumBox();
            this.lb_许企业地址 = new System.Windows.Forms.Label();
            this.txt_许企业地址 = new Frame.TextNumBox();
            this.cb_生成经营类别 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lb_生产经营类别 = new System.Windows.Forms.Label();
            this.txt_质量机构负责人 = new Frame.TextNumBox();
            this.txt_联系人 = new Frame.TextNumBox();
            this.txt_法人 = new Frame.TextNumBox();
            this.txt_开户行 = new Frame.TextNumBox();
            this.chk_允许经营冷藏品 = new System.Windows.Forms.CheckBox();
            this.chk_品种控制 = new System.Windows.Forms.CheckBox();
            this.dtp_建档时间 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btn_清空_营业执照有效期 = new DevComponents.DotNetBar.ButtonX();
            this.lb_建档时间 = new System.Windows.Forms.Label();
            this.lb_名称 = new System.Windows.Forms.Label();
            this.btn_清空_药品许可证有效期 = new DevComponents.DotNetBar.ButtonX();
            this.txt_名称 = new Frame.TextNumBox();
            this.txt_输入码 = new Frame.TextNumBox();
            this.lb_输入码 = new System.Windows.Forms.Label();
            this.lb_质保协议有效期 = new System.Windows.Forms.Label();
            this.txt_供方编号 = new Frame.TextNumBox();
            this.lb_供方编号 = new System.Windows.Forms.Label();
            this.btn_清空_委托书有效期 = new DevComponents.DotNetBar.ButtonX();
            this.lb_委托书有效期 = new System.Windows.Forms.Label();
            this.btn_清空_质保协议起始日期 = new DevComponents.DotNetBar.ButtonX();
            this.label13 = new System.Windows.Forms.Label();
            this.btn_清空_质保协议有效期 = new DevComponents.DotNetBar.ButtonX();
            this.txt_药品经营范围控制 = new Frame.TextNumBox();
            this.btn_组织机构代码证有效期 = new DevComponents.DotNetBar.ButtonX();
            this.label8 = new System.Windows.Forms.Label();
            this.lb_所属门店 = new System.Windows.Forms.Label();
            this.lb_许可证有效期 = new System.Windows.Forms.Label();
            this.txt_首营企业编号 = new Frame.TextNumBox();
            this.txt_质量机构联系方式 = new Frame.TextNumBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lb_质量机构联系方式 = new System.Windows.Forms.Label();
            this.txt_首营企业ID = new Frame.TextNumBox();
            this.txt_质量机构人数 = new Frame.TextNumBox();
            this.lb_质量机构人数 = new System.Windows.Forms.Label();
            this.dtp_营业执照有效期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lb_质量机构负责人 = new System.Windows.Forms.Label();
            this.lb_营业执照有效期 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_所属门店 = new Frame.TextNumBox();
            this.btn_设置关联首营企业 = new DevComponents.DotNetBar.ButtonX();
            this.btnI_关联首营企业 = new DevComponents.DotNetBar.ButtonItem();
            this.btnI_清除关联首营企业 = new DevComponents.DotNetBar.ButtonItem();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_质量认证情况 = new Frame.TextNumBox();
            this.txt_备案凭证编号 = new Frame.TextNumBox();
            this.txt_备注 = new Frame.TextNumBox();
            this.txt_应付额 = new Frame.TextNumBox();
            this.txt_应收额 = new Frame.TextNumBox();
            this.txt_营业执照编号 = new Frame.TextNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_营业执照编号 = new System.Windows.Forms.Label();
            this.txt_预付款 = new Frame.TextNumBox();
            this.txt_许可证编号 = new Frame.TextNumBox();
            this.lb_应收额 = new System.Windows.Forms.Label();
            this.lb_许可证编号 = new System.Windows.Forms.Label();
            this.lb_应付额 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_税号 = new Frame.TextNumBox();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.lb_税号 = new System.Windows.Forms.Label();
            this.txt_帐号 = new Frame.TextNumBox();
            this.lb_帐号 = new System.Windows.Forms.Label();
            this.btn_设置所属门店 = new DevComponents.DotNetBar.ButtonX();
            this.btn_药品经营范围控制 = new DevComponents.DotNetBar.ButtonX();
            this.lb_开户行 = new System.Windows.Forms.Label();
            this.dtp_质保协议起始日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txt_联系电话 = new Frame.TextNumBox();
            this.dtp_质保协议有效期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lb_联系电话 = new System.Windows.Forms.Label();
            this.dtp_委托书有效期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtp_许可证有效期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lb_联系人 = new System.Windows.Forms.Label();
            this.lb_地址 = new System.Windows.Forms.Label();
            this.txt_地址 = new Frame.TextNumBox();
            this.lb_法人 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_公司电话 = new System.Windows.Forms.Label();
            this.txt_邮政编码 = new Frame.TextNumBox();
            this.txt_住所 = new Frame.TextNumBox();
            this.txt_公司电话 = new Frame.TextNumBox();
            this.lb_邮政编码 = new System.Windows.Forms.Label();
            this.tabItem_供应商资料 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.人员ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客卡号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.职务 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.身份证号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资格证号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.药品分类s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.药品分类IDs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.授权商品范围 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.label12 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.tabItem_供货方人员信息 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.btn_连接图像采集设备 = new DevComponents.DotNetBar.ButtonX();
            this.panel_图片容器 = new DevComponents.DotNetBar.PanelEx();
            this.pic_图片 = new System.Windows.Forms.PictureBox();
            this.chk_自动缩放 = new System.Windows.Forms.CheckBox();
            this.btn_删除图片 = new DevComponents.DotNetBar.ButtonX();
            this.btn_选择图片 = new DevComponents.DotNetBar.ButtonX();
            this.label11 = new System.Windows.Forms.Label();
            this.cb_图片类型 = new MyComboBox();
            this.ci_随货单 = new DevComponents.Editors.ComboItem();
            this.ci_印章印模 = new DevComponents.Editors.ComboItem();
            this.ci_营业执照 = new DevComponents.Editors.ComboItem();
            this.ci_药品许可证 = new DevComponents.Editors.ComboItem();
            this.ci_器械许可证 = new DevComponents.Editors.ComboItem();
            this.ci_委托书 = new DevComponents.Editors.ComboItem();
            this.tabItem_图片 = new DevComponents.DotNetBar.TabItem(this.components);
            this.lb_注 = new System.Windows.Forms.Label();
            this.lb_审核说明 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel_供应商资料.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_组织机构代码证有效期)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_建档时间)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_营业执照有效期)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_质保协议起始日期)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_质保协议有效期)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_委托书有效期)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_许可证有效期)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.tabControlPanel1.SuspendLayout();
            this.panel_图片容器.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_图片)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            this.btn_Cancel.TabIndex = 0;
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_审核说明);
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Controls.Add(this.lb_注);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 580);
            this.panel_Bottom.Size = new System.Drawing.Size(953, 51);
            this.panel_Bottom.TabIndex = 32;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_注, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_审核说明, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(672, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(6, 6);
            this.btn_Close.Size = new System.Drawing.Size(93, 29);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(953, 40);
            this.lb_Caption.Text = "供应商资料设置";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(840, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(953, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Size = new System.Drawing.Size(953, 631);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel_供应商资料);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(953, 580);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005;
            this.tabControl1.TabIndex = 106;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem_供应商资料);
            this.tabControl1.Tabs.Add(this.tabItem_图片);
            this.tabControl1.Tabs.Add(this.tabItem_供货方人员信息);
            this.tabControl1.Text = "tabControl1";
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabControlPanel_供应商资料
            // 
            this.tabControlPanel_供应商资料.Controls.Add(this.dtp_组织机构代码证有效期);
            this.tabControlPanel_供应商资料.Controls.Add(this.label16);
            this.tabControlPanel_供应商资料.Controls.Add(this.label1);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_组织机构代码证);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_许负责人);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_许负责人);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_许企业地址);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_许企业地址);
            this.tabControlPanel_供应商资料.Controls.Add(this.cb_生成经营类别);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_生产经营类别);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_质量机构负责人);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_联系人);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_法人);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_开户行);
            this.tabControlPanel_供应商资料.Controls.Add(this.chk_允许经营冷藏品);
            this.tabControlPanel_供应商资料.Controls.Add(this.chk_品种控制);
            this.tabControlPanel_供应商资料.Controls.Add(this.dtp_建档时间);
            this.tabControlPanel_供应商资料.Controls.Add(this.btn_清空_营业执照有效期);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_建档时间);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_名称);
            this.tabControlPanel_供应商资料.Controls.Add(this.btn_清空_药品许可证有效期);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_名称);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_输入码);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_输入码);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_质保协议有效期);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_供方编号);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_供方编号);
            this.tabControlPanel_供应商资料.Controls.Add(this.btn_清空_委托书有效期);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_委托书有效期);
            this.tabControlPanel_供应商资料.Controls.Add(this.btn_清空_质保协议起始日期);
            this.tabControlPanel_供应商资料.Controls.Add(this.label13);
            this.tabControlPanel_供应商资料.Controls.Add(this.btn_清空_质保协议有效期);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_药品经营范围控制);
            this.tabControlPanel_供应商资料.Controls.Add(this.btn_组织机构代码证有效期);
            this.tabControlPanel_供应商资料.Controls.Add(this.label8);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_所属门店);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_许可证有效期);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_首营企业编号);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_质量机构联系方式);
            this.tabControlPanel_供应商资料.Controls.Add(this.label9);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_质量机构联系方式);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_首营企业ID);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_质量机构人数);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_质量机构人数);
            this.tabControlPanel_供应商资料.Controls.Add(this.dtp_营业执照有效期);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_质量机构负责人);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_营业执照有效期);
            this.tabControlPanel_供应商资料.Controls.Add(this.label14);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_所属门店);
            this.tabControlPanel_供应商资料.Controls.Add(this.btn_设置关联首营企业);
            this.tabControlPanel_供应商资料.Controls.Add(this.label4);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_质量认证情况);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_备案凭证编号);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_备注);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_应付额);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_应收额);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_营业执照编号);
            this.tabControlPanel_供应商资料.Controls.Add(this.label3);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_营业执照编号);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_预付款);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_许可证编号);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_应收额);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_许可证编号);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_应付额);
            this.tabControlPanel_供应商资料.Controls.Add(this.label2);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_税号);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_备注);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_税号);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_帐号);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_帐号);
            this.tabControlPanel_供应商资料.Controls.Add(this.btn_设置所属门店);
            this.tabControlPanel_供应商资料.Controls.Add(this.btn_药品经营范围控制);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_开户行);
            this.tabControlPanel_供应商资料.Controls.Add(this.dtp_质保协议起始日期);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_联系电话);
            this.tabControlPanel_供应商资料.Controls.Add(this.dtp_质保协议有效期);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_联系电话);
            this.tabControlPanel_供应商资料.Controls.Add(this.dtp_委托书有效期);
            this.tabControlPanel_供应商资料.Controls.Add(this.dtp_许可证有效期);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_联系人);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_地址);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_地址);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_法人);
            this.tabControlPanel_供应商资料.Controls.Add(this.label5);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_公司电话);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_邮政编码);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_住所);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_公司电话);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_邮政编码);
            this.tabControlPanel_供应商资料.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_供应商资料.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel_供应商资料.Name = "tabControlPanel_供应商资料";
            this.tabControlPanel_供应商资料.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel_供应商资料.Size = new System.Drawing.Size(953, 553);
            this.tabControlPanel_供应商资料.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel_供应商资料.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel_供应商资料.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel_供应商资料.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel_供应商资料.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel_供应商资料.Style.GradientAngle = 90;
            this.tabControlPanel_供应商资料.TabIndex = 1;
            this.tabControlPanel_供应商资料.TabItem = this.tabItem_供应商资料;
            // 
            // dtp_组织机构代码证有效期
            // 
            this.dtp_组织机构代码证有效期.AutoAdvance = true;
            // 
            // 
            // 
            this.dtp_组织机构代码证有效期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_组织机构代码证有效期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_组织机构代码证有效期.ButtonDropDown.Visible = true;
            this.dtp_组织机构代码证有效期.CustomFormat = "yyyy-MM-dd";
            this.dtp_组织机构代码证有效期.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtp_组织机构代码证有效期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_组织机构代码证有效期.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_组织机构代码证有效期.Location = new System.Drawing.Point(749, 204);
            // 
            // 
            // 
            this.dtp_组织机构代码证有效期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_组织机构代码证有效期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_组织机构代码证有效期.MonthCalendar.BackgroundStyle.Class = "";
            // 
            // 
            // 
            this.dtp_组织机构代码证有效期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_组织机构代码证有效期.MonthCalendar.DisplayMonth = new System.DateTime(2014, 11, 1, 0, 0, 0, 0);
            this.dtp_组织机构代码证有效期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_组织机构代码证有效期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_组织机构代码证有效期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_组织机构代码证有效期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_组织机构代码证有效期.Name = "dtp_组织机构代码证有效期";
            this.dtp_组织机构代码证有效期.Size = new System.Drawing.Size(172, 23);
            this.dtp_组织机构代码证有效期.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtp_组织机构代码证有效期.TabIndex = 26;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(646, 209);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 12);
            this.label16.TabIndex = 413;
            this.label16.Text = "组织机构代码证:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(435, 180);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 412;
            this.label1.Text = "质量机构地址:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_组织机构代码证
            // 
            this.txt_组织机构代码证.allowDown = true;
            this.txt_组织机构代码证.allowEnter = true;
            this.txt_组织机构代码证.AllowNegative = true;
            this.txt_组织机构代码证.allowUp = true;
            // 
            // 
            // 
            this.txt_组织机构代码证.Border.Class = "TextBoxBorder";
            this.txt_组织机构代码证.DecimalPlaces = 0;
            this.txt_组织机构代码证.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_组织机构代码证.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_组织机构代码证.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_组织机构代码证.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_组织机构代码证.Location = new System.Drawing.Point(525, 176);
            this.txt_组织机构代码证.MaxLength = 50;
            this.txt_组织机构代码证.Name = "txt_组织机构代码证";
            this.txt_组织机构代码证.Size = new System.Drawing.Size(98, 21);
            this.txt_组织机构代码证.TabIndex = 16;
            // 
            // lb_许负责人
            // 
            this.lb_许负责人.AutoSize = true;
            this.lb_许负责人.BackColor = System.Drawing.Color.Transparent;
            this.lb_许负责人.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_许负责人.ForeColor = System.Drawing.Color.Red;
            this.lb_许负责人.Location = new System.Drawing.Point(445, 123);
            this.lb_许负责人.Name = "lb_许负责人";
            this.lb_许负责人.Size = new System.Drawing.Size(77, 14);
            this.lb_许负责人.TabIndex = 369;
            this.lb_许负责人.Text = "许可证负责人：";
            this.lb_许负责人.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_许负责人
            // 
            this.txt_许负责人.allowDown = true;
            this.txt_许负责人.allowEnter = true;
            this.txt_许负责人.AllowNegative = true;
            this.txt_许负责人.allowUp = true;
            // 
            // 
            // 
            this.txt_许负责人.Border.Class = "TextBoxBorder";
            this.txt_许负责人.DecimalPlaces = 0;
            this.txt_许负责人.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_许负责人.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_许负责人.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_许负责人.Location = new System.Drawing.Point(525, 119);
            this.txt_许负责人.MaxLength = 4;
            this.txt_许负责人.Name = "txt_许负责人";
            this.txt_许负责人.Size = new System.Drawing.Size(97, 23);
            this.txt_许负责人.TabIndex = 14;
            // 
            // lb_许企业地址
            // 
            this.lb_许企业地址.AutoSize = true;
            this.lb_许企业地址.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_许企业地址.ForeColor = System.Drawing.Color.Red;
            this.lb_许企业地址.Location = new System.Drawing.Point(3, 123);
            this.lb_许企业地址.Name = "lb_许企业地址";
            this.lb_许企业地址.Size = new System.Drawing.Size(63, 14);
            this.lb_许企业地址.TabIndex = 367;
            this.lb_许企业地址.Text = "许企地址：";
            this.lb_许企业地址.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_许企业地址
            // 
            this.txt_许企业地址.allowDown = true;
            this.txt_许企业地址.allowEnter = true;
            this.txt_许企业地址.AllowNegative = true;
            this.txt_许企业地址.allowUp = true;
            // 
            // 
            // 
            this.txt_许企业地址.Border.Class = "TextBoxBorder";
            this.txt_许企业地址.DecimalPlaces = 0;
            this.txt_许企业地址.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_许企业地址.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_许企业地址.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_许企业地址.Location = new System.Drawing.Point(68, 120);
            this.txt_许企业地址.MaxLength = 50;
            this.txt_许企业地址.Name = "txt_许企业地址";
            this.txt_许企业地址.Size = new System.Drawing.Size(353, 21);
            this.txt_许企业地址.TabIndex = 5;
            // 
            // cb_生成经营类别
            // 
            this.cb_生成经营类别.DisplayMember = "Text";
            this.cb_生成经营类别.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_生成经营类别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_生成经营类别.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_生成经营类别.FormattingEnabled = true;
            this.cb_生成经营类别.ItemHeight = 15;
            this.cb_生成经营类别.Items.AddRange(new object[] {
            "生产企业",
            "经营企业"});
            this.cb_生成经营类别.Location = new System.Drawing.Point(68, 34);
            this.cb_生成经营类别.Name = "cb_生成经营类别";
            this.cb_生成经营类别.Size = new System.Drawing.Size(190, 21);
            this.cb_生成经营类别.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cb_生成经营类别.TabIndex = 0;
            this.cb_生成经营类别.SelectedIndexChanged += new System.EventHandler(this.cb_生成经营类别_SelectedIndexChanged);
            // 
            // lb_生产经营类别
            // 
            this.lb_生产经营类别.AutoSize = true;
            this.lb_生产经营类别.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_生产经营类别.ForeColor = System.Drawing.Color.Red;
            this.lb_生产经营类别.Location = new System.Drawing.Point(3, 37);
            this.lb_生产经营类别.Name = "lb_生产经营类别";
            this.lb_生产经营类别.Size = new System.Drawing.Size(63, 14);
            this.lb_生产经营类别.TabIndex = 365;
            this.lb_生产经营类别.Text = "生产类别：";
            this.lb_生产经营类别.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_质量机构负责人
            // 
            this.txt_质量机构负责人.allowDown = true;
            this.txt_质量机构负责人.allowEnter = true;
            this.txt_质量机构负责人.AllowNegative = true;
            this.txt_质量机构负责人.allowUp = true;
            // 
            // 
            // 
            this.txt_质量机构负责人.Border.Class = "TextBoxBorder";
            this.txt_质量机构负责人.DecimalPlaces = 0;
            this.txt_质量机构负责人.FocusHighlightEnabled = true;
            this.txt_质量机构负责人.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_质量机构负责人.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_质量机构负责人.Location = new System.Drawing.Point(525, 147);
            this.txt_质量机构负责人.MaxLength = 4;
            this.txt_质量机构负责人.Name = "txt_质量机构负责人";
            this.txt_质量机构负责人.Size = new System.Drawing.Size(97, 23);
            this.txt_质量机构负责人.TabIndex = 15;
            // 
            // txt_联系人
            // 
            this.txt_联系人.allowDown = true;
            this.txt_联系人.allowEnter = true;
            this.txt_联系人.AllowNegative = true;
            this.txt_联系人.allowUp = true;
            // 
            // 
            // 
            this.txt_联系人.Border.Class = "TextBoxBorder";
            this.txt_联系人.DecimalPlaces = 0;
            this.txt_联系人.FocusHighlightEnabled = true;
            this.txt_联系人.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_联系人.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_联系人.Location = new System.Drawing.Point(525, 62);
            this.txt_联系人.MaxLength = 10;
            this.txt_联系人.Name = "txt_联系人";
            this.txt_联系人.Size = new System.Drawing.Size(97, 23);
            this.txt_联系人.TabIndex = 12;
            // 
            // txt_法人
            // 
            this.txt_法人.allowDown = true;
            this.txt_法人.allowEnter = true;
            this.txt_法人.AllowNegative = true;
            this.txt_法人.allowUp = true;
            // 
            // 
            // 
            this.txt_法人.Border.Class = "TextBoxBorder";
            this.txt_法人.DecimalPlaces = 0;
            this.txt_法人.FocusHighlightEnabled = true;
            this.txt_法人.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_法人.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_法人.Location = new System.Drawing.Point(525, 91);
            this.txt_法人.MaxLength = 4;
            this.txt_法人.Name = "txt_法人";
            this.txt_法人.Size = new System.Drawing.Size(97, 23);
            this.txt_法人.TabIndex = 13;
            // 
            // txt_开户行
            // 
            this.txt_开户行.allowDown = true;
            this.txt_开户行.allowEnter = true;
            this.txt_开户行.AllowNegative = true;
            this.txt_开户行.allowUp = true;
            // 
            // 
            // 
            this.txt_开户行.Border.Class = "TextBoxBorder";
            this.txt_开户行.DecimalPlaces = 0;
            this.txt_开户行.FocusHighlightEnabled = true;
            this.txt_开户行.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_开户行.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_开户行.Location = new System.Drawing.Point(68, 147);
            this.txt_开户行.MaxLength = 40;
            this.txt_开户行.Name = "txt_开户行";
            this.txt_开户行.Size = new System.Drawing.Size(353, 23);
            this.txt_开户行.TabIndex = 6;
            // 
            // chk_允许经营冷藏品
            // 
            this.chk_允许经营冷藏品.AutoSize = true;
            this.chk_允许经营冷藏品.BackColor = System.Drawing.Color.Transparent;
            this.chk_允许经营冷藏品.Location = new System.Drawing.Point(525, 35);
            this.chk_允许经营冷藏品.Name = "chk_允许经营冷藏品";
            this.chk_允许经营冷藏品.Size = new System.Drawing.Size(124, 18);
            this.chk_允许经营冷藏品.TabIndex = 267;
            this.chk_允许经营冷藏品.Text = "允许经营冷藏品";
            this.chk_允许经营冷藏品.UseVisualStyleBackColor = false;
            // 
            // chk_品种控制
            // 
            this.chk_品种控制.AutoSize = true;
            this.chk_品种控制.BackColor = System.Drawing.Color.Transparent;
            this.chk_品种控制.Location = new System.Drawing.Point(427, 35);
            this.chk_品种控制.Name = "chk_品种控制";
            this.chk_品种控制.Size = new System.Drawing.Size(82, 18);
            this.chk_品种控制.TabIndex = 267;
            this.chk_品种控制.Text = "品种控制";
            this.chk_品种控制.UseVisualStyleBackColor = false;
            // 
            // dtp_建档时间
            // 
            this.dtp_建档时间.AutoAdvance = true;
            // 
            // 
            // 
            this.dtp_建档时间.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_建档时间.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_建档时间.ButtonDropDown.Visible = true;
            this.dtp_建档时间.CustomFormat = "yyyy-MM-dd";
            this.dtp_建档时间.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtp_建档时间.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_建档时间.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_建档时间.Location = new System.Drawing.Point(749, 33);
            // 
            // 
            // 
            this.dtp_建档时间.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_建档时间.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_建档时间.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_建档时间.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtp_建档时间.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp_建档时间.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_建档时间.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp_建档时间.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_建档时间.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_建档时间.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_建档时间.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_建档时间.MonthCalendar.DisplayMonth = new System.DateTime(2011, 7, 1, 0, 0, 0, 0);
            this.dtp_建档时间.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_建档时间.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_建档时间.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_建档时间.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_建档时间.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_建档时间.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_建档时间.MonthCalendar.TodayButtonVisible = true;
            this.dtp_建档时间.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_建档时间.Name = "dtp_建档时间";
            this.dtp_建档时间.Size = new System.Drawing.Size(172, 23);
            this.dtp_建档时间.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtp_建档时间.TabIndex = 20;
            // 
            // btn_清空_营业执照有效期
            // 
            this.btn_清空_营业执照有效期.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清空_营业执照有效期.BackColor = System.Drawing.Color.Transparent;
            this.btn_清空_营业执照有效期.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_清空_营业执照有效期.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_清空_营业执照有效期.Location = new System.Drawing.Point(919, 260);
            this.btn_清空_营业执照有效期.Name = "btn_清空_营业执照有效期";
            this.btn_清空_营业执照有效期.Size = new System.Drawing.Size(29, 24);
            this.btn_清空_营业执照有效期.TabIndex = 361;
            this.btn_清空_营业执照有效期.Text = "清空";
            this.btn_清空_营业执照有效期.Click += new System.EventHandler(this.btn_清空_营业执照有效期_Click);
            // 
            // lb_建档时间
            // 
            this.lb_建档时间.AutoSize = true;
            this.lb_建档时间.BackColor = System.Drawing.Color.Transparent;
            this.lb_建档时间.ForeColor = System.Drawing.Color.Red;
            this.lb_建档时间.Location = new System.Drawing.Point(684, 37);
            this.lb_建档时间.Name = "lb_建档时间";
            this.lb_建档时间.Size = new System.Drawing.Size(63, 14);
            this.lb_建档时间.TabIndex = 264;
            this.lb_建档时间.Text = "建档时间:";
            this.lb_建档时间.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_名称
            // 
            this.lb_名称.AutoSize = true;
            this.lb_名称.BackColor = System.Drawing.Color.Transparent;
            this.lb_名称.ForeColor = System.Drawing.Color.Red;
            this.lb_名称.Location = new System.Drawing.Point(3, 66);
            this.lb_名称.Name = "lb_名称";
            this.lb_名称.Size = new System.Drawing.Size(63, 14);
            this.lb_名称.TabIndex = 263;
            this.lb_名称.Text = "供货单位:";
            this.lb_名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_清空_药品许可证有效期
            // 
            this.btn_清空_药品许可证有效期.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清空_药品许可证有效期.BackColor = System.Drawing.Color.Transparent;
            this.btn_清空_药品许可证有效期.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_清空_药品许可证有效期.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_清空_药品许可证有效期.Location = new System.Drawing.Point(919, 232);
            this.btn_清空_药品许可证有效期.Name = "btn_清空_药品许可证有效期";
            this.btn_清空_药品许可证有效期.Size = new System.Drawing.Size(29, 24);
            this.btn_清空_药品许可证有效期.TabIndex = 361;
            this.btn_清空_药品许可证有效期.Text = "清空";
            this.btn_清空_药品许可证有效期.Click += new System.EventHandler(this.btn_清空_药品许可证有效期_Click);
            // 
            // txt_名称
            // 
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.AllowNegative = true;
            this.txt_名称.allowUp = false;
            // 
            // 
            // 
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_名称.Location = new System.Drawing.Point(68, 62);
            this.txt_名称.MaxLength = 50;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(190, 23);
            this.txt_名称.TabIndex = 2;
            this.txt_名称.Leave += new System.EventHandler(this.txt_名称_Leave);
            // 
            // txt_输入码
            // 
            this.txt_输入码.allowDown = true;
            this.txt_输入码.allowEnter = true;
            this.txt_输入码.AllowNegative = true;
            this.txt_输入码.allowUp = true;
            // 
            // 
            // 
            this.txt_输入码.Border.Class = "TextBoxBorder";
            this.txt_输入码.DecimalPlaces = 0;
            this.txt_输入码.FocusHighlightEnabled = true;
            this.txt_输入码.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_输入码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_输入码.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_输入码.Location = new System.Drawing.Point(327, 62);
            this.txt_输入码.MaxLength = 28;
            this.txt_输入码.Name = "txt_输入码";
            this.txt_输入码.Size = new System.Drawing.Size(94, 23);
            this.txt_输入码.TabIndex = 3;
            // 
            // lb_输入码
            // 
            this.lb_输入码.AutoSize = true;
            this.lb_输入码.BackColor = System.Drawing.Color.Transparent;
            this.lb_输入码.Location = new System.Drawing.Point(278, 66);
            this.lb_输入码.Name = "lb_输入码";
            this.lb_输入码.Size = new System.Drawing.Size(49, 14);
            this.lb_输入码.TabIndex = 266;
            this.lb_输入码.Text = "拼音码";
            this.lb_输入码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_质保协议有效期
            // 
            this.lb_质保协议有效期.AutoSize = true;
            this.lb_质保协议有效期.BackColor = System.Drawing.Color.Transparent;
            this.lb_质保协议有效期.ForeColor = System.Drawing.Color.Red;
            this.lb_质保协议有效期.Location = new System.Drawing.Point(641, 293);
            this.lb_质保协议有效期.Name = "lb_质保协议有效期";
            this.lb_质保协议有效期.Size = new System.Drawing.Size(105, 14);
            this.lb_质保协议有效期.TabIndex = 238;
            this.lb_质保协议有效期.Text = "质保协议有效期：";
            this.lb_质保协议有效期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_供方编号
            // 
            this.txt_供方编号.allowDown = true;
            this.txt_供方编号.allowEnter = true;
            this.txt_供方编号.AllowNegative = true;
            this.txt_供方编号.allowUp = true;
            // 
            // 
            // 
            this.txt_供方编号.Border.Class = "TextBoxBorder";
            this.txt_供方编号.DecimalPlaces = 0;
            this.txt_供方编号.FocusHighlightEnabled = true;
            this.txt_供方编号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_供方编号.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_供方编号.Location = new System.Drawing.Point(327, 33);
            this.txt_供方编号.MaxLength = 20;
            this.txt_供方编号.Name = "txt_供方编号";
            this.txt_供方编号.Size = new System.Drawing.Size(94, 23);
            this.txt_供方编号.TabIndex = 1;
            // 
            // lb_供方编号
            // 
            this.lb_供方编号.AutoSize = true;
            this.lb_供方编号.BackColor = System.Drawing.Color.Transparent;
            this.lb_供方编号.Location = new System.Drawing.Point(264, 37);
            this.lb_供方编号.Name = "lb_供方编号";
            this.lb_供方编号.Size = new System.Drawing.Size(63, 14);
            this.lb_供方编号.TabIndex = 265;
            this.lb_供方编号.Text = "顾客编号";
            this.lb_供方编号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_清空_委托书有效期
            // 
            this.btn_清空_委托书有效期.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清空_委托书有效期.BackColor = System.Drawing.Color.Transparent;
            this.btn_清空_委托书有效期.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_清空_委托书有效期.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_清空_委托书有效期.Location = new System.Drawing.Point(919, 175);
            this.btn_清空_委托书有效期.Name = "btn_清空_委托书有效期";
            this.btn_清空_委托书有效期.Size = new System.Drawing.Size(29, 24);
            this.btn_清空_委托书有效期.TabIndex = 361;
            this.btn_清空_委托书有效期.Text = "清空";
            this.btn_清空_委托书有效期.Click += new System.EventHandler(this.btn_清空_委托书有效期_Click);
            // 
            // lb_委托书有效期
            // 
            this.lb_委托书有效期.AutoSize = true;
            this.lb_委托书有效期.BackColor = System.Drawing.Color.Transparent;
            this.lb_委托书有效期.ForeColor = System.Drawing.Color.Red;
            this.lb_委托书有效期.Location = new System.Drawing.Point(655, 180);
            this.lb_委托书有效期.Name = "lb_委托书有效期";
            this.lb_委托书有效期.Size = new System.Drawing.Size(91, 14);
            this.lb_委托书有效期.TabIndex = 237;
            this.lb_委托书有效期.Text = "委托书有效期：";
            this.lb_委托书有效期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_清空_质保协议起始日期
            // 
            this.btn_清空_质保协议起始日期.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清空_质保协议起始日期.BackColor = System.Drawing.Color.Transparent;
            this.btn_清空_质保协议起始日期.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_清空_质保协议起始日期.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_清空_质保协议起始日期.Location = new System.Drawing.Point(592, 288);
            this.btn_清空_质保协议起始日期.Name = "btn_清空_质保协议起始日期";
            this.btn_清空_质保协议起始日期.Size = new System.Drawing.Size(29, 24);
            this.btn_清空_质保协议起始日期.TabIndex = 361;
            this.btn_清空_质保协议起始日期.Text = "清空";
            this.btn_清空_质保协议起始日期.Click += new System.EventHandler(this.btn_清空_质保协议起始日期_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(300, 293);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(119, 14);
            this.label13.TabIndex = 238;
            this.label13.Text = "质保协议起始日期：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_清空_质保协议有效期
            // 
            this.btn_清空_质保协议有效期.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清空_质保协议有效期.BackColor = System.Drawing.Color.Transparent;
            this.btn_清空_质保协议有效期.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_清空_质保协议有效期.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_清空_质保协议有效期.Location = new System.Drawing.Point(919, 288);
            this.btn_清空_质保协议有效期.Name = "btn_清空_质保协议有效期";
            this.btn_清空_质保协议有效期.Size = new System.Drawing.Size(29, 24);
            this.btn_清空_质保协议有效期.TabIndex = 361;
            this.btn_清空_质保协议有效期.Text = "清空";
            this.btn_清空_质保协议有效期.Click += new System.EventHandler(this.btn_清空_质保协议有效期_Click);
            // 
            // txt_药品经营范围控制
            // 
            this.txt_药品经营范围控制.allowDown = true;
            this.txt_药品经营范围控制.allowEnter = true;
            this.txt_药品经营范围控制.AllowNegative = true;
            this.txt_药品经营范围控制.allowUp = true;
            this.txt_药品经营范围控制.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.txt_药品经营范围控制.Border.Class = "TextBoxBorder";
            this.txt_药品经营范围控制.DecimalPlaces = 0;
            this.txt_药品经营范围控制.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_药品经营范围控制.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_药品经营范围控制.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_药品经营范围控制.Location = new System.Drawing.Point(68, 347);
            this.txt_药品经营范围控制.Multiline = true;
            this.txt_药品经营范围控制.Name = "txt_药品经营范围控制";
            this.txt_药品经营范围控制.ReadOnly = true;
            this.txt_药品经营范围控制.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_药品经营范围控制.Size = new System.Drawing.Size(837, 177);
            this.txt_药品经营范围控制.TabIndex = 33;
            // 
            // btn_组织机构代码证有效期
            // 
            this.btn_组织机构代码证有效期.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_组织机构代码证有效期.BackColor = System.Drawing.Color.Transparent;
            this.btn_组织机构代码证有效期.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_组织机构代码证有效期.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_组织机构代码证有效期.Location = new System.Drawing.Point(921, 203);
            this.btn_组织机构代码证有效期.Name = "btn_组织机构代码证有效期";
            this.btn_组织机构代码证有效期.Size = new System.Drawing.Size(29, 24);
            this.btn_组织机构代码证有效期.TabIndex = 361;
            this.btn_组织机构代码证有效期.Text = "清空";
            this.btn_组织机构代码证有效期.Click += new System.EventHandler(this.btn_组织机构代码证有效期_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(4, 362);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 236;
            this.label8.Text = "备案范围:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_所属门店
            // 
            this.lb_所属门店.AutoSize = true;
            this.lb_所属门店.BackColor = System.Drawing.Color.Transparent;
            this.lb_所属门店.Location = new System.Drawing.Point(365, 534);
            this.lb_所属门店.Name = "lb_所属门店";
            this.lb_所属门店.Size = new System.Drawing.Size(63, 14);
            this.lb_所属门店.TabIndex = 301;
            this.lb_所属门店.Text = "所属门店：";
            // 
            // lb_许可证有效期
            // 
            this.lb_许可证有效期.AutoSize = true;
            this.lb_许可证有效期.BackColor = System.Drawing.Color.Transparent;
            this.lb_许可证有效期.ForeColor = System.Drawing.Color.Red;
            this.lb_许可证有效期.Location = new System.Drawing.Point(655, 237);
            this.lb_许可证有效期.Name = "lb_许可证有效期";
            this.lb_许可证有效期.Size = new System.Drawing.Size(91, 14);
            this.lb_许可证有效期.TabIndex = 233;
            this.lb_许可证有效期.Text = "药品许可有效：";
            this.lb_许可证有效期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_首营企业编号
            // 
            this.txt_首营企业编号.allowDown = true;
            this.txt_首营企业编号.allowEnter = true;
            this.txt_首营企业编号.AllowNegative = true;
            this.txt_首营企业编号.allowUp = true;
            this.txt_首营企业编号.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txt_首营企业编号.Border.Class = "TextBoxBorder";
            this.txt_首营企业编号.DecimalPlaces = 0;
            this.txt_首营企业编号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_首营企业编号.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_首营企业编号.Location = new System.Drawing.Point(242, 530);
            this.txt_首营企业编号.Name = "txt_首营企业编号";
            this.txt_首营企业编号.ReadOnly = true;
            this.txt_首营企业编号.Size = new System.Drawing.Size(57, 23);
            this.txt_首营企业编号.TabIndex = 299;
            // 
            // txt_质量机构联系方式
            // 
            this.txt_质量机构联系方式.allowDown = true;
            this.txt_质量机构联系方式.allowEnter = true;
            this.txt_质量机构联系方式.AllowNegative = true;
            this.txt_质量机构联系方式.allowUp = true;
            // 
            // 
            // 
            this.txt_质量机构联系方式.Border.Class = "TextBoxBorder";
            this.txt_质量机构联系方式.DecimalPlaces = 0;
            this.txt_质量机构联系方式.FocusHighlightEnabled = true;
            this.txt_质量机构联系方式.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_质量机构联系方式.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_质量机构联系方式.Location = new System.Drawing.Point(749, 147);
            this.txt_质量机构联系方式.MaxLength = 20;
            this.txt_质量机构联系方式.Name = "txt_质量机构联系方式";
            this.txt_质量机构联系方式.Size = new System.Drawing.Size(172, 23);
            this.txt_质量机构联系方式.TabIndex = 24;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(211, 534);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 14);
            this.label9.TabIndex = 298;
            this.label9.Text = "ID：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_质量机构联系方式
            // 
            this.lb_质量机构联系方式.AutoSize = true;
            this.lb_质量机构联系方式.BackColor = System.Drawing.Color.Transparent;
            this.lb_质量机构联系方式.Location = new System.Drawing.Point(628, 151);
            this.lb_质量机构联系方式.Name = "lb_质量机构联系方式";
            this.lb_质量机构联系方式.Size = new System.Drawing.Size(119, 14);
            this.lb_质量机构联系方式.TabIndex = 229;
            this.lb_质量机构联系方式.Text = "质量机构联系方式:";
            this.lb_质量机构联系方式.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_首营企业ID
            // 
            this.txt_首营企业ID.allowDown = true;
            this.txt_首营企业ID.allowEnter = true;
            this.txt_首营企业ID.AllowNegative = true;
            this.txt_首营企业ID.allowUp = true;
            this.txt_首营企业ID.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txt_首营企业ID.Border.Class = "TextBoxBorder";
            this.txt_首营企业ID.DecimalPlaces = 0;
            this.txt_首营企业ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_首营企业ID.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_首营企业ID.Location = new System.Drawing.Point(172, 530);
            this.txt_首营企业ID.Name = "txt_首营企业ID";
            this.txt_首营企业ID.ReadOnly = true;
            this.txt_首营企业ID.Size = new System.Drawing.Size(35, 23);
            this.txt_首营企业ID.TabIndex = 297;
            // 
            // txt_质量机构人数
            // 
            this.txt_质量机构人数.allowDown = true;
            this.txt_质量机构人数.allowEnter = true;
            this.txt_质量机构人数.AllowNegative = true;
            this.txt_质量机构人数.allowUp = true;
            // 
            // 
            // 
            this.txt_质量机构人数.Border.Class = "TextBoxBorder";
            this.txt_质量机构人数.DecimalPlaces = 0;
            this.txt_质量机构人数.FocusHighlightEnabled = true;
            this.txt_质量机构人数.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_质量机构人数.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_质量机构人数.InputType = Frame.TextNumBox.enumInputType.数字;
            this.txt_质量机构人数.Location = new System.Drawing.Point(749, 119);
            this.txt_质量机构人数.MaxLength = 4;
            this.txt_质量机构人数.Name = "txt_质量机构人数";
            this.txt_质量机构人数.Size = new System.Drawing.Size(172, 23);
            this.txt_质量机构人数.TabIndex = 23;
            // 
            // lb_质量机构人数
            // 
            this.lb_质量机构人数.AutoSize = true;
            this.lb_质量机构人数.BackColor = System.Drawing.Color.Transparent;
            this.lb_质量机构人数.Location = new System.Drawing.Point(656, 123);
            this.lb_质量机构人数.Name = "lb_质量机构人数";
            this.lb_质量机构人数.Size = new System.Drawing.Size(91, 14);
            this.lb_质量机构人数.TabIndex = 228;
            this.lb_质量机构人数.Text = "质量机构人数:";
            this.lb_质量机构人数.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtp_营业执照有效期
            // 
            this.dtp_营业执照有效期.AutoAdvance = true;
            // 
            // 
            // 
            this.dtp_营业执照有效期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_营业执照有效期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_营业执照有效期.ButtonDropDown.Visible = true;
            this.dtp_营业执照有效期.CustomFormat = "yyyy-MM-dd";
            this.dtp_营业执照有效期.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtp_营业执照有效期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_营业执照有效期.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_营业执照有效期.Location = new System.Drawing.Point(749, 261);
            // 
            // 
            // 
            this.dtp_营业执照有效期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_营业执照有效期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_营业执照有效期.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_营业执照有效期.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtp_营业执照有效期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp_营业执照有效期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_营业执照有效期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp_营业执照有效期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_营业执照有效期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_营业执照有效期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_营业执照有效期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_营业执照有效期.MonthCalendar.DisplayMonth = new System.DateTime(2011, 7, 1, 0, 0, 0, 0);
            this.dtp_营业执照有效期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_营业执照有效期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_营业执照有效期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_营业执照有效期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_营业执照有效期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_营业执照有效期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_营业执照有效期.MonthCalendar.TodayButtonVisible = true;
            this.dtp_营业执照有效期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_营业执照有效期.Name = "dtp_营业执照有效期";
            this.dtp_营业执照有效期.Size = new System.Drawing.Size(172, 23);
            this.dtp_营业执照有效期.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtp_营业执照有效期.TabIndex = 28;
            // 
            // lb_质量机构负责人
            // 
            this.lb_质量机构负责人.AutoSize = true;
            this.lb_质量机构负责人.BackColor = System.Drawing.Color.Transparent;
            this.lb_质量机构负责人.ForeColor = System.Drawing.Color.Red;
            this.lb_质量机构负责人.Location = new System.Drawing.Point(445, 151);
            this.lb_质量机构负责人.Name = "lb_质量机构负责人";
            this.lb_质量机构负责人.Size = new System.Drawing.Size(77, 14);
            this.lb_质量机构负责人.TabIndex = 227;
            this.lb_质量机构负责人.Text = "药品质管员：";
            this.lb_质量机构负责人.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_营业执照有效期
            // 
            this.lb_营业执照有效期.AutoSize = true;
            this.lb_营业执照有效期.BackColor = System.Drawing.Color.Transparent;
            this.lb_营业执照有效期.ForeColor = System.Drawing.Color.Red;
            this.lb_营业执照有效期.Location = new System.Drawing.Point(669, 265);
            this.lb_营业执照有效期.Name = "lb_营业执照有效期";
            this.lb_营业执照有效期.Size = new System.Drawing.Size(77, 14);
            this.lb_营业执照有效期.TabIndex = 234;
            this.lb_营业执照有效期.Text = "营业执照有效：";
            this.lb_营业执照有效期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(93, 531);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 21);
            this.label14.TabIndex = 296;
            this.label14.Text = "首营企业ID：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_所属门店
            // 
            this.txt_所属门店.allowDown = true;
            this.txt_所属门店.allowEnter = true;
            this.txt_所属门店.AllowNegative = true;
            this.txt_所属门店.allowUp = true;
            // 
            // 
            // 
            this.txt_所属门店.Border.Class = "TextBoxBorder";
            this.txt_所属门店.DecimalPlaces = 0;
            this.txt_所属门店.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_所属门店.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_所属门店.Location = new System.Drawing.Point(430, 530);
            this.txt_所属门店.MaxLength = 36;
            this.txt_所属门店.Name = "txt_所属门店";
            this.txt_所属门店.ReadOnly = true;
            this.txt_所属门店.Size = new System.Drawing.Size(475, 23);
            this.txt_所属门店.TabIndex = 34;
            // 
            // btn_设置关联首营企业
            // 
            this.btn_设置关联首营企业.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_设置关联首营企业.BackColor = System.Drawing.Color.Transparent;
            this.btn_设置关联首营企业.Location = new System.Drawing.Point(12, 530);
            this.btn_设置关联首营企业.Name = "btn_设置关联首营企业";
            this.btn_设置关联首营企业.Size = new System.Drawing.Size(83, 23);
            this.btn_设置关联首营企业.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnI_关联首营企业,
            this.btnI_清除关联首营企业});
            this.btn_设置关联首营企业.TabIndex = 294;
            this.btn_设置关联首营企业.Text = "关联首营企业";
            this.btn_设置关联首营企业.Click += new System.EventHandler(this.btn_设置关联首营企业_Click);
            // 
            // btnI_关联首营企业
            // 
            this.btnI_关联首营企业.GlobalItem = false;
            this.btnI_关联首营企业.Name = "btnI_关联首营企业";
            this.btnI_关联首营企业.Text = "关联首营企业";
            this.btnI_关联首营企业.Click += new System.EventHandler(this.btn_关联首营企业_Click);
            // 
            // btnI_清除关联首营企业
            // 
            this.btnI_清除关联首营企业.GlobalItem = false;
            this.btnI_清除关联首营企业.Name = "btnI_清除关联首营企业";
            this.btnI_清除关联首营企业.Text = "清除关联首营企业";
            this.btnI_清除关联首营企业.Click += new System.EventHandler(this.btn_清除关联首营企业_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(656, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 14);
            this.label4.TabIndex = 255;
            this.label4.Text = "质量认证情况：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_质量认证情况
            // 
            this.txt_质量认证情况.allowDown = true;
            this.txt_质量认证情况.allowEnter = true;
            this.txt_质量认证情况.AllowNegative = true;
            this.txt_质量认证情况.allowUp = true;
            // 
            // 
            // 
            this.txt_质量认证情况.Border.Class = "TextBoxBorder";
            this.txt_质量认证情况.DecimalPlaces = 0;
            this.txt_质量认证情况.FocusHighlightEnabled = true;
            this.txt_质量认证情况.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_质量认证情况.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_质量认证情况.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_质量认证情况.Location = new System.Drawing.Point(749, 91);
            this.txt_质量认证情况.MaxLength = 50;
            this.txt_质量认证情况.Name = "txt_质量认证情况";
            this.txt_质量认证情况.Size = new System.Drawing.Size(172, 23);
            this.txt_质量认证情况.TabIndex = 22;
            // 
            // txt_备案凭证编号
            // 
            this.txt_备案凭证编号.allowDown = false;
            this.txt_备案凭证编号.allowEnter = false;
            this.txt_备案凭证编号.AllowNegative = true;
            this.txt_备案凭证编号.allowUp = true;
            // 
            // 
            // 
            this.txt_备案凭证编号.Border.Class = "TextBoxBorder";
            this.txt_备案凭证编号.DecimalPlaces = 0;
            this.txt_备案凭证编号.FocusHighlightEnabled = true;
            this.txt_备案凭证编号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_备案凭证编号.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_备案凭证编号.Location = new System.Drawing.Point(749, 4);
            this.txt_备案凭证编号.MaxLength = 50;
            this.txt_备案凭证编号.Multiline = true;
            this.txt_备案凭证编号.Name = "txt_备案凭证编号";
            this.txt_备案凭证编号.Size = new System.Drawing.Size(172, 23);
            this.txt_备案凭证编号.TabIndex = 19;
            this.txt_备案凭证编号.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_供应商备注_KeyDown);
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = false;
            this.txt_备注.allowEnter = false;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            // 
            // 
            // 
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_备注.Location = new System.Drawing.Point(68, 318);
            this.txt_备注.MaxLength = 50;
            this.txt_备注.Multiline = true;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(554, 23);
            this.txt_备注.TabIndex = 32;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_供应商备注_KeyDown);
            // 
            // txt_应付额
            // 
            this.txt_应付额.allowDown = true;
            this.txt_应付额.allowEnter = true;
            this.txt_应付额.AllowNegative = true;
            this.txt_应付额.allowUp = true;
            this.txt_应付额.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txt_应付额.Border.Class = "TextBoxBorder";
            this.txt_应付额.DecimalPlaces = 0;
            this.txt_应付额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_应付额.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_应付额.Location = new System.Drawing.Point(198, 261);
            this.txt_应付额.Name = "txt_应付额";
            this.txt_应付额.ReadOnly = true;
            this.txt_应付额.Size = new System.Drawing.Size(78, 23);
            this.txt_应付额.TabIndex = 10;
            // 
            // txt_应收额
            // 
            this.txt_应收额.allowDown = true;
            this.txt_应收额.allowEnter = true;
            this.txt_应收额.AllowNegative = true;
            this.txt_应收额.allowUp = true;
            this.txt_应收额.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txt_应收额.Border.Class = "TextBoxBorder";
            this.txt_应收额.DecimalPlaces = 0;
            this.txt_应收额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_应收额.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_应收额.Location = new System.Drawing.Point(68, 261);
            this.txt_应收额.Name = "txt_应收额";
            this.txt_应收额.ReadOnly = true;
            this.txt_应收额.Size = new System.Drawing.Size(78, 23);
            this.txt_应收额.TabIndex = 10;
            // 
            // txt_营业执照编号
            // 
            this.txt_营业执照编号.allowDown = true;
            this.txt_营业执照编号.allowEnter = true;
            this.txt_营业执照编号.AllowNegative = true;
            this.txt_营业执照编号.allowUp = true;
            // 
            // 
            // 
            this.txt_营业执照编号.Border.Class = "TextBoxBorder";
            this.txt_营业执照编号.DecimalPlaces = 0;
            this.txt_营业执照编号.FocusHighlightEnabled = true;
            this.txt_营业执照编号.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_营业执照编号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_营业执照编号.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_营业执照编号.Location = new System.Drawing.Point(525, 233);
            this.txt_营业执照编号.MaxLength = 36;
            this.txt_营业执照编号.Name = "txt_营业执照编号";
            this.txt_营业执照编号.Size = new System.Drawing.Size(97, 23);
            this.txt_营业执照编号.TabIndex = 18;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(291, 265);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 251;
            this.label3.Text = "预付款:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_营业执照编号
            // 
            this.lb_营业执照编号.AutoSize = true;
            this.lb_营业执照编号.BackColor = System.Drawing.Color.Transparent;
            this.lb_营业执照编号.ForeColor = System.Drawing.Color.Red;
            this.lb_营业执照编号.Location = new System.Drawing.Point(431, 237);
            this.lb_营业执照编号.Name = "lb_营业执照编号";
            this.lb_营业执照编号.Size = new System.Drawing.Size(91, 14);
            this.lb_营业执照编号.TabIndex = 221;
            this.lb_营业执照编号.Text = "营业执照编号：";
            this.lb_营业执照编号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_预付款
            // 
            this.txt_预付款.allowDown = true;
            this.txt_预付款.allowEnter = true;
            this.txt_预付款.AllowNegative = true;
            this.txt_预付款.allowUp = true;
            this.txt_预付款.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txt_预付款.Border.Class = "TextBoxBorder";
            this.txt_预付款.DecimalPlaces = 0;
            this.txt_预付款.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_预付款.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_预付款.Location = new System.Drawing.Point(343, 261);
            this.txt_预付款.Name = "txt_预付款";
            this.txt_预付款.ReadOnly = true;
            this.txt_预付款.Size = new System.Drawing.Size(78, 23);
            this.txt_预付款.TabIndex = 11;
            // 
            // txt_许可证编号
            // 
            this.txt_许可证编号.allowDown = true;
            this.txt_许可证编号.allowEnter = true;
            this.txt_许可证编号.AllowNegative = true;
            this.txt_许可证编号.allowUp = true;
            // 
            // 
            // 
            this.txt_许可证编号.Border.Class = "TextBoxBorder";
            this.txt_许可证编号.DecimalPlaces = 0;
            this.txt_许可证编号.FocusHighlightEnabled = true;
            this.txt_许可证编号.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_许可证编号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_许可证编号.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_许可证编号.Location = new System.Drawing.Point(525, 204);
            this.txt_许可证编号.MaxLength = 36;
            this.txt_许可证编号.Name = "txt_许可证编号";
            this.txt_许可证编号.Size = new System.Drawing.Size(97, 23);
            this.txt_许可证编号.TabIndex = 17;
            // 
            // lb_应收额
            // 
            this.lb_应收额.AutoSize = true;
            this.lb_应收额.BackColor = System.Drawing.Color.Transparent;
            this.lb_应收额.Location = new System.Drawing.Point(16, 265);
            this.lb_应收额.Name = "lb_应收额";
            this.lb_应收额.Size = new System.Drawing.Size(49, 14);
            this.lb_应收额.TabIndex = 222;
            this.lb_应收额.Text = "应收额:";
            this.lb_应收额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_许可证编号
            // 
            this.lb_许可证编号.AutoSize = true;
            this.lb_许可证编号.BackColor = System.Drawing.Color.Transparent;
            this.lb_许可证编号.ForeColor = System.Drawing.Color.Red;
            this.lb_许可证编号.Location = new System.Drawing.Point(445, 208);
            this.lb_许可证编号.Name = "lb_许可证编号";
            this.lb_许可证编号.Size = new System.Drawing.Size(77, 14);
            this.lb_许可证编号.TabIndex = 220;
            this.lb_许可证编号.Text = "药品许可证:";
            this.lb_许可证编号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_应付额
            // 
            this.lb_应付额.AutoSize = true;
            this.lb_应付额.BackColor = System.Drawing.Color.Transparent;
            this.lb_应付额.Location = new System.Drawing.Point(147, 265);
            this.lb_应付额.Name = "lb_应付额";
            this.lb_应付额.Size = new System.Drawing.Size(49, 14);
            this.lb_应付额.TabIndex = 223;
            this.lb_应付额.Text = "应付额:";
            this.lb_应付额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(656, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 14);
            this.label2.TabIndex = 224;
            this.label2.Text = "备案凭证编号：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_税号
            // 
            this.txt_税号.allowDown = true;
            this.txt_税号.allowEnter = true;
            this.txt_税号.AllowNegative = true;
            this.txt_税号.allowUp = true;
            // 
            // 
            // 
            this.txt_税号.Border.Class = "TextBoxBorder";
            this.txt_税号.DecimalPlaces = 0;
            this.txt_税号.FocusHighlightEnabled = true;
            this.txt_税号.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_税号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_税号.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_税号.Location = new System.Drawing.Point(68, 204);
            this.txt_税号.MaxLength = 30;
            this.txt_税号.Name = "txt_税号";
            this.txt_税号.Size = new System.Drawing.Size(353, 23);
            this.txt_税号.TabIndex = 8;
            // 
            // lb_备注
            // 
            this.lb_备注.AutoSize = true;
            this.lb_备注.BackColor = System.Drawing.Color.Transparent;
            this.lb_备注.Location = new System.Drawing.Point(30, 322);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(35, 14);
            this.lb_备注.TabIndex = 224;
            this.lb_备注.Text = "备注:";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_税号
            // 
            this.lb_税号.AutoSize = true;
            this.lb_税号.BackColor = System.Drawing.Color.Transparent;
            this.lb_税号.ForeColor = System.Drawing.Color.Black;
            this.lb_税号.Location = new System.Drawing.Point(31, 208);
            this.lb_税号.Name = "lb_税号";
            this.lb_税号.Size = new System.Drawing.Size(35, 14);
            this.lb_税号.TabIndex = 219;
            this.lb_税号.Text = "税号:";
            this.lb_税号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_帐号
            // 
            this.txt_帐号.allowDown = true;
            this.txt_帐号.allowEnter = true;
            this.txt_帐号.AllowNegative = true;
            this.txt_帐号.allowUp = true;
            // 
            // 
            // 
            this.txt_帐号.Border.Class = "TextBoxBorder";
            this.txt_帐号.DecimalPlaces = 0;
            this.txt_帐号.FocusHighlightEnabled = true;
            this.txt_帐号.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_帐号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_帐号.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_帐号.Location = new System.Drawing.Point(68, 175);
            this.txt_帐号.MaxLength = 30;
            this.txt_帐号.Name = "txt_帐号";
            this.txt_帐号.Size = new System.Drawing.Size(353, 23);
            this.txt_帐号.TabIndex = 7;
            // 
            // lb_帐号
            // 
            this.lb_帐号.AutoSize = true;
            this.lb_帐号.BackColor = System.Drawing.Color.Transparent;
            this.lb_帐号.ForeColor = System.Drawing.Color.Red;
            this.lb_帐号.Location = new System.Drawing.Point(3, 179);
            this.lb_帐号.Name = "lb_帐号";
            this.lb_帐号.Size = new System.Drawing.Size(63, 14);
            this.lb_帐号.TabIndex = 218;
            this.lb_帐号.Text = "银行账号:";
            this.lb_帐号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_设置所属门店
            // 
            this.btn_设置所属门店.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_设置所属门店.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btn_设置所属门店.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_设置所属门店.Location = new System.Drawing.Point(908, 530);
            this.btn_设置所属门店.Name = "btn_设置所属门店";
            this.btn_设置所属门店.Size = new System.Drawing.Size(40, 23);
            this.btn_设置所属门店.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_设置所属门店.TabIndex = 245;
            this.btn_设置所属门店.Text = "设置";
            this.btn_设置所属门店.Click += new System.EventHandler(this.btn_设置所属门店_Click);
            // 
            // btn_药品经营范围控制
            // 
            this.btn_药品经营范围控制.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_药品经营范围控制.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btn_药品经营范围控制.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_药品经营范围控制.Location = new System.Drawing.Point(908, 347);
            this.btn_药品经营范围控制.Name = "btn_药品经营范围控制";
            this.btn_药品经营范围控制.Size = new System.Drawing.Size(40, 23);
            this.btn_药品经营范围控制.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_药品经营范围控制.TabIndex = 245;
            this.btn_药品经营范围控制.Text = "设置";
            this.btn_药品经营范围控制.Click += new System.EventHandler(this.btn_药品经营范围控制_Click);
            // 
            // lb_开户行
            // 
            this.lb_开户行.AutoSize = true;
            this.lb_开户行.BackColor = System.Drawing.Color.Transparent;
            this.lb_开户行.ForeColor = System.Drawing.Color.Red;
            this.lb_开户行.Location = new System.Drawing.Point(3, 151);
            this.lb_开户行.Name = "lb_开户行";
            this.lb_开户行.Size = new System.Drawing.Size(63, 14);
            this.lb_开户行.TabIndex = 217;
            this.lb_开户行.Text = "开户名称:";
            this.lb_开户行.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtp_质保协议起始日期
            // 
            this.dtp_质保协议起始日期.AutoAdvance = true;
            // 
            // 
            // 
            this.dtp_质保协议起始日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_质保协议起始日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_质保协议起始日期.ButtonDropDown.Visible = true;
            this.dtp_质保协议起始日期.CustomFormat = "yyyy-MM-dd";
            this.dtp_质保协议起始日期.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtp_质保协议起始日期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_质保协议起始日期.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_质保协议起始日期.Location = new System.Drawing.Point(422, 289);
            // 
            // 
            // 
            this.dtp_质保协议起始日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_质保协议起始日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_质保协议起始日期.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_质保协议起始日期.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtp_质保协议起始日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp_质保协议起始日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_质保协议起始日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp_质保协议起始日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_质保协议起始日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_质保协议起始日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_质保协议起始日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_质保协议起始日期.MonthCalendar.DisplayMonth = new System.DateTime(2011, 7, 1, 0, 0, 0, 0);
            this.dtp_质保协议起始日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_质保协议起始日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_质保协议起始日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_质保协议起始日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_质保协议起始日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_质保协议起始日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_质保协议起始日期.MonthCalendar.TodayButtonVisible = true;
            this.dtp_质保协议起始日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_质保协议起始日期.Name = "dtp_质保协议起始日期";
            this.dtp_质保协议起始日期.Size = new System.Drawing.Size(172, 23);
            this.dtp_质保协议起始日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtp_质保协议起始日期.TabIndex = 31;
            // 
            // txt_联系电话
            // 
            this.txt_联系电话.allowDown = true;
            this.txt_联系电话.allowEnter = true;
            this.txt_联系电话.AllowNegative = true;
            this.txt_联系电话.allowUp = true;
            // 
            // 
            // 
            this.txt_联系电话.Border.Class = "TextBoxBorder";
            this.txt_联系电话.DecimalPlaces = 0;
            this.txt_联系电话.FocusHighlightEnabled = true;
            this.txt_联系电话.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_联系电话.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_联系电话.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_联系电话.Location = new System.Drawing.Point(749, 62);
            this.txt_联系电话.MaxLength = 20;
            this.txt_联系电话.Name = "txt_联系电话";
            this.txt_联系电话.Size = new System.Drawing.Size(172, 23);
            this.txt_联系电话.TabIndex = 21;
            // 
            // dtp_质保协议有效期
            // 
            this.dtp_质保协议有效期.AutoAdvance = true;
            // 
            // 
            // 
            this.dtp_质保协议有效期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_质保协议有效期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_质保协议有效期.ButtonDropDown.Visible = true;
            this.dtp_质保协议有效期.CustomFormat = "yyyy-MM-dd";
            this.dtp_质保协议有效期.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtp_质保协议有效期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_质保协议有效期.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_质保协议有效期.Location = new System.Drawing.Point(749, 289);
            // 
            // 
            // 
            this.dtp_质保协议有效期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_质保协议有效期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_质保协议有效期.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_质保协议有效期.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtp_质保协议有效期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp_质保协议有效期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_质保协议有效期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp_质保协议有效期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_质保协议有效期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_质保协议有效期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_质保协议有效期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_质保协议有效期.MonthCalendar.DisplayMonth = new System.DateTime(2011, 7, 1, 0, 0, 0, 0);
            this.dtp_质保协议有效期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_质保协议有效期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_质保协议有效期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_质保协议有效期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_质保协议有效期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_质保协议有效期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_质保协议有效期.MonthCalendar.TodayButtonVisible = true;
            this.dtp_质保协议有效期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_质保协议有效期.Name = "dtp_质保协议有效期";
            this.dtp_质保协议有效期.Size = new System.Drawing.Size(172, 23);
            this.dtp_质保协议有效期.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtp_质保协议有效期.TabIndex = 29;
            // 
            // lb_联系电话
            // 
            this.lb_联系电话.AutoSize = true;
            this.lb_联系电话.BackColor = System.Drawing.Color.Transparent;
            this.lb_联系电话.ForeColor = System.Drawing.Color.Red;
            this.lb_联系电话.Location = new System.Drawing.Point(684, 66);
            this.lb_联系电话.Name = "lb_联系电话";
            this.lb_联系电话.Size = new System.Drawing.Size(63, 14);
            this.lb_联系电话.TabIndex = 216;
            this.lb_联系电话.Text = "联系电话:";
            this.lb_联系电话.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtp_委托书有效期
            // 
            this.dtp_委托书有效期.AutoAdvance = true;
            // 
            // 
            // 
            this.dtp_委托书有效期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_委托书有效期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_委托书有效期.ButtonDropDown.Visible = true;
            this.dtp_委托书有效期.CustomFormat = "yyyy-MM-dd";
            this.dtp_委托书有效期.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtp_委托书有效期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_委托书有效期.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_委托书有效期.Location = new System.Drawing.Point(749, 176);
            // 
            // 
            // 
            this.dtp_委托书有效期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_委托书有效期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_委托书有效期.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_委托书有效期.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtp_委托书有效期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp_委托书有效期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_委托书有效期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp_委托书有效期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_委托书有效期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_委托书有效期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_委托书有效期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_委托书有效期.MonthCalendar.DisplayMonth = new System.DateTime(2011, 7, 1, 0, 0, 0, 0);
            this.dtp_委托书有效期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_委托书有效期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_委托书有效期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_委托书有效期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_委托书有效期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_委托书有效期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_委托书有效期.MonthCalendar.TodayButtonVisible = true;
            this.dtp_委托书有效期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_委托书有效期.Name = "dtp_委托书有效期";
            this.dtp_委托书有效期.Size = new System.Drawing.Size(172, 23);
            this.dtp_委托书有效期.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtp_委托书有效期.TabIndex = 25;
            // 
            // dtp_许可证有效期
            // 
            this.dtp_许可证有效期.AutoAdvance = true;
            // 
            // 
            // 
            this.dtp_许可证有效期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_许可证有效期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_许可证有效期.ButtonDropDown.Visible = true;
            this.dtp_许可证有效期.CustomFormat = "yyyy-MM-dd";
            this.dtp_许可证有效期.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtp_许可证有效期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_许可证有效期.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_许可证有效期.Location = new System.Drawing.Point(749, 233);
            // 
            // 
            // 
            this.dtp_许可证有效期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_许可证有效期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_许可证有效期.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_许可证有效期.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtp_许可证有效期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp_许可证有效期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_许可证有效期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp_许可证有效期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_许可证有效期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_许可证有效期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_许可证有效期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_许可证有效期.MonthCalendar.DisplayMonth = new System.DateTime(2011, 7, 1, 0, 0, 0, 0);
            this.dtp_许可证有效期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_许可证有效期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_许可证有效期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_许可证有效期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_许可证有效期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_许可证有效期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_许可证有效期.MonthCalendar.TodayButtonVisible = true;
            this.dtp_许可证有效期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_许可证有效期.Name = "dtp_许可证有效期";
            this.dtp_许可证有效期.Size = new System.Drawing.Size(172, 23);
            this.dtp_许可证有效期.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtp_许可证有效期.TabIndex = 27;
            // 
            // lb_联系人
            // 
            this.lb_联系人.AutoSize = true;
            this.lb_联系人.BackColor = System.Drawing.Color.Transparent;
            this.lb_联系人.ForeColor = System.Drawing.Color.Red;
            this.lb_联系人.Location = new System.Drawing.Point(473, 66);
            this.lb_联系人.Name = "lb_联系人";
            this.lb_联系人.Size = new System.Drawing.Size(49, 14);
            this.lb_联系人.TabIndex = 215;
            this.lb_联系人.Text = "联系人:";
            this.lb_联系人.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_地址
            // 
            this.lb_地址.AutoSize = true;
            this.lb_地址.BackColor = System.Drawing.Color.Transparent;
            this.lb_地址.ForeColor = System.Drawing.Color.Red;
            this.lb_地址.Location = new System.Drawing.Point(3, 95);
            this.lb_地址.Name = "lb_地址";
            this.lb_地址.Size = new System.Drawing.Size(63, 14);
            this.lb_地址.TabIndex = 211;
            this.lb_地址.Text = "单位地址:";
            this.lb_地址.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_地址
            // 
            this.txt_地址.allowDown = true;
            this.txt_地址.allowEnter = true;
            this.txt_地址.AllowNegative = true;
            this.txt_地址.allowUp = true;
            // 
            // 
            // 
            this.txt_地址.Border.Class = "TextBoxBorder";
            this.txt_地址.DecimalPlaces = 0;
            this.txt_地址.FocusHighlightEnabled = true;
            this.txt_地址.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_地址.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_地址.Location = new System.Drawing.Point(68, 91);
            this.txt_地址.MaxLength = 50;
            this.txt_地址.Name = "txt_地址";
            this.txt_地址.Size = new System.Drawing.Size(353, 23);
            this.txt_地址.TabIndex = 4;
            // 
            // lb_法人
            // 
            this.lb_法人.AutoSize = true;
            this.lb_法人.BackColor = System.Drawing.Color.Transparent;
            this.lb_法人.ForeColor = System.Drawing.Color.Red;
            this.lb_法人.Location = new System.Drawing.Point(445, 95);
            this.lb_法人.Name = "lb_法人";
            this.lb_法人.Size = new System.Drawing.Size(77, 14);
            this.lb_法人.TabIndex = 214;
            this.lb_法人.Text = "质量检验员：";
            this.lb_法人.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(30, 294);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 212;
            this.label5.Text = "住所:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_公司电话
            // 
            this.lb_公司电话.AutoSize = true;
            this.lb_公司电话.BackColor = System.Drawing.Color.Transparent;
            this.lb_公司电话.Location = new System.Drawing.Point(2, 237);
            this.lb_公司电话.Name = "lb_公司电话";
            this.lb_公司电话.Size = new System.Drawing.Size(63, 14);
            this.lb_公司电话.TabIndex = 212;
            this.lb_公司电话.Text = "公司总机:";
            this.lb_公司电话.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_邮政编码
            // 
            this.txt_邮政编码.allowDown = true;
            this.txt_邮政编码.allowEnter = true;
            this.txt_邮政编码.AllowNegative = true;
            this.txt_邮政编码.allowUp = true;
            // 
            // 
            // 
            this.txt_邮政编码.Border.Class = "TextBoxBorder";
            this.txt_邮政编码.DecimalPlaces = 0;
            this.txt_邮政编码.FocusHighlightEnabled = true;
            this.txt_邮政编码.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_邮政编码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_邮政编码.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_邮政编码.Location = new System.Drawing.Point(343, 233);
            this.txt_邮政编码.MaxLength = 6;
            this.txt_邮政编码.Name = "txt_邮政编码";
            this.txt_邮政编码.Size = new System.Drawing.Size(78, 23);
            this.txt_邮政编码.TabIndex = 11;
            // 
            // txt_住所
            // 
            this.txt_住所.allowDown = true;
            this.txt_住所.allowEnter = true;
            this.txt_住所.AllowNegative = true;
            this.txt_住所.allowUp = true;
            // 
            // 
            // 
            this.txt_住所.Border.Class = "TextBoxBorder";
            this.txt_住所.DecimalPlaces = 0;
            this.txt_住所.FocusHighlightEnabled = true;
            this.txt_住所.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_住所.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_住所.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_住所.Location = new System.Drawing.Point(68, 290);
            this.txt_住所.MaxLength = 20;
            this.txt_住所.Name = "txt_住所";
            this.txt_住所.Size = new System.Drawing.Size(208, 23);
            this.txt_住所.TabIndex = 30;
            // 
            // txt_公司电话
            // 
            this.txt_公司电话.allowDown = true;
            this.txt_公司电话.allowEnter = true;
            this.txt_公司电话.AllowNegative = true;
            this.txt_公司电话.allowUp = true;
            // 
            // 
            // 
            this.txt_公司电话.Border.Class = "TextBoxBorder";
            this.txt_公司电话.DecimalPlaces = 0;
            this.txt_公司电话.FocusHighlightEnabled = true;
            this.txt_公司电话.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_公司电话.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.都可输入;
            this.txt_公司电话.InputType = Frame.TextNumBox.enumInputType.字符输入;
            this.txt_公司电话.Location = new System.Drawing.Point(68, 233);
            this.txt_公司电话.MaxLength = 20;
            this.txt_公司电话.Name = "txt_公司电话";
            this.txt_公司电话.Size = new System.Drawing.Size(208, 23);
            this.txt_公司电话.TabIndex = 9;
            // 
            // lb_邮政编码
            // 
            this.lb_邮政编码.AutoSize = true;
            this.lb_邮政编码.BackColor = System.Drawing.Color.Transparent;
            this.lb_邮政编码.Location = new System.Drawing.Point(277, 237);
            this.lb_邮政编码.Name = "lb_邮政编码";
            this.lb_邮政编码.Size = new System.Drawing.Size(63, 14);
            this.lb_邮政编码.TabIndex = 213;
            this.lb_邮政编码.Text = "邮政编码:";
            this.lb_邮政编码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabItem_供应商资料
            // 
            this.tabItem_供应商资料.AttachedControl = this.tabControlPanel_供应商资料;
            this.tabItem_供应商资料.Name = "tabItem_供应商资料";
            this.tabItem_供应商资料.Text = "供应商资料";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgvToolButton1);
            this.tabControlPanel2.Controls.Add(this.dgv_Main);
            this.tabControlPanel2.Controls.Add(this.label12);
            this.tabControlPanel2.Controls.Add(this.txt_合计);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(953, 553);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 3;
            this.tabControlPanel2.TabItem = this.tabItem_供货方人员信息;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.Location = new System.Drawing.Point(874, 526);
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = "";
            this.dgvToolButton1.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton1.TabIndex = 33;
            this.dgvToolButton1.Text = "打印/保存";
            this.dgvToolButton1.TheEndText = "";
            this.dgvToolButton1.TheHeaderText = "";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowDrop = true;
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToOrderColumns = true;
            this.dgv_Main.AllowUserToResizeRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.人员ID,
            this.供应商ID,
            this.供应商拼音码,
            this.供应商名称,
            this.供应商编号,
            this.顾客拼音码,
            this.顾客卡号,
            this.姓名,
            this.职务,
            this.身份证号,
            this.资格证号,
            this.药品分类s,
            this.药品分类IDs,
            this.授权商品范围,
            this.授权区域,
            this.授权起始日期,
            this.授权结束日期,
            this.备案结束日期,
            this.授权人,
            this.查询核实人,
            this.查询日期,
            this.审核人,
            this.审核日期,
            this.人员备注,
            this.审核备注,
            this.批发顾客类型,
            this.品种控制});
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle37;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(1, 1);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.ShowCellToolTips = false;
            this.dgv_Main.Size = new System.Drawing.Size(951, 519);
            this.dgv_Main.TabIndex = 30;
            // 
            // 人员ID
            // 
            this.人员ID.DataPropertyName = "人员ID";
            this.人员ID.HeaderText = "人员ID";
            this.人员ID.Name = "人员ID";
            this.人员ID.ReadOnly = true;
            this.人员ID.Visible = false;
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "顾客ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            this.供应商ID.Visible = false;
            // 
            // 供应商拼音码
            // 
            this.供应商拼音码.DataPropertyName = "拼音码";
            this.供应商拼音码.HeaderText = "拼音码";
            this.供应商拼音码.Name = "供应商拼音码";
            this.供应商拼音码.ReadOnly = true;
            this.供应商拼音码.ToolTipText = "拼音码";
            this.供应商拼音码.Visible = false;
            // 
            // 供应商名称
            // 
            this.供应商名称.DataPropertyName = "顾客名称";
            this.供应商名称.HeaderText = "供应商名称";
            this.供应商名称.Name = "供应商名称";
            this.供应商名称.ReadOnly = true;
            this.供应商名称.ToolTipText = "顾客名称";
            this.供应商名称.Visible = false;
            this.供应商名称.Width = 200;
            // 
            // 供应商编号
            // 
            this.供应商编号.DataPropertyName = "顾客编号";
            this.供应商编号.HeaderText = "供应商编号";
            this.供应商编号.Name = "供应商编号";
            this.供应商编号.ReadOnly = true;
            this.供应商编号.ToolTipText = "顾客编号";
            this.供应商编号.Visible = false;
            // 
            // 顾客拼音码
            // 
            this.顾客拼音码.DataPropertyName = "拼音码";
            this.顾客拼音码.HeaderText = "拼音码";
            this.顾客拼音码.Name = "顾客拼音码";
            this.顾客拼音码.ReadOnly = true;
            this.顾客拼音码.ToolTipText = "拼音码";
            this.顾客拼音码.Visible = false;
            // 
            // 顾客卡号
            // 
            this.顾客卡号.DataPropertyName = "顾客卡号";
            this.顾客卡号.HeaderText = "顾客卡号";
            this.顾客卡号.Name = "顾客卡号";
            this.顾客卡号.ReadOnly = true;
            this.顾客卡号.Visible = false;
            // 
            // 姓名
            // 
            this.姓名.DataPropertyName = "姓名";
            this.姓名.HeaderText = "姓名";
            this.姓名.Name = "姓名";
            this.姓名.ReadOnly = true;
            this.姓名.Width = 80;
            // 
            // 职务
            // 
            this.职务.DataPropertyName = "职务";
            this.职务.HeaderText = "职务";
            this.职务.Name = "职务";
            this.职务.ReadOnly = true;
            // 
            // 身份证号
            // 
            this.身份证号.DataPropertyName = "身份证号";
            this.身份证号.HeaderText = "身份证号";
            this.身份证号.Name = "身份证号";
            this.身份证号.ReadOnly = true;
            // 
            // 资格证号
            // 
            this.资格证号.DataPropertyName = "资格证号";
            this.资格证号.HeaderText = "资格证号";
            this.资格证号.Name = "资格证号";
            this.资格证号.ReadOnly = true;
            // 
            // 药品分类s
            // 
            this.药品分类s.DataPropertyName = "药品分类s";
            this.药品分类s.HeaderText = "药品分类s";
            this.药品分类s.Name = "药品分类s";
            this.药品分类s.ReadOnly = true;
            this.药品分类s.Width = 220;
            // 
            // 药品分类IDs
            // 
            this.药品分类IDs.DataPropertyName = "药品分类IDs";
            this.药品分类IDs.HeaderText = "供应商分类ID";
            this.药品分类IDs.Name = "药品分类IDs";
            this.药品分类IDs.ReadOnly = true;
            this.药品分类IDs.Visible = false;
            // 
            // 授权商品范围
            // 
            this.授权商品范围.DataPropertyName = "授权商品范围";
            this.授权商品范围.HeaderText = "授权商品范围";
            this.授权商品范围.Name = "授权商品范围";
            this.授权商品范围.ReadOnly = true;
            // 
            // 授权区域
            // 
            this.授权区域.DataPropertyName = "授权区域";
            this.授权区域.HeaderText = "授权区域";
            this.授权区域.Name = "授权区域";
            this.授权区域.ReadOnly = true;
            // 
            // 授权起始日期
            // 
            this.授权起始日期.DataPropertyName = "授权起始日期";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "yyyy-MM-dd";
            this.授权起始日期.DefaultCellStyle = dataGridViewCellStyle38;
            this.授权起始日期.HeaderText = "授权起始日期";
            this.授权起始日期.Name = "授权起始日期";
            this.授权起始日期.ReadOnly = true;
            // 
            // 授权结束日期
            // 
            this.授权结束日期.DataPropertyName = "授权结束日期";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Format = "yyyy-MM-dd";
            this.授权结束日期.DefaultCellStyle = dataGridViewCellStyle39;
            this.授权结束日期.HeaderText = "授权结束日期";
            this.授权结束日期.Name = "授权结束日期";
            this.授权结束日期.ReadOnly = true;
            // 
            // 备案结束日期
            // 
            this.备案结束日期.DataPropertyName = "备案结束日期";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle46.Format = "yyyy-MM-dd";
            this.备案结束日期.DefaultCellStyle = dataGridViewCellStyle46;
            this.备案结束日期.HeaderText = "备案结束日期";
            this.备案结束日期.Name = "备案结束日期";
            this.备案结束日期.ReadOnly = true;
            // 
            // 授权人
            // 
            this.授权人.DataPropertyName = "授权人";
            this.授权人.HeaderText = "授权人";
            this.授权人.Name = "授权人";
            this.授权人.ReadOnly = true;
            this.授权人.Width = 80;
            // 
            // 查询核实人
            // 
            this.查询核实人.DataPropertyName = "查询核实人";
            this.查询核实人.HeaderText = "查询核实人";
            this.查询核实人.Name = "查询核实人";
            this.查询核实人.ReadOnly = true;
            // 
            // 查询日期
            // 
            this.查询日期.DataPropertyName = "查询日期";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle47.Format = "yyyy-MM-dd";
            this.查询日期.DefaultCellStyle = dataGridViewCellStyle47;
            this.查询日期.HeaderText = "查询日期";
            this.查询日期.Name = "查询日期";
            this.查询日期.ReadOnly = true;
            // 
            // 审核人
            // 
            this.审核人.DataPropertyName = "审核人";
            this.审核人.HeaderText = "审核人";
            this.审核人.Name = "审核人";
            this.审核人.ReadOnly = true;
            this.审核人.Width = 80;
            // 
            // 审核日期
            // 
            this.审核日期.DataPropertyName = "审核日期";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle48.Format = "yyyy-MM-dd";
            this.审核日期.DefaultCellStyle = dataGridViewCellStyle48;
            this.审核日期.HeaderText = "审核日期";
            this.审核日期.Name = "审核日期";
            this.审核日期.ReadOnly = true;
            // 
            // 人员备注
            // 
            this.人员备注.DataPropertyName = "人员备注";
            this.人员备注.HeaderText = "人员备注";
            this.人员备注.Name = "人员备注";
            this.人员备注.ReadOnly = true;
            // 
            // 审核备注
            // 
            this.审核备注.DataPropertyName = "审核备注";
            this.审核备注.HeaderText = "审核备注";
            this.审核备注.Name = "审核备注";
            this.审核备注.ReadOnly = true;
            // 
            // 批发顾客类型
            // 
            this.批发顾客类型.DataPropertyName = "批发顾客类型";
            this.批发顾客类型.HeaderText = "批发供应商类型";
            this.批发顾客类型.Name = "批发顾客类型";
            this.批发顾客类型.ReadOnly = true;
            // 
            // 品种控制
            // 
            this.品种控制.DataPropertyName = "品种控制";
            this.品种控制.HeaderText = "品种控制";
            this.品种控制.Name = "品种控制";
            this.品种控制.ReadOnly = true;
            this.品种控制.Width = 75;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(2, 530);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 14);
            this.label12.TabIndex = 32;
            this.label12.Text = "合计：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.Border.Class = "TextBoxBorder";
            this.txt_合计.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Location = new System.Drawing.Point(42, 530);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(826, 17);
            this.txt_合计.TabIndex = 31;
            // 
            // tabItem_供货方人员信息
            // 
            this.tabItem_供货方人员信息.AttachedControl = this.tabControlPanel2;
            this.tabItem_供货方人员信息.Name = "tabItem_供货方人员信息";
            this.tabItem_供货方人员信息.Text = "供应商人员信息";
            this.tabItem_供货方人员信息.Visible = false;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.btn_连接图像采集设备);
            this.tabControlPanel1.Controls.Add(this.panel_图片容器);
            this.tabControlPanel1.Controls.Add(this.chk_自动缩放);
            this.tabControlPanel1.Controls.Add(this.btn_删除图片);
            this.tabControlPanel1.Controls.Add(this.btn_选择图片);
            this.tabControlPanel1.Controls.Add(this.label11);
            this.tabControlPanel1.Controls.Add(this.cb_图片类型);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(953, 553);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 2;
            this.tabControlPanel1.TabItem = this.tabItem_图片;
            // 
            // btn_连接图像采集设备
            // 
            this.btn_连接图像采集设备.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_连接图像采集设备.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_连接图像采集设备.BackColor = System.Drawing.Color.Transparent;
            this.btn_连接图像采集设备.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btn_连接图像采集设备.Location = new System.Drawing.Point(224, 40);
            this.btn_连接图像采集设备.Name = "btn_连接图像采集设备";
            this.btn_连接图像采集设备.Size = new System.Drawing.Size(147, 24);
            this.btn_连接图像采集设备.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_连接图像采集设备.TabIndex = 78;
            this.btn_连接图像采集设备.Text = "连接拍照/扫描设备";
            this.btn_连接图像采集设备.Click += new System.EventHandler(this.btn_连接图像采集设备_Click);
            // 
            // panel_图片容器
            // 
            this.panel_图片容器.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_图片容器.AutoScroll = true;
            this.panel_图片容器.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_图片容器.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel_图片容器.Controls.Add(this.pic_图片);
            this.panel_图片容器.Location = new System.Drawing.Point(17, 70);
            this.panel_图片容器.Name = "panel_图片容器";
            this.panel_图片容器.Size = new System.Drawing.Size(922, 536);
            this.panel_图片容器.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_图片容器.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_图片容器.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_图片容器.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_图片容器.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_图片容器.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_图片容器.Style.GradientAngle = 90;
            this.panel_图片容器.TabIndex = 1;
            // 
            // pic_图片
            // 
            this.pic_图片.BackColor = System.Drawing.Color.Transparent;
            this.pic_图片.Location = new System.Drawing.Point(0, 0);
            this.pic_图片.Name = "pic_图片";
            this.pic_图片.Size = new System.Drawing.Size(919, 425);
            this.pic_图片.TabIndex = 13;
            this.pic_图片.TabStop = false;
            // 
            // chk_自动缩放
            // 
            this.chk_自动缩放.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_自动缩放.AutoSize = true;
            this.chk_自动缩放.Location = new System.Drawing.Point(840, 46);
            this.chk_自动缩放.Name = "chk_自动缩放";
            this.chk_自动缩放.Size = new System.Drawing.Size(96, 18);
            this.chk_自动缩放.TabIndex = 76;
            this.chk_自动缩放.Text = "显示大图片";
            this.chk_自动缩放.UseVisualStyleBackColor = true;
            this.chk_自动缩放.CheckedChanged += new System.EventHandler(this.chk_自动缩放_CheckedChanged);
            // 
            // btn_删除图片
            // 
            this.btn_删除图片.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除图片.BackColor = System.Drawing.Color.Transparent;
            this.btn_删除图片.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_删除图片.Location = new System.Drawing.Point(486, 41);
            this.btn_删除图片.Name = "btn_删除图片";
            this.btn_删除图片.Size = new System.Drawing.Size(75, 22);
            this.btn_删除图片.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_删除图片.TabIndex = 15;
            this.btn_删除图片.Text = "删除";
            this.btn_删除图片.Click += new System.EventHandler(this.btn_删除图片_Click);
            // 
            // btn_选择图片
            // 
            this.btn_选择图片.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择图片.BackColor = System.Drawing.Color.Transparent;
            this.btn_选择图片.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_选择图片.Location = new System.Drawing.Point(380, 41);
            this.btn_选择图片.Name = "btn_选择图片";
            this.btn_选择图片.Size = new System.Drawing.Size(100, 22);
            this.btn_选择图片.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_选择图片.TabIndex = 14;
            this.btn_选择图片.Text = "选择图片文件";
            this.btn_选择图片.Click += new System.EventHandler(this.btn_选择图片_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(28, 45);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 14);
            this.label11.TabIndex = 12;
            this.label11.Text = "图片类型:";
            // 
            // cb_图片类型
            // 
            this.cb_图片类型.Add_Space = false;
            this.cb_图片类型.allowDown = true;
            this.cb_图片类型.allowEnter = true;
            this.cb_图片类型.allowUp = true;
            this.cb_图片类型.ContentType = EnumContentType.none;
            this.cb_图片类型.DisplayMember = "Text";
            this.cb_图片类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_图片类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_图片类型.FormattingEnabled = true;
            this.cb_图片类型.ItemHeight = 17;
            this.cb_图片类型.Items.AddRange(new object[] {
            this.ci_随货单,
            this.ci_印章印模,
            this.ci_营业执照,
            this.ci_药品许可证,
            this.ci_器械许可证,
            this.ci_委托书});
            this.cb_图片类型.Location = new System.Drawing.Point(97, 41);
            this.cb_图片类型.Name = "cb_图片类型";
            this.cb_图片类型.option = "";
            this.cb_图片类型.Size = new System.Drawing.Size(121, 23);
            this.cb_图片类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cb_图片类型.TabIndex = 11;
            this.cb_图片类型.SelectedIndexChanged += new System.EventHandler(this.cb_图片类型_SelectedIndexChanged);
            // 
            // ci_随货单
            // 
            this.ci_随货单.Text = "采购发票";
            // 
            // ci_印章印模
            // 
            this.ci_印章印模.Text = "质量认证附件";
            // 
            // ci_营业执照
            // 
            this.ci_营业执照.Text = "企业标志照片";
            // 
            // ci_药品许可证
            // 
            this.ci_药品许可证.Text = "法人开户证明";
            // 
            // ci_器械许可证
            // 
            this.ci_器械许可证.Text = "组织机构代码证";
            // 
            // ci_委托书
            // 
            this.ci_委托书.Text = "质量协议书照片";
            // 
            // tabItem_图片
            // 
            this.tabItem_图片.AttachedControl = this.tabControlPanel1;
            this.tabItem_图片.Name = "tabItem_图片";
            this.tabItem_图片.Text = "图片和文件";
            // 
            // lb_注
            // 
            this.lb_注.AutoSize = true;
            this.lb_注.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_注.Location = new System.Drawing.Point(102, 9);
            this.lb_注.Name = "lb_注";
            this.lb_注.Size = new System.Drawing.Size(167, 12);
            this.lb_注.TabIndex = 7;
            this.lb_注.Text = "注：[Enter]和[双击]都可选择";
            // 
            // lb_审核说明
            // 
            this.lb_审核说明.AutoSize = true;
            this.lb_审核说明.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_审核说明.Location = new System.Drawing.Point(122, 30);
            this.lb_审核说明.Name = "lb_审核说明";
            this.lb_审核说明.Size = new System.Drawing.Size(509, 12);
            this.lb_审核说明.TabIndex = 8;
            this.lb_审核说明.Text = "审核未通过的供货方，在修正后请点击[确认]按钮，修改后将重新进行首营审核。";
            this.lb_审核说明.Visible = false;
            // 
            // FrmD_InputSupplier
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 671);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(10, 5);
            this.MaximumSize = new System.Drawing.Size(959, 700);
            this.MinimumSize = new System.Drawing.Size(959, 263);
            this.Name = "FrmD_InputSupplier";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "供应商资料";
            this.Load += new System.EventHandler(this.FrmD_InputSupplier_Load);
            this.Shown += new System.EventHandler(this.FrmD_InputSupplier_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel_供应商资料.ResumeLayout(false);
            this.tabControlPanel_供应商资料.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_组织机构代码证有效期)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_建档时间)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_营业执照有效期)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_质保协议起始日期)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_质保协议有效期)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_委托书有效期)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_许可证有效期)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.panel_图片容器.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_图片)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
