/*
 * Edits a custom report definition: its name, remarks, parameter SQL, detail grid SQL, disabled
 * flag and, for new reports only, its type. On load the type list is filled, and the dialog either
 * creates an empty report object or copies the one it was given into the controls and locks the
 * type. Both SQL boxes are read-only and change only through the separate SQL entry dialog. On OK
 * the input is validated and written back into _oReport. A new report is then inserted together
 * with its template file in one transaction, while an existing one is updated. DialogResult
 * becomes OK only on success.
 */
namespace Common
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Frame.Database;
    using Parameters;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class FrmD_自定义报表定义 : FrmBaseDialog
    {
        private IContainer components = null;
        private ButtonX btn_参数SQL;
        private ButtonX btn_明细网格SQL;
        private MyComboBox cb_报表类型;
        private CheckBox chk_已停用;
        /// <summary>
        /// The caller sets this to edit an existing report or leaves it null for a new one, in
        /// which case Load creates an empty object. A ReportID below 1 marks the report as new.
        /// </summary>
        public o_CustomReport _oReport = null;
        private Label label1;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private TextBoxX txt_备注;
        private TextNumBox txt_明细网格SQL;
        private TextBoxX txt_参数SQL;
        private TextBoxX txt_报表名称;

        public FrmD_自定义报表定义()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Opens the SQL entry dialog with the current text. The box, which is read-only, is
        /// replaced only when that dialog returns OK.
        /// </summary>
        private void btn_参数SQL_Click(object sender, EventArgs e)
        {
            FrmD_录入SQL frmD = new FrmD_录入SQL {
                _str_SQL = this.txt_参数SQL.Text
            };
            if (frmD.ShowDialog() == DialogResult.OK)
            {
                this.txt_参数SQL.Text = frmD._str_SQL;
            }
        }

        private void btn_明细网格SQL_Click(object sender, EventArgs e)
        {
            FrmD_录入SQL frmD = new FrmD_录入SQL {
                _str_SQL = this.txt_明细网格SQL.Text
            };
            if (frmD.ShowDialog() == DialogResult.OK)
            {
                this.txt_明细网格SQL.Text = frmD._str_SQL;
            }
        }

        /// <summary>
        /// Only the name and the detail grid SQL are required. Because btn_Ok has DialogResult
        /// None, the form stays open after any validation or save failure.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.txt_报表名称.Text.Trim() == "")
            {
                MessageBox.Show("错误：报表名称为空，设置失败！");
                this.txt_报表名称.Focus();
            }
            else if (this.txt_明细网格SQL.Text.Trim() == "")
            {
                MessageBox.Show("错误：明细网格sql为空，设置失败！");
                this.btn_明细网格SQL.Focus();
            }
            else
            {
                this._oReport.报表名称 = this.txt_报表名称.Text;
                this._oReport.备注 = this.txt_备注.Text;
                this._oReport.参数sql = this.txt_参数SQL.Text;
                this._oReport.明细网格sql = this.txt_明细网格SQL.Text;
                this._oReport.已停用 = this.chk_已停用.Checked ? 1 : 0;
                if (this._oReport.ReportID < 1)
                {
                    // Type and creation time are written only for new reports. For existing ones
                    // the type combo was disabled at load and is never read here.
                    this._oReport.报表类型 = this.cb_报表类型.Text;
                    this._oReport.创建时间 = DateTime.Now;
                    string str_错误 = this.do_新增自定义报表记录及报表文件(this._oReport);
                    if (str_错误 != "")
                    {
                        MessageBox.Show(str_错误);
                        return;
                    }
                }
                else if (!biz_CustomReport.Modify(this._oReport))
                {
                    MessageBox.Show("错误：更新系统报表失败！");
                    return;
                }
                base.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Returns an empty string on success, otherwise the error message. A table report takes
        /// the .raq template and every other type the .xml template. Inside one transaction it adds
        /// the report row to get its ID, adds a file row holding the template bytes, then writes
        /// that file ID back into the report row.
        /// </summary>
        private string do_新增自定义报表记录及报表文件(o_CustomReport oReport)
        {
            string path = Frame.global_Set.ReportPath;
            if (oReport.报表类型 == MapTypes.表格报表.ToString())
            {
                path = path + @"\自定义报表模板.raq";
            }
            else
            {
                path = path + @"\自定义统计图模板.xml";
            }
            // Checked before the transaction starts, so this failure needs no rollback.
            if (!File.Exists(path))
            {
                return ("错误：报表模板文件不存在：" + path);
            }
            try
            {
                base_db.dbFunction.BeginTransaction();
                int int_新ID = 0;
                if (!biz_CustomReport.Add(oReport, ref int_新ID))
                {
                    throw new Exception("错误：新增符合报表ReportDefine记录时出现异常，操作失败！");
                }
                oReport.ReportID = int_新ID;
                o_Files oFile = new o_Files {
                    关联类型 = "自定义报表",
                    文件名称 = oReport.报表名称,
                    数据 = File.ReadAllBytes(path),
                    文件格式 = "未指定"
                };
                // Cleared before reuse, since Add returns the new file ID through this ref
                // variable.
                int_新ID = 0;
                if (!Parameters.biz_Files.Add(oFile, ref int_新ID))
                {
                    throw new Exception("错误：新增报表文件记录时出现异常，操作失败！");
                }
                oFile.FileID = int_新ID;
                oReport.FileID = oFile.FileID.ToString();
                if (!biz_CustomReport.Modify(oReport, "FileID"))
                {
                    throw new Exception("错误：设置自定义报表记录文件ID字段失败！");
                }
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception exception)
            {
                base_db.dbFunction.RollBack(exception);
                // Resets the ID so that a retried OK is again treated as a new insert rather than
                // a Modify.
                oReport.ReportID = 0;
                return exception.Message;
            }
        }

        private void FrmD_自定义报表定义_Load(object sender, EventArgs e)
        {
            this.cb_报表类型.Items.Clear();
            // Replaces the two items set by the designer with all four types. Index 0 makes table
            // report the default for new reports.
            object[] items = new object[] { MapTypes.表格报表.ToString(), MapTypes.曲线图.ToString(), MapTypes.柱状图.ToString(), MapTypes.饼状图.ToString() };
            this.cb_报表类型.Items.AddRange(items);
            this.cb_报表类型.SelectedIndex = 0;
            if (this._oReport == null)
            {
                this._oReport = new o_CustomReport();
            }
            else
            {
                this.txt_报表名称.Text = this._oReport.报表名称;
                this.txt_备注.Text = this._oReport.备注;
                this.txt_参数SQL.Text = this._oReport.参数sql;
                this.txt_明细网格SQL.Text = this._oReport.明细网格sql;
                // 1 means disabled, matching the 1/0 that btn_Ok_Click writes.
                this.chk_已停用.Checked = this._oReport.已停用 == 1;
                this.cb_报表类型.Text = this._oReport.报表类型;
                this.cb_报表类型.Enabled = false;
            }
        }

        private void FrmD_自定义报表定义_Shown(object sender, EventArgs e)
        {
            this.txt_报表名称.Focus();
        }

        private void InitializeComponent()
        {
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.txt_报表名称 = new TextBoxX();
            this.txt_参数SQL = new TextBoxX();
            this.txt_备注 = new TextBoxX();
            this.txt_明细网格SQL = new TextNumBox();
            this.btn_明细网格SQL = new ButtonX();
            this.btn_参数SQL = new ButtonX();
            this.chk_已停用 = new CheckBox();
            this.cb_报表类型 = new MyComboBox();
            this.label1 = new Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            base.SuspendLayout();
            this.btn_Cancel.Location = new Point(0x92, 8);
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Location = new Point(40, 8);
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.panel_Bottom.Location = new Point(0, 0x1ec);
            this.panel_Bottom.Size = new Size(0x3ce, 0x2c);
            this.panel_BottomBtn.Location = new Point(0x2cd, 0);
            this.panel_BottomBtn.Size = new Size(0x101, 0x2c);
            this.panel_Top.Size = new Size(0x3ce, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(0xe3, 0xef, 0xff);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Close.Location = new Point(0x374, 0);
            this.lb_Caption.Size = new Size(0x3ce, 40);
            this.lb_Caption.Text = "mCaption";
            this.panel_Main.Controls.Add(this.cb_报表类型);
            this.panel_Main.Controls.Add(this.chk_已停用);
            this.panel_Main.Controls.Add(this.btn_参数SQL);
            this.panel_Main.Controls.Add(this.btn_明细网格SQL);
            this.panel_Main.Controls.Add(this.txt_明细网格SQL);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.txt_参数SQL);
            this.panel_Main.Controls.Add(this.txt_报表名称);
            this.panel_Main.Controls.Add(this.label7);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Size = new Size(0x3ce, 0x218);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.label5, 0);
            this.panel_Main.Controls.SetChildIndex(this.label6, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label7, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_报表名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_参数SQL, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_明细网格SQL, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_明细网格SQL, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_参数SQL, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_已停用, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_报表类型, 0);
            this.label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x24, 0x13a);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x38, 14);
            this.label4.TabIndex = 9;
            this.label4.Text = "参数sql：";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(8, 0x58);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x54, 14);
            this.label5.TabIndex = 10;
            this.label5.Text = "明细网格sql：";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0x1d, 0x3b);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x3f, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "报表名称：";
            this.label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(0x39, 0x1cd);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x23, 14);
            this.label7.TabIndex = 12;
            this.label7.Text = "备注：";
            this.txt_报表名称.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_报表名称.Border.Class = "TextBoxBorder";
            this.txt_报表名称.Location = new Point(0x5f, 0x36);
            this.txt_报表名称.Name = "txt_报表名称";
            this.txt_报表名称.Size = new Size(0x193, 0x17);
            this.txt_报表名称.TabIndex = 14;
            this.txt_参数SQL.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_参数SQL.Border.Class = "TextBoxBorder";
            this.txt_参数SQL.Location = new Point(0x5f, 0x135);
            this.txt_参数SQL.Multiline = true;
            this.txt_参数SQL.Name = "txt_参数SQL";
            this.txt_参数SQL.ReadOnly = true;
            this.txt_参数SQL.ScrollBars = ScrollBars.Horizontal;
            this.txt_参数SQL.Size = new Size(0x2fe, 0x8f);
            this.txt_参数SQL.TabIndex = 0x13;
            this.txt_备注.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.Location = new Point(0x5f, 0x1ca);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new Size(0x2fe, 0x17);
            this.txt_备注.TabIndex = 0x16;
            this.txt_明细网格SQL.allowDown = true;
            this.txt_明细网格SQL.allowEnter = true;
            this.txt_明细网格SQL.AllowNegative = true;
            this.txt_明细网格SQL.allowUp = true;
            this.txt_明细网格SQL.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_明细网格SQL.Border.Class = "TextBoxBorder";
            this.txt_明细网格SQL.DecimalPlaces = 2;
            this.txt_明细网格SQL.Input_字符输入控制 = TextNumBox.enum_字符输入控制.过滤;
            this.txt_明细网格SQL.InputType = TextNumBox.enumInputType.非数字和小数型;
            this.txt_明细网格SQL.Location = new Point(0x5f, 0x53);
            this.txt_明细网格SQL.Multiline = true;
            this.txt_明细网格SQL.Name = "txt_明细网格SQL";
            this.txt_明细网格SQL.ReadOnly = true;
            this.txt_明细网格SQL.ScrollBars = ScrollBars.Horizontal;
            this.txt_明细网格SQL.Size = new Size(0x2fe, 220);
            this.txt_明细网格SQL.TabIndex = 0x17;
            this.btn_明细网格SQL.AccessibleRole = AccessibleRole.PushButton;
            this.btn_明细网格SQL.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_明细网格SQL.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btn_明细网格SQL.Location = new Point(0x35f, 0x53);
            this.btn_明细网格SQL.Name = "btn_明细网格SQL";
            this.btn_明细网格SQL.Size = new Size(0x68, 30);
            this.btn_明细网格SQL.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_明细网格SQL.TabIndex = 0x18;
            this.btn_明细网格SQL.Text = "录入";
            this.btn_明细网格SQL.Click += new EventHandler(this.btn_明细网格SQL_Click);
            this.btn_参数SQL.AccessibleRole = AccessibleRole.PushButton;
            this.btn_参数SQL.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_参数SQL.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btn_参数SQL.Location = new Point(0x35f, 0x135);
            this.btn_参数SQL.Name = "btn_参数SQL";
            this.btn_参数SQL.Size = new Size(0x68, 30);
            this.btn_参数SQL.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_参数SQL.TabIndex = 0x18;
            this.btn_参数SQL.Text = "录入";
            this.btn_参数SQL.Click += new EventHandler(this.btn_参数SQL_Click);
            this.chk_已停用.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.chk_已停用.AutoSize = true;
            this.chk_已停用.Location = new Point(0x35f, 0x1cd);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.Size = new Size(0x36, 0x12);
            this.chk_已停用.TabIndex = 0x19;
            this.chk_已停用.Text = "停用";
            this.chk_已停用.UseVisualStyleBackColor = true;
            this.cb_报表类型.Add_Space = false;
            this.cb_报表类型.allowDown = true;
            this.cb_报表类型.allowEnter = true;
            this.cb_报表类型.allowUp = true;
            this.cb_报表类型.ContentType = EnumContentType.none;
            this.cb_报表类型.DisplayMember = "ToString";
            this.cb_报表类型.DrawMode = DrawMode.OwnerDrawFixed;
            this.cb_报表类型.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_报表类型.FormattingEnabled = true;
            this.cb_报表类型.ItemHeight = 0x11;
            this.cb_报表类型.Items.AddRange(new object[] { MapTypes.表格报表.ToString(), MapTypes.曲线图.ToString() });
            this.cb_报表类型.Location = new Point(0x2e4, 0x36);
            this.cb_报表类型.Name = "cb_报表类型";
            this.cb_报表类型.option = "";
            this.cb_报表类型.Size = new Size(0x79, 0x17);
            this.cb_报表类型.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cb_报表类型.TabIndex = 0x1a;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x2a2, 0x3a);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x3f, 14);
            this.label1.TabIndex = 11;
            this.label1.Text = "报表类型：";
            base.ClientSize = new Size(0x3ce, 0x240);
            this.Font = new Font("微软雅黑", 10.5f);
            base.FormBorderStyle = FormBorderStyle.Sizable;
            base.MaximizeBox = true;
            base.Name = "FrmD_自定义报表定义";
            this.Text = "";
            this.Load += new EventHandler(this.FrmD_自定义报表定义_Load);
            this.Shown += new EventHandler(this.FrmD_自定义报表定义_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            base.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
