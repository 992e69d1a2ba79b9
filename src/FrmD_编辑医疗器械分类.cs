/*
 * Provides a dialog for adding or editing one o_ApparatusKeMu record, a medical device
 * classification. If the caller sets _oGoodsType before showing the dialog, Load copies its fields
 * into the controls. The OK handler checks three required fields and copies the controls back into
 * that object, creating one if it is null. It then adds the record when its ID is below 1 and
 * modifies it otherwise. DialogResult becomes OK only when that save succeeds, and the caller can
 * then read _oGoodsType back.
 */
namespace Common
{
    using Frame;
    using Parameters;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class FrmD_编辑医疗器械分类 : FrmBaseDialog
    {
        private IContainer components = null;
        private MyComboBox cb_管理类别;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        /// <summary>
        /// Null means a new record. The OK handler creates the object on demand, so the caller can
        /// read the saved values here after DialogResult.OK.
        /// </summary>
        public o_ApparatusKeMu _oGoodsType = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private TextNumBox txt_行号;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_代码编号;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_分类编号;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_分类名称;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_品名举例;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmD_编辑医疗器械分类()
        {
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Only the first empty field is reported. Because btn_Ok.DialogResult is None,
            // returning without setting DialogResult keeps the dialog open.
            if (this.txt_代码编号.Text.Trim() == "")
            {
                MessageBox.Show("代码编号不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this.txt_分类编号.Text.Trim() == "")
            {
                MessageBox.Show("分类编号不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this.txt_分类名称.Text.Trim() == "")
            {
                MessageBox.Show("分类名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (this._oGoodsType == null)
                {
                    this._oGoodsType = new o_ApparatusKeMu();
                }
                // Values are copied untrimmed, and before the save. After a duplicate or a failed
                // save, the object already holds the edited values.
                this._oGoodsType.代码编号 = this.txt_代码编号.Text;
                this._oGoodsType.分类编号 = this.txt_分类编号.Text;
                this._oGoodsType.经营科目名称 = this.txt_分类名称.Text;
                this._oGoodsType.序号 = DataType.int_from_obj(this.txt_行号.Text);
                this._oGoodsType.品名举例 = this.txt_品名举例.Text;
                this._oGoodsType.管理类别 = this.cb_管理类别.Text;
                // An ID below 1 marks a record that is not yet stored, so it takes the insert
                // path. Otherwise the edits are written with Modify.
                if (this._oGoodsType.医疗器械经营科目ID < 1)
                {
                    // Rejects the new record if any existing row has the same name or the same
                    // class number. Single quotes are doubled to keep the text inside the SQL
                    // literal, so a'b becomes 'a''b'.
                    if (biz_ApparatusKeMu.Query_oByCond("分类名称 ='" + this.txt_分类名称.Text.Replace("'", "''") + "'  or  分类编号='" + this.txt_分类编号.Text.Replace("'", "''") + "'") != null)
                    {
                        MessageBox.Show("改 分类名称或分类编号 已经存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.txt_分类名称.Focus();
                    }
                    else
                    {
                        // The typed row number is replaced by the highest stored 序号 plus one. For
                        // example, a highest value of 7 gives 8, and an empty table gives 1.
                        o_ApparatusKeMu o_序号最大 = biz_ApparatusKeMu.Query_oByCond("1=1 order by 序号 desc");
                        if (o_序号最大 == null)
                        {
                            this._oGoodsType.序号 = 1;
                        }
                        else
                        {
                            this._oGoodsType.序号 = o_序号最大.序号 + 1;
                        }
                        if (!biz_ApparatusKeMu.Add(this._oGoodsType))
                        {
                            MessageBox.Show("经营科目分类添加失败!");
                            // None keeps the dialog open so the user can correct the input and
                            // retry.
                            base.DialogResult = DialogResult.None;
                        }
                        else
                        {
                            base.DialogResult = DialogResult.OK;
                        }
                    }
                }
                else if (!biz_ApparatusKeMu.Modify(this._oGoodsType))
                {
                    MessageBox.Show("经营科目修改失败!");
                    base.DialogResult = DialogResult.None;
                }
                else
                {
                    base.DialogResult = DialogResult.OK;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmD_编辑医疗器械分类_Load(object sender, EventArgs e)
        {
            // Defaults the category to the first item, 一类, before any loaded value overwrites it.
            this.cb_管理类别.SelectedIndex = 0;
            if (this._oGoodsType != null)
            {
                this.txt_代码编号.Text = this._oGoodsType.代码编号;
                this.txt_分类编号.Text = this._oGoodsType.分类编号;
                this.txt_分类名称.Text = this._oGoodsType.经营科目名称;
                this.txt_行号.Text = this._oGoodsType.序号.ToString();
                this.txt_品名举例.Text = this._oGoodsType.品名举例;
                this.cb_管理类别.Text = this._oGoodsType.管理类别;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmD_编辑医疗器械分类_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes with Cancel. This handler is attached both to the form, which has
            // KeyPreview set, and to txt_行号.
            if (e.KeyCode == Keys.Escape)
            {
                base.DialogResult = DialogResult.Cancel;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmD_编辑医疗器械分类_Shown(object sender, EventArgs e)
        {
            // Focuses the field with TabIndex 0 once the form is visible.
            this.txt_分类编号.Focus();
        }

        /// <summary>
        /// Sets btn_Ok.DialogResult to None, so the OK button never closes the dialog by itself;
        /// btn_Ok_Click decides the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txt_分类名称 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label3 = new Label();
            this.txt_代码编号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label4 = new Label();
            this.label5 = new Label();
            this.txt_分类编号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label2 = new Label();
            this.label6 = new Label();
            this.txt_品名举例 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cb_管理类别 = new MyComboBox();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.txt_行号 = new TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            base.SuspendLayout();
            this.btn_Cancel.TabIndex = 1;
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.panel_Bottom.Location = new Point(0, 0x11e);
            this.panel_Bottom.Size = new Size(0x221, 0x2c);
            this.panel_BottomBtn.Location = new Point(0x130, 0);
            this.btn_Close.Size = new Size(2, 0x1a);
            this.lb_Caption.Size = new Size(0x221, 40);
            this.lb_Caption.Text = "医疗器械分类";
            this.panel_Close.Location = new Point(0x215, 0);
            this.panel_Close.Size = new Size(10, 40);
            this.panel_Top.Size = new Size(0x221, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(0xe3, 0xef, 0xff);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Main.Controls.Add(this.txt_品名举例);
            this.panel_Main.Controls.Add(this.cb_管理类别);
            this.panel_Main.Controls.Add(this.txt_行号);
            this.panel_Main.Controls.Add(this.txt_分类编号);
            this.panel_Main.Controls.Add(this.txt_代码编号);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.txt_分类名称);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new Size(0x221, 330);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label6, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_分类名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.label5, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_代码编号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_分类编号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_行号, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_管理类别, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_品名举例, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x3d, 0x62);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x3f, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "分类名称:";
            this.txt_分类名称.Border.Class = "TextBoxBorder";
            this.txt_分类名称.FocusHighlightEnabled = true;
            this.txt_分类名称.Location = new Point(0x7c, 0x5e);
            this.txt_分类名称.MaxLength = 50;
            this.txt_分类名称.Name = "txt_分类名称";
            this.txt_分类名称.Size = new Size(0xd7, 0x17);
            this.txt_分类名称.TabIndex = 2;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x3d, 0x45);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x3f, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "代码编号:";
            this.txt_代码编号.Border.Class = "TextBoxBorder";
            this.txt_代码编号.FocusHighlightEnabled = true;
            this.txt_代码编号.Location = new Point(0x7c, 0x41);
            this.txt_代码编号.MaxLength = 50;
            this.txt_代码编号.Name = "txt_代码编号";
            this.txt_代码编号.Size = new Size(0xd7, 0x17);
            this.txt_代码编号.TabIndex = 1;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x59, 0x102);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x23, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "行号:";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x3d, 40);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x3f, 14);
            this.label5.TabIndex = 6;
            this.label5.Text = "分类编号:";
            this.txt_分类编号.Border.Class = "TextBoxBorder";
            this.txt_分类编号.FocusHighlightEnabled = true;
            this.txt_分类编号.Location = new Point(0x7c, 0x24);
            this.txt_分类编号.MaxLength = 50;
            this.txt_分类编号.Name = "txt_分类编号";
            this.txt_分类编号.Size = new Size(0xd7, 0x17);
            this.txt_分类编号.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x3d, 0x7f);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x3f, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "管理类别:";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0x3d, 0x9d);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x3f, 14);
            this.label6.TabIndex = 6;
            this.label6.Text = "品名举例:";
            this.txt_品名举例.Border.Class = "TextBoxBorder";
            this.txt_品名举例.FocusHighlightEnabled = true;
            this.txt_品名举例.Location = new Point(0x7c, 0x98);
            this.txt_品名举例.MaxLength = 200;
            this.txt_品名举例.Multiline = true;
            this.txt_品名举例.Name = "txt_品名举例";
            this.txt_品名举例.Size = new Size(0x174, 0x60);
            this.txt_品名举例.TabIndex = 4;
            this.cb_管理类别.Add_Space = false;
            this.cb_管理类别.allowDown = true;
            this.cb_管理类别.allowEnter = true;
            this.cb_管理类别.allowUp = true;
            this.cb_管理类别.ContentType = EnumContentType.none;
            this.cb_管理类别.DisplayMember = "Text";
            this.cb_管理类别.DrawMode = DrawMode.OwnerDrawFixed;
            this.cb_管理类别.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_管理类别.FormattingEnabled = true;
            this.cb_管理类别.ItemHeight = 0x11;
            this.cb_管理类别.Items.AddRange(new object[] { "一类", "二类", "三类", "二类、三类", "其他" });
            this.cb_管理类别.Location = new Point(0x7c, 0x7b);
            this.cb_管理类别.Name = "cb_管理类别";
            this.cb_管理类别.option = "";
            this.cb_管理类别.Size = new Size(0xd7, 0x17);
            this.cb_管理类别.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_管理类别.TabIndex = 7;
            this.comboItem1.Text = "1";
            this.comboItem2.Text = "1";
            this.txt_行号.allowDown = true;
            this.txt_行号.allowEnter = true;
            this.txt_行号.AllowNegative = true;
            this.txt_行号.allowUp = true;
            this.txt_行号.Border.Class = "TextBoxBorder";
            this.txt_行号.DecimalPlaces = 0;
            this.txt_行号.Input_字符输入控制 = TextNumBox.enum_字符输入控制.非法字符被禁止输入;
            this.txt_行号.InputType = TextNumBox.enumInputType.Int;
            this.txt_行号.Location = new Point(0x7c, 0xfe);
            this.txt_行号.Name = "txt_行号";
            this.txt_行号.Size = new Size(0xd7, 0x17);
            this.txt_行号.TabIndex = 8;
            this.txt_行号.KeyDown += new KeyEventHandler(this.FrmD_编辑医疗器械分类_KeyDown);
            base.ClientSize = new Size(0x221, 370);
            this.Font = new Font("宋体", 10.5f);
            base.KeyPreview = true;
            base.Name = "FrmD_编辑医疗器械分类";
            this.Text = "FrmD_编辑经营科目分类";
            base.Load += new EventHandler(this.FrmD_编辑医疗器械分类_Load);
            base.Shown += new EventHandler(this.FrmD_编辑医疗器械分类_Shown);
            base.KeyDown += new KeyEventHandler(this.FrmD_编辑医疗器械分类_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
