/*
 * Asks for an operator's password and, when it matches the stored one, returns that operator in
 * _Operator with OK. The load handler fills the operator list with either all non-voided operators
 * or only the logged-in one, depending on _is_允许选择操作员, which must be set before showing. The OK
 * handler re-reads the chosen operator from the database before comparing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 密码签字：操作员输入自己的密码（Operator.密码）签字。标题由调用者写在 lb_Caption 上。
    /// </summary>
    public class FrmD_密码签字 : FrmBaseDialog
    {
        /// <summary>为 true 时可在操作员中选择签字人，否则只能由当前登录的操作员签字</summary>
        public bool _is_允许选择操作员 = false;
        /// <summary>确定后为签字的操作员</summary>
        public o_Operator _Operator = null;

        private Label lb_操作员;
        private Label lb_密码;
        private ComboBox cb_操作员;
        private TextBox txt_密码;

        public FrmD_密码签字()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lb_操作员 = new Label { Text = "签字人：", AutoSize = true, Location = new Point(40, 27), BackColor = Color.Transparent };
            lb_密码 = new Label { Text = "密　码：", AutoSize = true, Location = new Point(40, 64), BackColor = Color.Transparent };
            cb_操作员 = new ComboBox { Name = "cb_操作员", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(120, 23), Size = new Size(200, 23), TabIndex = 0 };
            txt_密码 = new TextBox { Name = "txt_密码", PasswordChar = '*', Location = new Point(120, 60), Size = new Size(200, 23), TabIndex = 1 };
            SuspendLayout();
            panel_Main.Controls.AddRange(new Control[] { lb_操作员, cb_操作员, lb_密码, txt_密码 });
            lb_Caption.Text = "密码签字";
            // 确定：密码对时才返回 OK
            btn_Ok.DialogResult = DialogResult.None;
            btn_Ok.Click += new EventHandler(btn_Ok_Click);
            ClientSize = new Size(380, 190);
            Name = "FrmD_密码签字";
            Load += new EventHandler(FrmD_密码签字_Load);
            Shown += delegate { txt_密码.Focus(); };
            ResumeLayout(false);
        }

        private void FrmD_密码签字_Load(object sender, EventArgs e)
        {
            os_Operator oss = _is_允许选择操作员
                ? biz_Operator.QueryAllByCond("作废=0 order by 操作员ID")
                : biz_Operator.QueryAllByCond("操作员ID=" + DataType.strToInt(global_Set.sNowOperatorID));
            cb_操作员.DisplayMember = "姓名";
            cb_操作员.ValueMember = "操作员ID";
            // When the query returns null, the list stays empty and OK reports that no signer was
            // chosen.
            if (oss != null) cb_操作员.DataSource = oss.objs;
            // 默认选中当前登录的操作员
            foreach (object o in cb_操作员.Items)
                if (((o_Operator)o).操作员ID.ToString() == global_Set.sNowOperatorID) cb_操作员.SelectedItem = o;
            cb_操作员.Enabled = _is_允许选择操作员;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            o_Operator o = cb_操作员.SelectedItem as o_Operator;
            if (o == null)
            {
                MessageBox.Show("请选择签字人！", "提 示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // 密码从库中重新读取，与输入的比较
            o = biz_Operator.Query_oByID(o.操作员ID.ToString());
            // A voided operator is rejected even with the right password. A null stored password
            // compares as "", so an empty entry matches it.
            if (o == null || o.作废 != 0 || (o.密码 ?? "") != txt_密码.Text)
            {
                MessageBox.Show("密码错误！", "提 示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_密码.SelectAll();
                txt_密码.Focus();
                return;
            }
            _Operator = o;
            DialogResult = DialogResult.OK;
        }
    }
}
