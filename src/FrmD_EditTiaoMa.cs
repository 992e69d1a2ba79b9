/*
 * Dialog for editing a goods item's barcodes, one per line. On load it splits txt_Hide on ⌒ or ≡
 * into lines; on OK it trims, drops blanks and duplicates, asks before keeping any code already
 * used by another Goods row, and writes the list back to txt_Hide joined with ⌒.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace Common
{
    /// <summary>
    /// 编辑商品的多个条码：每行一个；txt_Hide 中是以 ⌒ 相连的条码（读入时 ≡ 也作分隔）。
    /// </summary>
    public class FrmD_EditTiaoMa : FrmBaseDialog
    {
        /// <summary>所编辑的商品；查重时不算它自己（新商品为空）</summary>
        public string str_商品ID = "";
        /// <summary>调用者写入原条码，确定后读出新条码</summary>
        public TextBox txt_Hide;

        private TextBox txt_条码s;

        public FrmD_EditTiaoMa()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txt_Hide = new TextBox { Name = "txt_Hide", Visible = false };
            txt_条码s = new TextBox { Name = "txt_条码s", Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
            SuspendLayout();
            panel_Main.Controls.Add(txt_Hide);
            panel_Main.Controls.Add(txt_条码s);
            txt_条码s.BringToFront();
            lb_Caption.Text = "多条码（每行一个）";
            btn_Ok.DialogResult = DialogResult.None;
            btn_Ok.Click += new EventHandler(btn_Ok_Click);
            ClientSize = new Size(380, 360);
            Name = "FrmD_EditTiaoMa";
            Load += delegate { txt_条码s.Text = string.Join("\r\n", txt_Hide.Text.Split(new[] { '⌒', '≡' }, StringSplitOptions.RemoveEmptyEntries)); };
            ResumeLayout(false);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            List<string> codes = new List<string>();
            foreach (string s in txt_条码s.Lines)
                if (s.Trim() != "" && !codes.Contains(s.Trim())) codes.Add(s.Trim());

            // 已是别的商品的条码时提示，可坚持保存
            foreach (string code in codes)
            {
                // Wrapping 条码 in ⌒ and mapping ≡ to ⌒ makes the pattern match whole codes only:
                // stored 12≡345 becomes ⌒12⌒345⌒, which matches 345 but not 34.
                object 品名 = base_db.dbFunction.ExecuteScalar("select 品名 from Goods where 商品ID <> @p0 and '⌒' + replace(isnull(条码, ''), '≡', '⌒') + '⌒' like @p1",
                    DataType.strToInt(str_商品ID), "%⌒" + code + "⌒%");
                if (品名 != null && 品名 != DBNull.Value
                    && MessageBox.Show("条码：" + code + " 已是商品“" + 品名 + "”的条码！\r\n是否继续保存？", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return;
            }
            txt_Hide.Text = string.Join("⌒", codes);
            DialogResult = DialogResult.OK;
        }
    }
}
