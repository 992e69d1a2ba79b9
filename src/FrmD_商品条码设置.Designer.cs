namespace Common
{
    partial class FrmD_商品条码设置
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txt_批号1 = new Frame.TextNumBox();
            this.lb_产品注册证 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_批号2 = new Frame.TextNumBox();
            this.txt_有效期年2 = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_有效期年1 = new Frame.TextNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_有效期月2 = new Frame.TextNumBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_有效期月1 = new Frame.TextNumBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_有效期日2 = new Frame.TextNumBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_有效期日1 = new Frame.TextNumBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_生产日2 = new Frame.TextNumBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_生产日1 = new Frame.TextNumBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_生产月2 = new Frame.TextNumBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_生产月1 = new Frame.TextNumBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_生产年2 = new Frame.TextNumBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_生产年1 = new Frame.TextNumBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txt_条码 = new Frame.TextNumBox();
            this.btn_测试 = new DevComponents.DotNetBar.ButtonX();
            this.lb_条码 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Size = new System.Drawing.Size(549, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(308, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(549, 40);
            this.lb_Caption.Text = "商品条码设置";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(452, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(549, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_条码);
            this.panel_Main.Controls.Add(this.btn_测试);
            this.panel_Main.Controls.Add(this.txt_条码);
            this.panel_Main.Controls.Add(this.label21);
            this.panel_Main.Controls.Add(this.label12);
            this.panel_Main.Controls.Add(this.txt_生产日2);
            this.panel_Main.Controls.Add(this.label13);
            this.panel_Main.Controls.Add(this.label14);
            this.panel_Main.Controls.Add(this.txt_生产日1);
            this.panel_Main.Controls.Add(this.label15);
            this.panel_Main.Controls.Add(this.txt_生产月2);
            this.panel_Main.Controls.Add(this.label16);
            this.panel_Main.Controls.Add(this.label17);
            this.panel_Main.Controls.Add(this.txt_生产月1);
            this.panel_Main.Controls.Add(this.label18);
            this.panel_Main.Controls.Add(this.txt_生产年2);
            this.panel_Main.Controls.Add(this.label19);
            this.panel_Main.Controls.Add(this.label20);
            this.panel_Main.Controls.Add(this.txt_生产年1);
            this.panel_Main.Controls.Add(this.label9);
            this.panel_Main.Controls.Add(this.txt_有效期日2);
            this.panel_Main.Controls.Add(this.label10);
            this.panel_Main.Controls.Add(this.label11);
            this.panel_Main.Controls.Add(this.txt_有效期日1);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.txt_有效期月2);
            this.panel_Main.Controls.Add(this.label7);
            this.panel_Main.Controls.Add(this.label8);
            this.panel_Main.Controls.Add(this.txt_有效期月1);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.txt_有效期年2);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.txt_有效期年1);
            this.panel_Main.Controls.Add(this.txt_批号2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.lb_产品注册证);
            this.panel_Main.Controls.Add(this.txt_批号1);
            this.panel_Main.Size = new System.Drawing.Size(549, 303);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_批号1, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_产品注册证, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_批号2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_有效期年1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_有效期年2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.label5, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_有效期月1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label8, 0);
            this.panel_Main.Controls.SetChildIndex(this.label7, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_有效期月2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label6, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_有效期日1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label11, 0);
            this.panel_Main.Controls.SetChildIndex(this.label10, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_有效期日2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label9, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_生产年1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label20, 0);
            this.panel_Main.Controls.SetChildIndex(this.label19, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_生产年2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label18, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_生产月1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label17, 0);
            this.panel_Main.Controls.SetChildIndex(this.label16, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_生产月2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label15, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_生产日1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label14, 0);
            this.panel_Main.Controls.SetChildIndex(this.label13, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_生产日2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label12, 0);
            this.panel_Main.Controls.SetChildIndex(this.label21, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_条码, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_测试, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_条码, 0);
            // 
            // txt_批号1
            // 
            this.txt_批号1.allowDown = true;
            this.txt_批号1.allowEnter = true;
            this.txt_批号1.AllowNegative = false;
            this.txt_批号1.allowUp = true;
            this.txt_批号1.Border.Class = "TextBoxBorder";
            this.txt_批号1.DecimalPlaces = 0;
            this.txt_批号1.FocusHighlightEnabled = true;
            this.txt_批号1.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_批号1.InputType = Frame.TextNumBox.enumInputType.Number;
            this.txt_批号1.Location = new System.Drawing.Point(122, 6);
            this.txt_批号1.MaxLength = 8;
            this.txt_批号1.Name = "txt_批号1";
            this.txt_批号1.Size = new System.Drawing.Size(115, 23);
            this.txt_批号1.TabIndex = 178;
            // 
            // lb_产品注册证
            // 
            this.lb_产品注册证.AutoSize = true;
            this.lb_产品注册证.BackColor = System.Drawing.Color.Transparent;
            this.lb_产品注册证.Location = new System.Drawing.Point(65, 10);
            this.lb_产品注册证.Name = "lb_产品注册证";
            this.lb_产品注册证.Size = new System.Drawing.Size(49, 14);
            this.lb_产品注册证.TabIndex = 179;
            this.lb_产品注册证.Text = "批号：";
            this.lb_产品注册证.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(245, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 14);
            this.label1.TabIndex = 180;
            this.label1.Text = "至";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_批号2
            // 
            this.txt_批号2.allowDown = true;
            this.txt_批号2.allowEnter = true;
            this.txt_批号2.AllowNegative = false;
            this.txt_批号2.allowUp = true;
            this.txt_批号2.Border.Class = "TextBoxBorder";
            this.txt_批号2.DecimalPlaces = 0;
            this.txt_批号2.FocusHighlightEnabled = true;
            this.txt_批号2.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_批号2.InputType = Frame.TextNumBox.enumInputType.Number;
            this.txt_批号2.Location = new System.Drawing.Point(274, 6);
            this.txt_批号2.MaxLength = 8;
            this.txt_批号2.Name = "txt_批号2";
            this.txt_批号2.Size = new System.Drawing.Size(115, 23);
            this.txt_批号2.TabIndex = 181;
            // 
            // txt_有效期年2
            // 
            this.txt_有效期年2.allowDown = true;
            this.txt_有效期年2.allowEnter = true;
            this.txt_有效期年2.AllowNegative = false;
            this.txt_有效期年2.allowUp = true;
            this.txt_有效期年2.Border.Class = "TextBoxBorder";
            this.txt_有效期年2.DecimalPlaces = 0;
            this.txt_有效期年2.FocusHighlightEnabled = true;
            this.txt_有效期年2.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_有效期年2.InputType = Frame.TextNumBox.enumInputType.Number;
            this.txt_有效期年2.Location = new System.Drawing.Point(274, 35);
            this.txt_有效期年2.MaxLength = 8;
            this.txt_有效期年2.Name = "txt_有效期年2";
            this.txt_有效期年2.Size = new System.Drawing.Size(115, 23);
            this.txt_有效期年2.TabIndex = 185;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(245, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 14);
            this.label2.TabIndex = 184;
            this.label2.Text = "至";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(37, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 183;
            this.label3.Text = "有效期年：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_有效期年1
            // 
            this.txt_有效期年1.allowDown = true;
            this.txt_有效期年1.allowEnter = true;
            this.txt_有效期年1.AllowNegative = false;
            this.txt_有效期年1.allowUp = true;
            this.txt_有效期年1.Border.Class = "TextBoxBorder";
            this.txt_有效期年1.DecimalPlaces = 0;
            this.txt_有效期年1.FocusHighlightEnabled = true;
            this.txt_有效期年1.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_有效期年1.InputType = Frame.TextNumBox.enumInputType.Number;
            this.txt_有效期年1.Location = new System.Drawing.Point(122, 35);
            this.txt_有效期年1.MaxLength = 8;
            this.txt_有效期年1.Name = "txt_有效期年1";
            this.txt_有效期年1.Size = new System.Drawing.Size(115, 23);
            this.txt_有效期年1.TabIndex = 182;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(397, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 14);
            this.label4.TabIndex = 186;
            this.label4.Text = "位";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(397, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 14);
            this.label5.TabIndex = 187;
            this.label5.Text = "位";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(397, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 14);
            this.label6.TabIndex = 192;
            this.label6.Text = "位";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_有效期月2
            // 
            this.txt_有效期月2.allowDown = true;
            this.txt_有效期月2.allowEnter = true;
            this.txt_有效期月2.AllowNegative = false;
            this.txt_有效期月2.allowUp = true;
            this.txt_有效期月2.Border.Class = "TextBoxBorder";
            this.txt_有效期月2.DecimalPlaces = 0;
            this.txt_有效期月2.FocusHighlightEnabled = true;
            this.txt_有效期月2.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_有效期月2.InputType = Frame.TextNumBox.enumInputType.Number;
            this.txt_有效期月2.Location = new System.Drawing.Point(274, 64);
            this.txt_有效期月2.MaxLength = 8;
            this.txt_有效期月2.Name = "txt_有效期月2";
            this.txt_有效期月2.Size = new System.Drawing.Size(115, 23);
            this.txt_有效期月2.TabIndex = 191;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(245, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(21, 14);
            this.label7.TabIndex = 190;
            this.label7.Text = "至";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(37, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 189;
            this.label8.Text = "有效期月：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_有效期月1
            // 
            this.txt_有效期月1.allowDown = true;
            this.txt_有效期月1.allowEnter = true;
            this.txt_有效期月1.AllowNegative = false;
            this.txt_有效期月1.allowUp = true;
            this.txt_有效期月1.Border.Class = "TextBoxBorder";
            this.txt_有效期月1.DecimalPlaces = 0;
            this.txt_有效期月1.FocusHighlightEnabled = true;
            this.txt_有效期月1.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_有效期月1.InputType = Frame.TextNumBox.enumInputType.Number;
            this.txt_有效期月1.Location = new System.Drawing.Point(122, 64);
            this.txt_有效期月1.MaxLength = 8;
            this.txt_有效期月1.Name = "txt_有效期月1";
            this.txt_有效期月1.Size = new System.Drawing.Size(115, 23);
            this.txt_有效期月1.TabIndex = 188;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(397, 97);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(21, 14);
            this.label9.TabIndex = 197;
            this.label9.Text = "位";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_有效期日2
            // 
            this.txt_有效期日2.allowDown = true;
            this.txt_有效期日2.allowEnter = true;
            this.txt_有效期日2.AllowNegative = false;
            this.txt_有效期日2.allowUp = true;
            this.txt_有效期日2.Border.Class = "TextBoxBorder";
            this.txt_有效期日2.DecimalPlaces = 0;
            this.txt_有效期日2.FocusHighlightEnabled = true;
            this.txt_有效期日2.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_有效期日2.InputType = Frame.TextNumBox.enumInputType.Number;
            this.txt_有效期日2.Location = new System.Drawing.Point(274, 93);
            this.txt_有效期日2.MaxLength = 8;
            this.txt_有效期日2.Name = "txt_有效期日2";
            this.txt_有效期日2.Size = new System.Drawing.Size(115, 23);
            this.txt_有效期日2.TabIndex = 196;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(245, 97);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(21, 14);
            this.label10.TabIndex = 195;
            this.label10.Text = "至";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(37, 95);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 14);
            this.label11.TabIndex = 194;
            this.label11.Text = "有效期日：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_有效期日1
            // 
            this.txt_有效期日1.allowDown = true;
            this.txt_有效期日1.allowEnter = true;
            this.txt_有效期日1.AllowNegative = false;
            this.txt_有效期日1.allowUp = true;
            this.txt_有效期日1.Border.Class = "TextBoxBorder";
            this.txt_有效期日1.DecimalPlaces = 0;
            this.txt_有效期日1.FocusHighlightEnabled = true;
            this.txt_有效期日1.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_有效期日1.InputType = Frame.TextNumBox.enumInputType.Number;
            this.txt_有效期日1.Location = new System.Drawing.Point(122, 93);
            this.txt_有效期日1.MaxLength = 8;
            this.txt_有效期日1.Name = "txt_有效期日1";
            this.txt_有效期日1.Size = new System.Drawing.Size(115, 23);
            this.txt_有效期日1.TabIndex = 193;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(397, 184);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(21, 14);
            this.label12.TabIndex = 212;
            this.label12.Text = "位";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_生产日2
            // 
            this.txt_生产日2.allowDown = true;
            this.txt_生产日2.allowEnter = true;
            this.txt_生产日2.AllowNegative = false;
            this.txt_生产日2.allowUp = true;
            this.txt_生产日2.Border.Class = "TextBoxBorder";
            this.txt_生产日2.DecimalPlaces = 0;
            this.txt_生产日2.FocusHighlightEnabled = true;
            this.txt_生产日2.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_生产日2.InputType = Frame.TextNumBox.enumInputType.Number;
            this.txt_生产日2.Location = new System.Drawing.Point(274, 180);
            this.txt_生产日2.MaxLength = 8;
            this.txt_生产日2.Name = "txt_生产日2";
            this.txt_生产日2.Size = new System.Drawing.Size(115, 23);
            this.txt_生产日2.TabIndex = 211;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(245, 184);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(21, 14);
            this.label13.TabIndex = 210;
            this.label13.Text = "至";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(51, 182);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 14);
            this.label14.TabIndex = 209;
            this.label14.Text = "生产日：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_生产日1
            // 
            this.txt_生产日1.allowDown = true;
            this.txt_生产日1.allowEnter = true;
            this.txt_生产日1.AllowNegative = false;
            this.txt_生产日1.allowUp = true;
            this.txt_生产日1.Border.Class = "TextBoxBorder";
            this.txt_生产日1.DecimalPlaces = 0;
            this.txt_生产日1.FocusHighlightEnabled = true;
            this.txt_生产日1.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_生产日1.InputType = Frame.TextNumBox.enumInputType.Number;
            this.txt_生产日1.Location = new System.Drawing.Point(122, 180);
            this.txt_生产日1.MaxLength = 8;
            this.txt_生产日1.Name = "txt_生产日1";
            this.txt_生产日1.Size = new System.Drawing.Size(115, 23);
            this.txt_生产日1.TabIndex = 208;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(397, 155);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(21, 14);
            this.label15.TabIndex = 207;
            this.label15.Text = "位";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_生产月2
            // 
            this.txt_生产月2.allowDown = true;
            this.txt_生产月2.allowEnter = true;
            this.txt_生产月2.AllowNegative = false;
            this.txt_生产月2.allowUp = true;
            this.txt_生产月2.Border.Class = "TextBoxBorder";
            this.txt_生产月2.DecimalPlaces = 0;
            this.txt_生产月2.FocusHighlightEnabled = true;
            this.txt_生产月2.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_生产月2.InputType = Frame.TextNumBox.enumInputType.Number;
            this.txt_生产月2.Location = new System.Drawing.Point(274, 151);
            this.txt_生产月2.MaxLength = 8;
            this.txt_生产月2.Name = "txt_生产月2";
            this.txt_生产月2.Size = new System.Drawing.Size(115, 23);
            this.txt_生产月2.TabIndex = 206;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(245, 155);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(21, 14);
            this.label16.TabIndex = 205;
            this.label16.Text = "至";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(51, 153);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(63, 14);
            this.label17.TabIndex = 204;
            this.label17.Text = "生产月：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_生产月1
            // 
            this.txt_生产月1.allowDown = true;
            this.txt_生产月1.allowEnter = true;
            this.txt_生产月1.AllowNegative = false;
            this.txt_生产月1.allowUp = true;
            this.txt_生产月1.Border.Class = "TextBoxBorder";
            this.txt_生产月1.DecimalPlaces = 0;
            this.txt_生产月1.FocusHighlightEnabled = true;
            this.txt_生产月1.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_生产月1.InputType = Frame.TextNumBox.enumInputType.Number;
            this.txt_生产月1.Location = new System.Drawing.Point(122, 151);
            this.txt_生产月1.MaxLength = 8;
            this.txt_生产月1.Name = "txt_生产月1";
            this.txt_生产月1.Size = new System.Drawing.Size(115, 23);
            this.txt_生产月1.TabIndex = 203;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(397, 126);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(21, 14);
            this.label18.TabIndex = 202;
            this.label18.Text = "位";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_生产年2
            // 
            this.txt_生产年2.allowDown = true;
            this.txt_生产年2.allowEnter = true;
            this.txt_生产年2.AllowNegative = false;
            this.txt_生产年2.allowUp = true;
            this.txt_生产年2.Border.Class = "TextBoxBorder";
            this.txt_生产年2.DecimalPlaces = 0;
            this.txt_生产年2.FocusHighlightEnabled = true;
            this.txt_生产年2.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_生产年2.InputType = Frame.TextNumBox.enumInputType.Number;
            this.txt_生产年2.Location = new System.Drawing.Point(274, 122);
            this.txt_生产年2.MaxLength = 8;
            this.txt_生产年2.Name = "txt_生产年2";
            this.txt_生产年2.Size = new System.Drawing.Size(115, 23);
            this.txt_生产年2.TabIndex = 201;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(245, 126);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(21, 14);
            this.label19.TabIndex = 200;
            this.label19.Text = "至";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(51, 124);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(63, 14);
            this.label20.TabIndex = 199;
            this.label20.Text = "生产年：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_生产年1
            // 
            this.txt_生产年1.allowDown = true;
            this.txt_生产年1.allowEnter = true;
            this.txt_生产年1.AllowNegative = false;
            this.txt_生产年1.allowUp = true;
            this.txt_生产年1.Border.Class = "TextBoxBorder";
            this.txt_生产年1.DecimalPlaces = 0;
            this.txt_生产年1.FocusHighlightEnabled = true;
            this.txt_生产年1.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_生产年1.InputType = Frame.TextNumBox.enumInputType.Number;
            this.txt_生产年1.Location = new System.Drawing.Point(122, 122);
            this.txt_生产年1.MaxLength = 8;
            this.txt_生产年1.Name = "txt_生产年1";
            this.txt_生产年1.Size = new System.Drawing.Size(115, 23);
            this.txt_生产年1.TabIndex = 198;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(79, 213);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 14);
            this.label21.TabIndex = 213;
            this.label21.Text = "条码";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_条码
            // 
            this.txt_条码.allowDown = true;
            this.txt_条码.allowEnter = true;
            this.txt_条码.AllowNegative = false;
            this.txt_条码.allowUp = true;
            this.txt_条码.Border.Class = "TextBoxBorder";
            this.txt_条码.DecimalPlaces = 0;
            this.txt_条码.FocusHighlightEnabled = true;
            this.txt_条码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_条码.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_条码.Location = new System.Drawing.Point(122, 209);
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.Size = new System.Drawing.Size(267, 23);
            this.txt_条码.TabIndex = 214;
            // 
            // btn_测试
            // 
            this.btn_测试.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_测试.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_测试.Location = new System.Drawing.Point(397, 209);
            this.btn_测试.Name = "btn_测试";
            this.btn_测试.Size = new System.Drawing.Size(58, 23);
            this.btn_测试.TabIndex = 338;
            this.btn_测试.Text = "测试";
            this.btn_测试.Click += new System.EventHandler(this.btn_测试_Click);
            // 
            // lb_条码
            // 
            this.lb_条码.AutoSize = true;
            this.lb_条码.BackColor = System.Drawing.Color.Transparent;
            this.lb_条码.Location = new System.Drawing.Point(79, 241);
            this.lb_条码.Name = "lb_条码";
            this.lb_条码.Size = new System.Drawing.Size(0, 14);
            this.lb_条码.TabIndex = 339;
            this.lb_条码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmD_商品条码设置
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 343);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_商品条码设置";
            this.Text = "条码";
            this.Load += new System.EventHandler(this.FrmD_商品条码设置_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private Frame.TextNumBox txt_批号1;
        private System.Windows.Forms.Label lb_产品注册证;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_批号2;
        private Frame.TextNumBox txt_有效期年2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Frame.TextNumBox txt_有效期年1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private Frame.TextNumBox txt_有效期月2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private Frame.TextNumBox txt_有效期月1;
        private System.Windows.Forms.Label label9;
        private Frame.TextNumBox txt_有效期日2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private Frame.TextNumBox txt_有效期日1;
        private System.Windows.Forms.Label label12;
        private Frame.TextNumBox txt_生产日2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private Frame.TextNumBox txt_生产日1;
        private System.Windows.Forms.Label label15;
        private Frame.TextNumBox txt_生产月2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private Frame.TextNumBox txt_生产月1;
        private System.Windows.Forms.Label label18;
        private Frame.TextNumBox txt_生产年2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private Frame.TextNumBox txt_生产年1;
        private System.Windows.Forms.Label label21;
        private Frame.TextNumBox txt_条码;
        private DevComponents.DotNetBar.ButtonX btn_测试;
        private System.Windows.Forms.Label lb_条码;
    }
}
