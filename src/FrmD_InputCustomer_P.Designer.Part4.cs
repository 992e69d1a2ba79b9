/*
 * Sets up the customer dialog's header fields, read-only personnel grid and form properties, then
 * resumes layout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using System.Drawing;
using System.Xml.Schema;
using System.Xml.Serialization;
using Frame;

namespace Common
{
    public partial class FrmD_InputCustomer_P : FrmBaseDialog
    {
        /// <summary>
        /// Styles 1 and 2 cover grid headers and cells; styles 3–7 give the five date columns the
        /// yyyy-MM-dd format.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lb_客户机构.Font = new System.Drawing.Font(ObjUI.strSerifAndPad, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_客户机构.Location = new System.Drawing.Point(446, 7);
            this.lb_客户机构.Name = "lb_客户机构";
            this.lb_客户机构.Size = new System.Drawing.Size(53, 12);
            this.lb_客户机构.TabIndex = 270;
            this.lb_客户机构.Text = "客户机构:";
            this.lb_客户机构.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_税号
            // 
            this.lb_税号.AutoSize = true;
            this.lb_税号.BackColor = System.Drawing.Color.Transparent;
            this.lb_税号.Font = new System.Drawing.Font(ObjUI.strSerifAndPad, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_税号.ForeColor = System.Drawing.Color.Red;
            this.lb_税号.Location = new System.Drawing.Point(674, 32);
            this.lb_税号.Name = "lb_税号";
            this.lb_税号.Size = new System.Drawing.Size(41, 12);
            this.lb_税号.TabIndex = 272;
            this.lb_税号.Text = "统一码:";
            this.lb_税号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.allowDown = true;
            this.txt_拼音码.allowEnter = true;
            this.txt_拼音码.AllowNegative = true;
            this.txt_拼音码.allowUp = true;
            this.txt_拼音码.Border.Class = "TextBoxBorder";
            this.txt_拼音码.DecimalPlaces = 0;
            this.txt_拼音码.FocusHighlightEnabled = true;
            this.txt_拼音码.Font = new System.Drawing.Font(ObjUI.strSerifAndPad, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拼音码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.None;
            this.txt_拼音码.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_拼音码.Location = new System.Drawing.Point(505, 27);
            this.txt_拼音码.MaxLength = 20;
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(135, 21);
            this.txt_拼音码.TabIndex = 4;
            // 
            // txt_税号
            // 
            this.txt_税号.allowDown = true;
            this.txt_税号.allowEnter = true;
            this.txt_税号.AllowNegative = true;
            this.txt_税号.allowUp = true;
            this.txt_税号.Border.Class = "TextBoxBorder";
            this.txt_税号.DecimalPlaces = 0;
            this.txt_税号.FocusHighlightEnabled = true;
            this.txt_税号.Font = new System.Drawing.Font(ObjUI.strSerifAndPad, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_税号.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_税号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.None;
            this.txt_税号.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_税号.Location = new System.Drawing.Point(719, 29);
            this.txt_税号.MaxLength = 30;
            this.txt_税号.Name = "txt_税号";
            this.txt_税号.Size = new System.Drawing.Size(128, 21);
            this.txt_税号.TabIndex = 5;
            this.txt_税号.WatermarkText = "如为机构，请输入社会统一代码";
            // 
            // lb_客户名称
            // 
            this.lb_客户名称.AutoSize = true;
            this.lb_客户名称.BackColor = System.Drawing.Color.Transparent;
            this.lb_客户名称.Font = new System.Drawing.Font(ObjUI.strSerifAndPad, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_客户名称.ForeColor = System.Drawing.Color.Red;
            this.lb_客户名称.Location = new System.Drawing.Point(24, 30);
            this.lb_客户名称.Name = "lb_客户名称";
            this.lb_客户名称.Size = new System.Drawing.Size(53, 12);
            this.lb_客户名称.TabIndex = 271;
            this.lb_客户名称.Text = "客户名称:";
            this.lb_客户名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_顾客名称
            // 
            this.txt_顾客名称.allowDown = true;
            this.txt_顾客名称.allowEnter = true;
            this.txt_顾客名称.AllowNegative = true;
            this.txt_顾客名称.allowUp = false;
            this.txt_顾客名称.BackColor = SystemColors.Window;
            this.txt_顾客名称.Border.Class = "TextBoxBorder";
            this.txt_顾客名称.DecimalPlaces = 0;
            this.txt_顾客名称.FocusHighlightEnabled = true;
            this.txt_顾客名称.Font = new System.Drawing.Font(ObjUI.strSerifAndPad, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_顾客名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.None;
            this.txt_顾客名称.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_顾客名称.Location = new System.Drawing.Point(80, 27);
            this.txt_顾客名称.MaxLength = 30;
            this.txt_顾客名称.Name = "txt_顾客名称";
            this.txt_顾客名称.Size = new System.Drawing.Size(347, 21);
            this.txt_顾客名称.TabIndex = 3;
            this.txt_顾客名称.TextChanged += new System.EventHandler(this.txt_顾客名称_TextChanged);
            // 
            // tabItem_顾客
            // 
            this.tabItem_顾客.AttachedControl = this.tabControlPanel_顾客资料;
            this.tabItem_顾客.Name = "tabItem_顾客";
            this.tabItem_顾客.Text = "客户资料";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgvToolButton1);
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            this.tabControlPanel1.Controls.Add(this.label6);
            this.tabControlPanel1.Controls.Add(this.txt_合计);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(883, 592);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem_客户人员信息;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.Location = new System.Drawing.Point(804, 567);
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = "";
            this.dgvToolButton1.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton1.TabIndex = 33;
            this.dgvToolButton1.Text = "表格工具";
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(ObjUI.strSerifAndPad, 10.5F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.人员ID,
            this.供应商拼音码,
            this.顾客名称,
            this.顾客拼音码,
            this.顾客卡号,
            this.姓名,
            this.职务,
            this.身份证号,
            this.资格证号,
            this.授权商品范围,
            this.药品分类IDs,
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(ObjUI.strSerifAndPad, 10.5F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(4, 4);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.ShowCellToolTips = false;
            this.dgv_Main.Size = new System.Drawing.Size(876, 563);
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
            // 供应商拼音码
            // 
            this.供应商拼音码.DataPropertyName = "供应商拼音码";
            this.供应商拼音码.HeaderText = "拼音码";
            this.供应商拼音码.Name = "供应商拼音码";
            this.供应商拼音码.ReadOnly = true;
            this.供应商拼音码.ToolTipText = "供应商拼音码";
            this.供应商拼音码.Visible = false;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            this.顾客名称.HeaderText = "客户名称";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            this.顾客名称.Visible = false;
            this.顾客名称.Width = 200;
            // 
            // 顾客拼音码
            // 
            this.顾客拼音码.DataPropertyName = "拼音码";
            this.顾客拼音码.HeaderText = "拼音码";
            this.顾客拼音码.Name = "顾客拼音码";
            this.顾客拼音码.ReadOnly = true;
            this.顾客拼音码.ToolTipText = "工业:拼音名称     商业:拼音简称";
            this.顾客拼音码.Visible = false;
            // 
            // 顾客卡号
            // 
            this.顾客卡号.DataPropertyName = "卡号";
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
            // 授权商品范围
            // 
            this.授权商品范围.DataPropertyName = "授权商品范围";
            this.授权商品范围.HeaderText = "授权商品范围";
            this.授权商品范围.Name = "授权商品范围";
            this.授权商品范围.ReadOnly = true;
            // 
            // 药品分类IDs
            // 
            this.药品分类IDs.DataPropertyName = "药品分类IDs";
            this.药品分类IDs.HeaderText = "药品分类IDs";
            this.药品分类IDs.Name = "药品分类IDs";
            this.药品分类IDs.ReadOnly = true;
            this.药品分类IDs.Visible = false;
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "yyyy-MM-dd";
            this.授权起始日期.DefaultCellStyle = dataGridViewCellStyle3;
            this.授权起始日期.HeaderText = "授权起始日期";
            this.授权起始日期.Name = "授权起始日期";
            this.授权起始日期.ReadOnly = true;
            // 
            // 授权结束日期
            // 
            this.授权结束日期.DataPropertyName = "授权结束日期";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            this.授权结束日期.DefaultCellStyle = dataGridViewCellStyle4;
            this.授权结束日期.HeaderText = "授权结束日期";
            this.授权结束日期.Name = "授权结束日期";
            this.授权结束日期.ReadOnly = true;
            // 
            // 备案结束日期
            // 
            this.备案结束日期.DataPropertyName = "备案结束日期";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "yyyy-MM-dd";
            this.备案结束日期.DefaultCellStyle = dataGridViewCellStyle5;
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "yyyy-MM-dd";
            this.查询日期.DefaultCellStyle = dataGridViewCellStyle6;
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "yyyy-MM-dd";
            this.审核日期.DefaultCellStyle = dataGridViewCellStyle7;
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
            this.批发顾客类型.HeaderText = "销售属性";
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
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(8, 573);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 14);
            this.label6.TabIndex = 32;
            this.label6.Text = "合计:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.Border.Class = "TextBoxBorder";
            this.txt_合计.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Location = new System.Drawing.Point(41, 573);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(757, 17);
            this.txt_合计.TabIndex = 31;
            // 
            // tabItem_客户人员信息
            // 
            this.tabItem_客户人员信息.AttachedControl = this.tabControlPanel1;
            this.tabItem_客户人员信息.Name = "tabItem_客户人员信息";
            this.tabItem_客户人员信息.Text = "客户人员";
            this.tabItem_客户人员信息.Visible = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font(ObjUI.strSerifAndPad, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(595, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 21);
            this.label1.TabIndex = 41;
            this.label1.Text = "请核实资质和签章后再提交";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_审核说明
            // 
            this.lb_审核说明.AutoSize = true;
            this.lb_审核说明.Font = new System.Drawing.Font(ObjUI.strSerifAndPad, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_审核说明.Location = new System.Drawing.Point(370, 10);
            this.lb_审核说明.Name = "lb_审核说明";
            this.lb_审核说明.Size = new System.Drawing.Size(509, 12);
            this.lb_审核说明.TabIndex = 42;
            this.lb_审核说明.Text = "请核实审核资质信息和签章,保证审核材料全面有效;缩略图点击红叉可删除并重新加载资" +
    "料；其余因素，由审核人员自行斟酌";
            this.lb_审核说明.Visible = false;
            // 
            // btn_回撤
            // 
            this.btn_回撤.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_回撤.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_回撤.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_回撤.Location = new System.Drawing.Point(8, 9);
            this.btn_回撤.Name = "btn_回撤";
            this.btn_回撤.Size = new System.Drawing.Size(95, 31);
            this.btn_回撤.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_回撤.TabIndex = 7;
            this.btn_回撤.Text = "重新提交";
            this.btn_回撤.Visible = false;
            this.btn_回撤.Click += new System.EventHandler(this.btn_回撤_Click);
            // 
            // txt_住所
            // 
            this.txt_住所.allowDown = true;
            this.txt_住所.allowEnter = true;
            this.txt_住所.AllowNegative = true;
            this.txt_住所.allowUp = true;
            this.txt_住所.Border.Class = "TextBoxBorder";
            this.txt_住所.DecimalPlaces = 0;
            this.txt_住所.FocusHighlightEnabled = true;
            this.txt_住所.Font = new System.Drawing.Font(ObjUI.strSerifAndPad, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_住所.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.None;
            this.txt_住所.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_住所.Location = new System.Drawing.Point(470, 76);
            this.txt_住所.MaxLength = 30;
            this.txt_住所.Name = "txt_住所";
            this.txt_住所.Size = new System.Drawing.Size(147, 21);
            this.txt_住所.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font(ObjUI.strSerifAndPad, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(434, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 318;
            this.label5.Text = "住所:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_付款方式
            // 
            this.cb_付款方式.Add_Space = false;
            this.cb_付款方式.allowDown = true;
            this.cb_付款方式.allowEnter = true;
            this.cb_付款方式.allowUp = true;
            this.cb_付款方式.ContentType = EnumContentType.none;
            this.cb_付款方式.DisplayMember = "TextValue";
            this.cb_付款方式.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_付款方式.Font = new System.Drawing.Font(ObjUI.strSerifAndPad, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_付款方式.FormattingEnabled = true;
            this.cb_付款方式.ItemHeight = 15;
            this.cb_付款方式.Items.AddRange(new object[] {
            "货到付款"});
            this.cb_付款方式.Location = new System.Drawing.Point(80, 53);
            this.cb_付款方式.Name = "cb_付款方式";
            this.cb_付款方式.option = "";
            this.cb_付款方式.Size = new System.Drawing.Size(288, 21);
            this.cb_付款方式.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_付款方式.TabIndex = 6;
            this.cb_付款方式.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_付款方式_KeyDown);
            // 
            // cb_销售区域
            // 
            this.cb_销售区域.Add_Space = true;
            this.cb_销售区域.allowDown = true;
            this.cb_销售区域.allowEnter = true;
            this.cb_销售区域.allowUp = true;
            this.cb_销售区域.ContentType = EnumContentType.SmallDoc;
            this.cb_销售区域.DisplayMember = "文本";
            this.cb_销售区域.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_销售区域.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_销售区域.Font = new System.Drawing.Font(ObjUI.strSerifAndPad, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_销售区域.FormattingEnabled = true;
            this.cb_销售区域.ItemHeight = 15;
            this.cb_销售区域.Location = new System.Drawing.Point(505, 4);
            this.cb_销售区域.Name = "cb_销售区域";
            this.cb_销售区域.option = "销售区域";
            this.cb_销售区域.Size = new System.Drawing.Size(343, 21);
            this.cb_销售区域.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_销售区域.TabIndex = 1;
            this.cb_销售区域.ValueMember = "编码";
            // 
            // cb_客户机构
            // 
            this.cb_客户机构.Add_Space = true;
            this.cb_客户机构.allowDown = true;
            this.cb_客户机构.allowEnter = true;
            this.cb_客户机构.allowUp = true;
            this.cb_客户机构.ContentType = EnumContentType.SmallDoc;
            this.cb_客户机构.DisplayMember = "文本";
            this.cb_客户机构.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_客户机构.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_客户机构.Font = new System.Drawing.Font(ObjUI.strSerifAndPad, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_客户机构.FormattingEnabled = true;
            this.cb_客户机构.ItemHeight = 15;
            this.cb_客户机构.Location = new System.Drawing.Point(505, 3);
            this.cb_客户机构.Name = "cb_客户机构";
            this.cb_客户机构.option = "客户机构";
            this.cb_客户机构.Size = new System.Drawing.Size(135, 21);
            this.cb_客户机构.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_客户机构.TabIndex = 2;
            this.cb_客户机构.ValueMember = "编码";
            this.cb_客户机构.SelectedIndexChanged += new System.EventHandler(this.cb_客户机构_SelectedIndexChanged);
            // 
            // myComboBox1
            // 
            this.myComboBox1.Add_Space = false;
            this.myComboBox1.allowDown = true;
            this.myComboBox1.allowEnter = true;
            this.myComboBox1.allowUp = true;
            this.myComboBox1.ContentType = EnumContentType.none;
            this.myComboBox1.Location = new System.Drawing.Point(800, 406);
            this.myComboBox1.Name = "myComboBox1";
            this.myComboBox1.option = "";
            this.myComboBox1.Size = new System.Drawing.Size(121, 20);
            this.myComboBox1.TabIndex = 172;
            this.myComboBox1.Text = "myComboBox1";
            // 
            // FrmD_InputCustomer_P
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 702);
            this.Font = new System.Drawing.Font(ObjUI.strSerifAndPad, 10.5F);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(10, 0);
            this.MaximumSize = new System.Drawing.Size(889, 747);
            this.MinimumSize = new System.Drawing.Size(889, 200);
            this.Name = "FrmD_InputCustomer_P";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "客户信息/人员 录入";
            this.Load += new System.EventHandler(this.FrmD_InputCustomer_P_Load);
            this.Shown += new System.EventHandler(this.FrmD_InputCustomer_P_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel_顾客资料.ResumeLayout(false);
            this.panel_许可证信息.ResumeLayout(false);
            this.panel_许可证信息.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_销售部签日期)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_器械许可证有效期)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_质量管理部签日期)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_财务部签日期)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_审批签日期)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_质保协议有效期)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_认证证书有效期)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_委托书有效期)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_营业执照有效期)).EndInit();
            this.panel_客户信息.ResumeLayout(false);
            this.panel_客户信息.PerformLayout();
            this.panel_头信息.ResumeLayout(false);
            this.panel_头信息.PerformLayout();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
