/*
 * Builds a bar of ad-hoc filter conditions for a DataGridView and turns them into a WHERE
 * fragment. refresh_Dgv所有列 fills the "添加条件" menu from dgv_Using's visible, bound columns and
 * records each column's data type. Picking a menu item adds a condition panel, and getWhere()
 * reads the panels back in the order they were added. MagicQuery查询事件 is raised by the query
 * button, by Enter in a value box, and by deleting a condition.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 数据表格的动态查询条件（MagicQuery_Report 的 DataGridView 版本）：“添加条件”列出 dgv_Using 的列，
    /// 每个条件一行（列名、比较符号、条件值、删除），getWhere() 把它们用 and 连成 Where 条件。
    /// </summary>
    public class MagicQuery : UserControl
    {
        public Panel Panel_Conds;
        public Panel panel_Right;
        public DevComponents.DotNetBar.ButtonX btn_添加条件;
        public DevComponents.DotNetBar.ButtonX btn_查询;
        public ContextMenuStrip menu_增加条件;

        public MagicQuery()
        {
            Panel_Conds = new Panel { Dock = DockStyle.Fill };
            panel_Right = new Panel { Dock = DockStyle.Right, Width = 170 };
            btn_添加条件 = new DevComponents.DotNetBar.ButtonX { Text = "添加条件", Location = new Point(2, 0), Size = new Size(63, 24) };
            btn_查询 = new DevComponents.DotNetBar.ButtonX { Text = "查询", Location = new Point(67, 0), Size = new Size(95, 24) };
            btn_添加条件.Font = btn_查询.Font = new Font("宋体", 9F);
            menu_增加条件 = new ContextMenuStrip();
            panel_Right.Controls.Add(btn_添加条件);
            panel_Right.Controls.Add(btn_查询);
            Controls.Add(Panel_Conds);
            Controls.Add(panel_Right);
            Size = new Size(269, 24);
            btn_添加条件.Click += (s, e) => menu_增加条件.Show(btn_添加条件, btn_添加条件.Width, 0);
            btn_查询.Click += (s, e) => NewCondQuery_Active();
            // Going through the setter moves the button panel to the bottom, so a new control
            // starts in vertical layout.
            is横向 = false;
        }

        public DataGridView dgv_Using;

        /// <summary>不出现在“添加条件”列表中的列，以“,”号分割</summary>
        public string NoShowColumns = "";

        private bool _is横向 = false;
        /// <summary>条件横向排列（否则纵向，控件随之变高）</summary>
        public bool is横向
        {
            get { return _is横向; }
            set
            {
                _is横向 = value;
                // Existing condition panels keep their Dock, because Add_新条件 reads _is横向 as each
                // panel is created. Set this before adding conditions.
                panel_Right.Dock = value ? DockStyle.Right : DockStyle.Bottom;
                panel_Right.Height = 24;
            }
        }

        public delegate void NewCondQueryHanlder();
        [Category("行为"), Description("用户更改查询条件产生的事件")]
        public event NewCondQueryHanlder MagicQuery查询事件;

        private void NewCondQuery_Active()
        {
            if (this.MagicQuery查询事件 != null) this.MagicQuery查询事件();
        }

        /// <summary>按 dgv_Using 当前可见且绑定了数据的列，重建“添加条件”菜单。</summary>
        public void refresh_Dgv所有列()
        {
            menu_增加条件.Items.Clear();
            if (dgv_Using == null) return;
            // NoShowColumns may name a column by its Name or by its DataPropertyName. The empty
            // default gives [""], which never matches here because unbound columns are skipped
            // first.
            List<string> noShow = new List<string>(NoShowColumns.Split(','));
            // The binding's property descriptors supply each column's data type. With no
            // DataSource the collection is empty, and every column falls back to string.
            PropertyDescriptorCollection props = dgv_Using.DataSource == null ? new PropertyDescriptorCollection(null)
                : dgv_Using.BindingContext[dgv_Using.DataSource, dgv_Using.DataMember].GetItemProperties();
            foreach (DataGridViewColumn col in dgv_Using.Columns)
            {
                if (!col.Visible || col.DataPropertyName == "" || noShow.Contains(col.Name) || noShow.Contains(col.DataPropertyName)) continue;
                PropertyDescriptor p = props.Find(col.DataPropertyName, true);
                columnMsg colMsg = new columnMsg();
                colMsg.db_name = col.DataPropertyName;
                colMsg.show_name = col.HeaderText;
                colMsg.other_name = "";
                // Nullable types are unwrapped, so an int? column counts as int and gets the
                // numeric operators.
                colMsg.data_Type = p != null ? (Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType) : typeof(string);
                ToolStripMenuItem item = new ToolStripMenuItem("列名为: " + col.HeaderText) { Tag = colMsg };
                // The handler reads the column from the clicked item's Tag, not from the loop
                // variable.
                item.Click += (s, e) => Add_新条件((columnMsg)((ToolStripMenuItem)s).Tag);
                menu_增加条件.Items.Add(item);
            }
        }

        private static bool is数值(Type t)
        {
            return t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(decimal) || t == typeof(double) || t == typeof(float);
        }

        /// <summary>加一行条件：文本列可选 包含/等于/开头是/不等于，数字和日期列可选比较符号。</summary>
        private void Add_新条件(columnMsg colMsg)
        {
            Panel cond = new Panel { Size = new Size(290, 24), Tag = colMsg, Dock = _is横向 ? DockStyle.Left : DockStyle.Top };
            Label lb_列名 = new Label { Text = colMsg.show_name, AutoSize = false, Size = new Size(80, 22), Location = new Point(0, 3), TextAlign = ContentAlignment.TopRight };
            ComboBox cb_符号 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(80, 0), Size = new Size(70, 22) };
            // Anything other than the six numeric types or DateTime, including bool and columns
            // with no matching property, is treated as text.
            bool is文本 = !is数值(colMsg.data_Type) && colMsg.data_Type != typeof(DateTime);
            cb_符号.Items.AddRange(is文本 ? new object[] { "包含", "等于", "开头是", "不等于" } : new object[] { "=", "<>", ">", ">=", "<", "<=" });
            cb_符号.SelectedIndex = 0;
            TextBox txt_条件值 = new TextBox { Location = new Point(152, 0), Size = new Size(112, 22) };
            txt_条件值.KeyPress += (s, e) => { if (e.KeyChar == '\r') NewCondQuery_Active(); };
            Button btn_删除 = new Button { Text = "×", Location = new Point(266, 0), Size = new Size(22, 22) };
            // Deleting resizes the bar and raises the query event at once, so the results drop
            // that condition without pressing 查询.
            btn_删除.Click += (s, e) => { Panel_Conds.Controls.Remove(cond); Resize条件区(); NewCondQuery_Active(); };
            cond.Controls.AddRange(new Control[] { lb_列名, cb_符号, txt_条件值, btn_删除 });

            Panel_Conds.Controls.Add(cond);
            // BringToFront also makes the new panel dock last. In horizontal layout it sits to the
            // right of the earlier panels, and in vertical layout below them.
            cond.BringToFront();
            Resize条件区();
            txt_条件值.Select();
        }

        /// <summary>控件随条件的多少变宽（横向）或变高（纵向）。</summary>
        private void Resize条件区()
        {
            int n = Panel_Conds.Controls.Count;
            // Three conditions give Width 3*290+170 = 1040 in horizontal layout, or Height 3*24+24
            // = 96 in vertical layout.
            if (_is横向) Width = n * 290 + panel_Right.Width;
            else Height = n * 24 + panel_Right.Height;
        }

        /// <summary>
        /// 获取Where条件，如 "(分类名称 LIKE '%镊%' and 序号 >= 3)"；没有条件时返回 ""。
        /// 条件值不合该列类型（数字、日期）的条件不计入。
        /// </summary>
        public string getWhere()
        {
            List<string> conds = new List<string>();
            // BringToFront 把新条件放在最前，从后往前即按添加的顺序。
            for (int i = Panel_Conds.Controls.Count - 1; i >= 0; i--)
            {
                Control cond = Panel_Conds.Controls[i];
                columnMsg colMsg = (columnMsg)cond.Tag;
                // Indexes 1 and 2 are the comparison box and the value box, following the AddRange
                // order in Add_新条件.
                string 符号 = cond.Controls[1].Text;
                string val = cond.Controls[2].Text.Trim();
                string col = colMsg.db_name;
                if (is数值(colMsg.data_Type))
                {
                    decimal d;
                    // A value that does not parse drops the whole condition, so an empty box adds
                    // nothing for number and date columns. The number is written in invariant
                    // culture, so "3" with ">=" gives "序号 >= 3".
                    if (!decimal.TryParse(val, out d)) continue;
                    conds.Add(col + " " + 符号 + " " + d.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    continue;
                }
                if (colMsg.data_Type == typeof(DateTime))
                {
                    DateTime t;
                    if (!DateTime.TryParse(val, out t)) continue;
                    conds.Add(col + " " + 符号 + " '" + t.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                    continue;
                }
                // Single quotes are doubled so the value stays one literal; a'b becomes 'a''b'.
                val = val.Replace("'", "''");
                if (符号 == "包含") conds.Add(col + " LIKE '%" + val + "%'");
                else if (符号 == "开头是") conds.Add(col + " LIKE '" + val + "%'");
                else if (符号 == "等于") conds.Add(col + " = '" + val + "'");
                else conds.Add(col + " <> '" + val + "'");
            }
            return conds.Count == 0 ? "" : "(" + string.Join(" and ", conds) + ")";
        }
    }
}
