/*
 * Lets the user pick one shop, or the all-shops entry with ID 0, and returns it in _shop. The load
 * handler puts that entry first, then the shops sorted by ID, and preselects str_选择门店ID. The OK
 * button and a double-click on the list share one handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 选择门店：列出"所有门店"（门店ID 0）和各门店，预选 str_选择门店ID，确定后由 _shop 返回所选门店
    /// </summary>
    public class FrmD_选择门店 : FrmBaseDialog
    {
        /// <summary>确定后所选的门店；"所有门店"的门店ID为0</summary>
        public o_Shop _shop;
        /// <summary>打开时预选的门店ID，"0"为所有门店</summary>
        public string str_选择门店ID = "0";

        private ListBox lst_门店;

        public FrmD_选择门店()
        {
            lst_门店 = new ListBox();
            lst_门店.Name = "lst_门店";
            lst_门店.Dock = DockStyle.Fill;
            lst_门店.Font = new Font("宋体", 10.5F);
            lst_门店.DoubleClick += new EventHandler(btn_Ok_Click);
            panel_Main.Controls.Add(lst_门店);
            lst_门店.BringToFront();
            lb_Caption.Text = "选择门店";
            ClientSize = new Size(260, 320);
            Load += new EventHandler(FrmD_选择门店_Load);
            btn_Ok.Click += new EventHandler(btn_Ok_Click);
        }

        private void FrmD_选择门店_Load(object sender, EventArgs e)
        {
            List<o_Shop> list_可选门店 = new List<o_Shop>();
            list_可选门店.Add(new o_Shop { 门店ID = 0, 名称 = "所有门店" });
            os_Shop os = biz_Shop.Query_osByCond("1=1 order by 门店ID");
            if (os != null) list_可选门店.AddRange(os.objs);

            lst_门店.DataSource = list_可选门店;
            lst_门店.DisplayMember = "名称";
            lst_门店.ValueMember = "门店ID";
            // SelectedValue is matched against 门店ID, so str_选择门店ID has to hold an integer shop ID;
            // "0" selects 所有门店.
            lst_门店.SelectedValue = DataType.strToInt(str_选择门店ID);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // 没有选中门店时不关闭
            _shop = lst_门店.SelectedItem as o_Shop;
            // Assigning OK here is what ends ShowDialog, on both the button path and the
            // double-click path.
            DialogResult = _shop == null ? DialogResult.None : DialogResult.OK;
        }
    }
}
