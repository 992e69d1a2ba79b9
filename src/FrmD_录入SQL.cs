/*
 * A dialog for entering and checking a SQL statement used for tables and charts. The caller sets
 * _str_SQL before showing it, and Load copies that text into the editor. OK runs a trial query
 * with today's date filled in; if it succeeds, the untouched text is saved back to _str_SQL with
 * each line break replaced by "zy_line". Three template buttons fill the editor with sample
 * queries.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Common
{
    public class FrmD_录入SQL : Frame.FrmBaseDialog
    {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private Frame.TextNumBox txt_SQL;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_表格语句;
        private DevComponents.DotNetBar.ButtonX btn_饼形图语句;
        private DevComponents.DotNetBar.ButtonX btn_柱状图语句;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.txt_SQL = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_表格语句 = new DevComponents.DotNetBar.ButtonX();
            this.btn_饼形图语句 = new DevComponents.DotNetBar.ButtonX();
            this.btn_柱状图语句 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(118, 8);
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(12, 8);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 417);
            this.panel_Bottom.Size = new System.Drawing.Size(928, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(703, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(225, 44);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(928, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(826, 0);
            this.panel_Close.Size = new System.Drawing.Size(102, 40);
            this.panel_Close.Visible = false;
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(94, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(928, 40);
            this.lb_Caption.Text = "录入SQL语句";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_饼形图语句);
            this.panel_Main.Controls.Add(this.btn_柱状图语句);
            this.panel_Main.Controls.Add(this.btn_表格语句);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_SQL);
            this.panel_Main.Size = new System.Drawing.Size(928, 461);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_SQL, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_表格语句, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_柱状图语句, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_饼形图语句, 0);
            // 
            // txt_SQL
            // 
            this.txt_SQL.allowDown = true;
            this.txt_SQL.allowEnter = true;
            this.txt_SQL.AllowNegative = true;
            this.txt_SQL.allowUp = true;
            this.txt_SQL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_SQL.Border.Class = "TextBoxBorder";
            this.txt_SQL.DecimalPlaces = 2;
            this.txt_SQL.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.禁止输入特殊符号;
            this.txt_SQL.InputType = Frame.TextNumBox.enumInputType.IsString;
            this.txt_SQL.Location = new System.Drawing.Point(4, 47);
            this.txt_SQL.Multiline = true;
            this.txt_SQL.Name = "txt_SQL";
            this.txt_SQL.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_SQL.Size = new System.Drawing.Size(917, 364);
            this.txt_SQL.TabIndex = 24;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(497, 14);
            this.label1.TabIndex = 25;
            this.label1.Text = "SQL语句要求：表格[2列]格式【名称，数值】,柱状图['多列'](任意条数）【绘图类型，名称，数值】";
            // 
            // btn_表格语句
            // 
            this.btn_表格语句.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_表格语句.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_表格语句.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_表格语句.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_表格语句.Location = new System.Drawing.Point(668, 12);
            this.btn_表格语句.Name = "btn_表格语句";
            this.btn_表格语句.Size = new System.Drawing.Size(80, 29);
            this.btn_表格语句.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_表格语句.TabIndex = 26;
            this.btn_表格语句.Text = "表格语句";
            this.btn_表格语句.Click += new System.EventHandler(this.btn_表格语句_Click);
            // 
            // btn_饼形图语句
            // 
            this.btn_饼形图语句.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_饼形图语句.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_饼形图语句.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_饼形图语句.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_饼形图语句.Location = new System.Drawing.Point(840, 12);
            this.btn_饼形图语句.Name = "btn_饼形图语句";
            this.btn_饼形图语句.Size = new System.Drawing.Size(80, 29);
            this.btn_饼形图语句.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_饼形图语句.TabIndex = 26;
            this.btn_饼形图语句.Text = "饼形图语句";
            this.btn_饼形图语句.Click += new System.EventHandler(this.btn_饼形图语句_Click);
            // 
            // btn_柱状图语句
            // 
            this.btn_柱状图语句.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_柱状图语句.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_柱状图语句.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_柱状图语句.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_柱状图语句.Location = new System.Drawing.Point(754, 13);
            this.btn_柱状图语句.Name = "btn_柱状图语句";
            this.btn_柱状图语句.Size = new System.Drawing.Size(80, 29);
            this.btn_柱状图语句.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_柱状图语句.TabIndex = 26;
            this.btn_柱状图语句.Text = "混合图语句";
            this.btn_柱状图语句.Click += new System.EventHandler(this.btn_柱状图语句_Click);
            // 
            // FrmD_查询性能设置
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(928, 501);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_查询性能设置";
            this.Text = "录入SQL语句";
            this.Load += new System.EventHandler(this.FrmD_录入SQL_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
        public FrmD_录入SQL()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        /// <summary>
        /// Passes the statement both ways, in and out, in its stored form where line breaks are
        /// written as "zy_line".
        /// </summary>
        public string _str_SQL = "";


        private void FrmD_录入SQL_Load(object sender, EventArgs e)
        {
            // When the field is empty, the editor keeps whatever it already holds.
            if (_str_SQL!="")
              txt_SQL.Text =_str_SQL;
        }

        /// <summary>
        /// The designer sets this button's DialogResult to None, so the dialog closes only through
        /// this handler. A blank editor is accepted and clears the statement.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string str_测试SQL= txt_SQL.Text.Trim();
            if (str_测试SQL=="")
            {
                _str_SQL = "";
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                try
                {
                    // Only the trial copy gets today's date, so "当前日期" becomes something like
                    // 2024-05-01; the saved text keeps the placeholder.
                    str_测试SQL = str_测试SQL.Replace("当前日期", DateTime.Now.ToString("yyyy-MM-dd"));
                    str_测试SQL = str_测试SQL.Replace("Currentdate", DateTime.Now.ToString("yyyy-MM-dd"));
                    str_测试SQL = str_测试SQL.Replace("\\n", "zy_lineend");
                    str_测试SQL = str_测试SQL.Replace("#", "");

                    str_测试SQL = str_测试SQL.Replace("zy_line", "\r\n");
                    Frame.Database.base_db.dbFunction.GetDataSet_throw( str_测试SQL);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("语句存在错误：" + ex.Message);
                    // Returns while the dialog is still open, so the user can correct the
                    // statement.
                    return;
                }
                finally
                {
                }
                // Saves the untrimmed editor text rather than the copy that was tested.
                _str_SQL = txt_SQL.Text.Replace("\r\n", "zy_line");
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btn_表格语句_Click(object sender, EventArgs e)
        {
            txt_SQL.Text = "select refvalue,cnt from tb_precheckitem_info_hz ";
        }

        private void btn_柱状图语句_Click(object sender, EventArgs e)
        {
            // Sample mixed-chart query: each row has a type key, a label and a count for one
            // conclusion value.
            txt_SQL.Text = "select '1','结论未处理',count(0) as cnt from tb_precheckitem_info_hz where conclusion='未处理'  union all " +
            "select '2','结论基本合格',count(0) as cnt from tb_precheckitem_info_hz where conclusion='基本合格' union all " +
            "select '3','结论良好',count(0) as cnt from tb_precheckitem_info_hz where conclusion='良好' union all " +
             "select '4','结论优秀',count(0) as cnt from tb_precheckitem_info_hz where conclusion='优秀'";
        }

        private void btn_饼形图语句_Click(object sender, EventArgs e)
        {
            txt_SQL.Text = "select refvalue,cnt from tb_precheckitem_info_hz";
        }
    }
}
