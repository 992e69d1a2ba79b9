using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 密码签字：选定操作员（_is_允许选择操作员 时可选其他操作员，否则为当前操作员）并输入其密码，
    /// 与 Operator.密码 相符时返回 OK，_Operator 为签字的操作员。标题 lb_Caption 由调用者设定。
    /// </summary>
    public class FrmD_密码签字 : FrmBaseDialog
    {
        public o_Operator _Operator = null;
        public bool _is_允许选择操作员 = false;

        private ComboBox cb_操作员;
        private TextBox txt_密码;

        public FrmD_密码签字()
        {
            Label lb_操作员 = new Label { Text = "操作员:", Location = new Point(40, 34), AutoSize = true };
            Label lb_密码 = new Label { Text = "密  码:", Location = new Point(40, 74), AutoSize = true };
            cb_操作员 = new ComboBox { Name = "cb_操作员", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 30), Width = 200 };
            txt_密码 = new TextBox { Name = "txt_密码", PasswordChar = '*', Location = new Point(110, 70), Width = 200 };
            panel_Main.Controls.AddRange(new Control[] { lb_操作员, cb_操作员, lb_密码, txt_密码 });

            lb_Caption.Text = "密码签字";
            Text = "密码签字";
            ClientSize = new Size(360, 210);
            btn_Ok.DialogResult = DialogResult.None;
            btn_Ok.Click += new EventHandler(btn_Ok_Click);
            Load += new EventHandler(FrmD_密码签字_Load);
            Shown += delegate { txt_密码.Focus(); };
        }

        private void FrmD_密码签字_Load(object sender, EventArgs e)
        {
            os_Operator os = biz_Operator.QueryAllByCond("作废=0 order by 操作员ID");
            cb_操作员.DisplayMember = "姓名";
            cb_操作员.ValueMember = "操作员ID";
            cb_操作员.DataSource = os == null ? null : os.objs;
            // 默认为当前操作员
            cb_操作员.SelectedValue = DataType.strToInt(global_Set.sNowOperatorID);
            cb_操作员.Enabled = _is_允许选择操作员;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            o_Operator o = cb_操作员.SelectedItem as o_Operator;
            if (o == null)
            {
                MessageBox.Show("请选择签字的操作员!", "签字", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (txt_密码.Text != o.密码)
            {
                MessageBox.Show("密码错误!", "签字", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_密码.SelectAll();
                txt_密码.Focus();
                return;
            }
            _Operator = o;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
