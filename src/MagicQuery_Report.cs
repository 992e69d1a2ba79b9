/*
 * Lets a user build a list of filter rows for a grproLib report and turns them into SQL condition
 * text. Rows come from two places. One is the add-condition menu, which refresh_Dgv所有列 rebuilds
 * from the report's visible fields. The other is the right-click menu on the attached display
 * viewer, which prefills the shared dialog from the selected column. Each confirmed dialog becomes
 * a MagicCond_Report row in Panel_Conds, and OR rows can be placed between them. getWhere and
 * getHaving walk those rows in the order they were added and emit a parenthesised expression.
 * Adding or removing a row, pressing Enter in a value box, or clicking the query button raises
 * MagicQuery查询事件.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using grproLib;

namespace Common
{
    public class MagicQuery_Report : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip menu_增加条件;
        private System.Windows.Forms.ContextMenuStrip menu_Dgv右键菜单;
        private System.Windows.Forms.ToolStripMenuItem 本列查询等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询大于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询小于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询大于等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询小于等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询不等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询包含;
        private System.Windows.Forms.ToolStripMenuItem 本列查询开头;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.Panel Panel_Conds;
        public System.Windows.Forms.Panel panel_Bottom;
        public DevComponents.DotNetBar.ButtonX btn_查询;
        public DevComponents.DotNetBar.ButtonX btn_添加条件;
        public System.Windows.Forms.Panel panel_Right;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 加入条件或;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All eight 本列查询 operator items share the 本列查询等于_Click handler, which reads the operator
        /// from the clicked item's text. 加入条件或 reuses the OR-row handler of the add menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel_Conds = new System.Windows.Forms.Panel();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.btn_添加条件 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.menu_增加条件 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_Dgv右键菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.本列查询等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询不等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.本列查询大于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询大于等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询小于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询小于等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询开头 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询包含 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.加入条件或 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Right = new System.Windows.Forms.Panel();
            this.panel_Bottom.SuspendLayout();
            this.menu_Dgv右键菜单.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Conds
            // 
            this.Panel_Conds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Conds.Location = new System.Drawing.Point(0, 0);
            this.Panel_Conds.Name = "Panel_Conds";
            this.Panel_Conds.Size = new System.Drawing.Size(216, 87);
            this.Panel_Conds.TabIndex = 1;
            this.Panel_Conds.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.Panel_Conds_ControlRemoved);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.panel_Bottom.Controls.Add(this.btn_添加条件);
            this.panel_Bottom.Controls.Add(this.btn_查询);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 87);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(269, 24);
            this.panel_Bottom.TabIndex = 2;
            // 
            // btn_添加条件
            // 
            this.btn_添加条件.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_添加条件.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_添加条件.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_添加条件.Location = new System.Drawing.Point(5, 1);
            this.btn_添加条件.Name = "btn_添加条件";
            this.btn_添加条件.Size = new System.Drawing.Size(56, 20);
            this.btn_添加条件.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_添加条件.TabIndex = 1;
            this.btn_添加条件.Text = "添加条件";
            this.btn_添加条件.Click += new System.EventHandler(this.btn_添加条件_Click);
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_查询.Location = new System.Drawing.Point(87, 0);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(95, 24);
            this.btn_查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询.TabIndex = 0;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // menu_增加条件
            // 
            this.menu_增加条件.Name = "contextMenuStrip1";
            this.menu_增加条件.Size = new System.Drawing.Size(61, 4);
            // 
            // menu_Dgv右键菜单
            // 
            this.menu_Dgv右键菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.本列查询包含,
            this.本列查询等于,
            this.本列查询开头,
            this.本列查询不等于,
            this.toolStripSeparator1,
            this.本列查询大于,
            this.本列查询大于等于,
            this.本列查询小于,
            this.本列查询小于等于,
            this.toolStripSeparator2,
            this.加入条件或});
            this.menu_Dgv右键菜单.Name = "contextMenuStrip1";
            this.menu_Dgv右键菜单.Size = new System.Drawing.Size(171, 236);
            // 
            // 本列查询等于
            // 
            this.本列查询等于.Name = "本列查询等于";
            this.本列查询等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询等于.Text = "本列查询 等于";
            this.本列查询等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询不等于
            // 
            this.本列查询不等于.Name = "本列查询不等于";
            this.本列查询不等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询不等于.Text = "本列查询 不等于";
            this.本列查询不等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(167, 6);
            // 
            // 本列查询大于
            // 
            this.本列查询大于.Name = "本列查询大于";
            this.本列查询大于.Size = new System.Drawing.Size(170, 22);
            this.本列查询大于.Text = "本列查询 >";
            this.本列查询大于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询大于等于
            // 
            this.本列查询大于等于.Name = "本列查询大于等于";
            this.本列查询大于等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询大于等于.Text = "本列查询 >=";
            this.本列查询大于等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询小于
            // 
            this.本列查询小于.Name = "本列查询小于";
            this.本列查询小于.Size = new System.Drawing.Size(170, 22);
            this.本列查询小于.Text = "本列查询 <";
            this.本列查询小于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询小于等于
            // 
            this.本列查询小于等于.Name = "本列查询小于等于";
            this.本列查询小于等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询小于等于.Text = "本列查询 <=";
            this.本列查询小于等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询开头
            // 
            this.本列查询开头.Name = "本列查询开头";
            this.本列查询开头.Size = new System.Drawing.Size(170, 22);
            this.本列查询开头.Text = "本列查询 开头是";
            this.本列查询开头.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询包含
            // 
            this.本列查询包含.Name = "本列查询包含";
            this.本列查询包含.Size = new System.Drawing.Size(170, 22);
            this.本列查询包含.Text = "本列查询 包含";
            this.本列查询包含.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(167, 6);
            // 
            // 加入条件或
            // 
            this.加入条件或.Name = "加入条件或";
            this.加入条件或.Size = new System.Drawing.Size(170, 22);
            this.加入条件或.Text = "加入条件 或";
            this.加入条件或.Click += new System.EventHandler(this.menu_添加分隔_或_Click);
            // 
            // panel_Right
            // 
            this.panel_Right.BackColor = System.Drawing.Color.Transparent;
            this.panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Right.Location = new System.Drawing.Point(216, 0);
            this.panel_Right.Name = "panel_Right";
            this.panel_Right.Size = new System.Drawing.Size(53, 87);
            this.panel_Right.TabIndex = 3;
            // 
            // MagicQuery_Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Panel_Conds);
            this.Controls.Add(this.panel_Right);
            this.Controls.Add(this.panel_Bottom);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MagicQuery_Report";
            this.Size = new System.Drawing.Size(269, 111);
            this.panel_Bottom.ResumeLayout(false);
            this.menu_Dgv右键菜单.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region 控件初始化
        public MagicQuery_Report()
        {
            InitializeComponent();
            // This runs the is横向 setter, so the buttons start in panel_Bottom with the query
            // button centred. It must follow InitializeComponent because the setter moves and
            // resizes the designer-created panels and buttons.
            this.is横向 = false;
            // One dialog instance serves every new condition. Add_新条件 reads its combo, value and
            // label after ShowDialog returns OK, so nothing may change them in between.
            this._Frm_新条件 = new Frm_添加条件_Report();
        }

        /// <summary>
        /// This report supplies the columns and fields for both menus. refresh_Dgv所有列 and both
        /// right-click handlers return early while it is null.
        /// </summary>
        private GridppReport _GridppReport_Using;
        public GridppReport GridppReport_Using
        {
            get { return _GridppReport_Using; }
            set
            {
                this._GridppReport_Using = value;
            }
        }

        private AxgrproLib.AxGRDisplayViewer _DisplayViewer_Using;
        public AxgrproLib.AxGRDisplayViewer DisplayViewer_Using
        {
            get { return _DisplayViewer_Using; }
            set 
            {
                this._DisplayViewer_Using = value;

                if (this._DisplayViewer_Using != null)
                {
                    // A non-null viewer receives the column menu as its context menu, and its
                    // mouse-up handler is subscribed on every assignment.
                    this._DisplayViewer_Using.ContextMenuStrip = this.menu_Dgv右键菜单;

                    this._DisplayViewer_Using.MouseUpEvent += new AxgrproLib._IGRDisplayViewerEvents_MouseUpEventHandler(_DisplayViewer_Using_MouseUpEvent);
                }
            }
        }

        private Frm_添加条件_Report _Frm_新条件;

        private bool _is显示查询按钮 = true;
        [Category("自定义属性"), Description("是否显示查询按钮")]
        [DefaultValue(true)]
        public bool is显示查询按钮
        {
            get
            {
                return this._is显示查询按钮;
            }
            set
            {
                this._is显示查询按钮 = value;
                this.btn_查询.Visible = this._is显示查询按钮;
                // The right panel holds the buttons only in horizontal mode; vertical mode keeps it
                // at 0.
                if (this._is横向) this.panel_Right.Width = this._is显示查询按钮 ? 170 : 63;
            }
        }

        private bool _is横向 = false;
        [Category("自定义属性"), Description("显示效果是否横向")]
        [DefaultValue(null)]
        public bool is横向
        {
            get
            {
                return this._is横向;
            }
            set
            {
                // Both buttons move between the two panels, and the unused panel collapses to zero
                // so the docked Panel_Conds takes the rest. Rows already in Panel_Conds keep the
                // Dock they got when they were added.
                int bttHeight = 24;
                _is横向 = value;
                if (_is横向 == false)
                {
                    panel_Right.Width = 0;
                    panel_Bottom.Height = bttHeight;

                    Control p;
                    this.btn_查询.Parent = p = panel_Bottom;
                    this.btn_添加条件.Parent = p;



                    // The query button is centred on the whole control's current width. For
                    // example, width 269 and button width 95 give Left 87.
                    this.btn_查询.Left = (this.Width - this.btn_查询.Width) / 2;
                }
                else
                {
                    panel_Bottom.Height = 0;
                    panel_Right.Width = this._is显示查询按钮 ? 170 : 63;

                    Control p;
                    this.btn_查询.Parent = p = panel_Right;
                    this.btn_添加条件.Parent = p;

                    // Horizontal mode fixes the control at one button's height, 24, and places the
                    // query button after the add button at x 67.
                    this.Height = bttHeight;
                    this.btn_查询.Left = 67;
                }
            }
        }

        private string _NoShowColumns = "";
        [Category("自定义属性"), Description("用来指定哪些列不出现在隐藏列的列表中,以“ ,”号进行分割")]
        [DefaultValue((string)null)]
        public string NoShowColumns
        {
            get
            {
                return this._NoShowColumns;
            }
            set
            {
                this._NoShowColumns = value;
            }
        }

        /// <summary>
        /// Add_列值转换 stores each entry as a "column|old|new" string, and fun_检查值转换表 splits it again.
        /// </summary>
        private System.Collections.ArrayList _ColumnValChange = new System.Collections.ArrayList();
        #endregion

        #region 查询事件
        public delegate void NewCondQueryHanlder();
        [Category("行为"), Description("用户更改查询条件产生的事件"), DefaultValue((string)null)]
        public event NewCondQueryHanlder MagicQuery查询事件;
        /// <summary>
        /// Not raised when an OR row is added, only when a condition row is added or any row is
        /// removed, on Enter, and on the query button.
        /// </summary>
        private void NewCondQuery_Active()
        {
            if (this.MagicQuery查询事件 != null) this.MagicQuery查询事件();
        }
        #endregion

        #region 条目增加
        /// <summary>
        /// 获取Where条件
        /// </summary>
        /// <returns>返回的结果为Where或者Having[需要编码修饰]</returns>
        public string getWhere()
        {
            // Both public calls share one walk. Rows are separated by their column's is_HavingSql
            // flag, while OR rows count toward both results.
            return this.getWhereOrHaving(false);
        }

        public string getHaving()
        {
            return this.getWhereOrHaving(true);
        }

        /// <summary>
        /// isHaving为false的时候为getWhere 否则为getHaving
        /// </summary>
        /// <param name="isHaving"></param>
        /// <returns></returns>
        private string getWhereOrHaving(bool isHaving)
        {
            // An empty panel returns "( )".
            string cond = " ";
            string toQuoto = "";
            string columnName = "";
            string otherName = "";
            MagicCond_Report magicCond = null;
            columnMsg_Report colMsg;

            // BringToFront puts each new row at index 0, so walking down from the last index
            // visits rows oldest first, which matches their top-to-bottom or left-to-right order.
            for (int i = this.Panel_Conds.Controls.Count - 1; i >= 0; i--)
            {
                magicCond = (MagicCond_Report)this.Panel_Conds.Controls[i];

                // An OR row appends " or " only once, so consecutive OR rows do not stack. An OR
                // row placed first yields "  or " before the first condition.
                if (magicCond.is_OR)
                {
                    if (!cond.EndsWith(" or ")) cond += " or ";
                    continue;
                }

                colMsg = magicCond.columnMsg;

                if (isHaving != colMsg.is_HavingSql) continue;
                //验证数据结果
                if (!this.get验证数据结果(colMsg.data_Type, magicCond.txt_条件值.Text))
                {
                    // A value that fails validation for its type is cleared in the row itself, and
                    // that row adds nothing to the result.
                    magicCond.txt_条件值.Text = "";
                    continue;
                }

                // Operator text outside the is比较符号 list, including an empty box, drops the row
                // without clearing it.
                if (!this.is比较符号(magicCond.cb_符号.Text)) continue;

                toQuoto = "'";
                if (colMsg.data_Type == GRFieldType.grftFloat || colMsg.data_Type == GRFieldType.grftInteger) toQuoto = "";
                if (colMsg.data_Type == GRFieldType.grftDateTime) toQuoto = "'";

                otherName = colMsg.other_name;
                // other_name holds the field's Tag when one is set. The fixed prefix is stripped,
                // and an empty remainder falls back to db_name.
                if (otherName.StartsWith("#销售报表结果为: ")) otherName = otherName.Substring("#销售报表结果为: ".Length);
                columnName = otherName != "" ? otherName : colMsg.db_name;

                // A row right after an OR joins it directly. Every other row, including the first,
                // is preceded by "  and  ".
                if (!cond.EndsWith(" or ")) cond += "  and  ";

                // The conversion table is checked against the raw text first, and then single
                // quotes are doubled, so a quote inside a value stays inside the literal.
                string condVal = this.fun_检查值转换表(columnName, magicCond.txt_条件值.Text).Replace("'", "''");

                if (magicCond.cb_符号.Text == "开头是")
                {//简单的表达式
                    cond += columnName + " LIKE '" + condVal + "%'";
                }
                else if (magicCond.cb_符号.Text == "包含")
                {//简单的表达式
                    cond += columnName + " LIKE '%" + condVal + "%'";
                }
                else if (magicCond.cb_符号.Text == "等于")
                {//简单的表达式
                    cond += columnName + " = '" + condVal + "'";
                }
                else if (magicCond.cb_符号.Text == "不等于")
                {//简单的表达式
                    cond += columnName + "<>'" + condVal + "'";
                }
                else
                {
                    // Only this branch uses toQuoto. Numbers are unquoted, dates and everything else
                    // are wrapped in single quotes. The word operators above
                    // always use single quotes.
                    cond += columnName + " " + magicCond.cb_符号.Text + " " + toQuoto + condVal + toQuoto;
                }
            }

            // A trailing OR row would leave " or " at the end, so those four characters are cut.
            // Trace: rows A 等于 a'b, then OR, then number N > 5, give "(   and  A = 'a''b' or N >
            // 5)".
            if (cond.EndsWith(" or ")) cond = cond.Substring(0, cond.Length - 4);

            return "(" + cond + ")";
        }

        /// <summary>
        /// 条件符号是否为可用的比较符号
        /// </summary>
        private bool is比较符号(string symbol)
        {
            // The symbols "=" and "<>" are accepted alongside the four word operators. Any other
            // text makes getWhereOrHaving skip the row.
            switch (symbol)
            {
                case "开头是":
                case "包含":
                case "等于":
                case "不等于":
                case "=":
                case "<>":
                case ">":
                case ">=":
                case "<":
                case "<=":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 验证返回Ture 否则返回False
        /// </summary>
        /// <param name="dataType"></param>
        /// <returns></returns>
        private bool get验证数据结果(GRFieldType dataType, String value)
        {
            // Numeric values must parse as decimal under the current culture, so an empty value
            // fails. Types other than number and date always pass.
            if (dataType == GRFieldType.grftFloat || dataType == GRFieldType.grftInteger)
            {
                try
                {
                    decimal dctmp = decimal.Parse(value);
                }
                catch
                {
                    return false;
                }
            }

            if (dataType == GRFieldType.grftDateTime)
            {
                try
                {
                    //验证为时间格式
                    if (!System.Text.RegularExpressions.Regex.IsMatch(value, @"^\d{1,4}\D\d{1,2}\D\d{1,2}(\s?)(\d{1,2}:\d{1,2}:\d{1,2}(\s?[ap|AP][mM])?)?$")) return false;

                    DateTime dateTmp = DateTime.Parse(value);
                }
                catch
                {
                    return false;
                }
            }

            return true;
        }

        #region 功能操作
        /// <summary>
        /// 刷新所有Dgv的所有列情况
        /// </summary>
        public void refresh_Dgv所有列()
        {
            if (this._GridppReport_Using == null) return;

            // The menu is rebuilt from scratch on each call, so it reflects the report's current
            // columns.
            this.menu_增加条件.Items.Clear();

            grproLib.IGRColumn gridColumn;
            grproLib.IGRField gridField = null;
            columnMsg_Report colMsg;
            ToolStripMenuItem menuTmp;

            // DetailGrid.Columns is indexed from 1 here, so the loop runs from 1 through Count.
            for (int i = 1; i <= this._GridppReport_Using.DetailGrid.Columns.Count; i++)
            {
                try
                {
                    gridColumn = this._GridppReport_Using.DetailGrid.Columns[i];
                    if (!gridColumn.Visible) continue;

                    gridField = this._GridppReport_Using.FieldByName(gridColumn.Name);
                    // A column is skipped when it is hidden, when no field shares its name, when
                    // the field's Value is null, when its Tag contains "#gpr-DisableSearch", or
                    // when any of these calls throws.
                    if (gridField == null || gridField.Value == null) continue;

                    colMsg = getColumnMsg(gridField, gridColumn);

                    if (gridColumn.Tag != null && gridColumn.Tag.Contains("#gpr-DisableSearch")) continue;

                    menuTmp = new ToolStripMenuItem();
                    menuTmp.Name = "menu_dynamic_" + i.ToString();
                    // menu_添加动态条件_Click takes the text after the first space as the column label,
                    // so this prefix must keep a single space, the one right before the name.
                    menuTmp.Text = "列名为: " + gridField.Name;
                    menuTmp.Click += new EventHandler(menu_添加动态条件_Click);
                    menuTmp.Tag = colMsg;
                    this.menu_增加条件.Items.Add(menuTmp);
                }
                catch (Exception)
                {
                    continue;
                }
            }

            //菜单分隔
            this.menu_增加条件.Items.Add(new ToolStripSeparator());

            ToolStripMenuItem menuTmpOR = new ToolStripMenuItem();
            menuTmpOR.Name = "dynamic_分割_或";
            menuTmpOR.Text = "添加分隔_或";
            menuTmpOR.Click += new EventHandler(menu_添加分隔_或_Click);
            this.menu_增加条件.Items.Add(menuTmpOR);
        }

        /// <summary>
        /// 判断哪些列可以更改操作
        /// </summary>
        private bool IsCanEditColumn(string columnName)
        {
            // The list is split on ',' and compared exactly, so "A, B" lists "A" and " B".
            foreach (string tStr in this._NoShowColumns.Split(','))
            {
                if (columnName == tStr) return false;
            }

            return true;
        }

        public void Add_列值转换(string str_列名, string str_旧值, string str_新值)
        {
            // Duplicates are kept, and the first matching entry wins. A '|' inside any part shifts
            // the fields when the entry is split back.
            this._ColumnValChange.Add(str_列名 + "|" + str_旧值 + "|" + str_新值);
        }

        //判断是否存在转换值,如果存在返回新值
        private string fun_检查值转换表(string columnName, string oldVal)
        {
            if (this._ColumnValChange.Count < 1) return oldVal;

            string str_列名 = "";
            string str_旧值 = "";
            string str_新值 = "";

            foreach (string s_tmp in this._ColumnValChange)
            {
                str_列名 = s_tmp.Split('|')[0];
                str_旧值 = s_tmp.Split('|')[1];
                str_新值 = s_tmp.Split('|')[2];

                // A match needs both the column name and the exact value text. For example, after
                // Add_列值转换("状态","是","1"), the value 是 in column 状态 is sent as 1.
                if (columnName == str_列名 && oldVal == str_旧值) return str_新值;
            }

            return oldVal;
        }
        #endregion

        #region 事件
        //菜单_动态增加条件
        private void menu_添加动态条件_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuTmp = (ToolStripMenuItem)sender;
            // The Tag holds the columnMsg_Report built by refresh_Dgv所有列. The dialog opens with 等于
            // and an empty value, and Cancel adds no row.
            this._Frm_新条件.DataType = ((columnMsg_Report)menuTmp.Tag).data_Type;
            this._Frm_新条件.lb_列名.Text = menuTmp.Text.Substring(menuTmp.Text.IndexOf(' ') + 1);
            this._Frm_新条件.cb_符号.Text = "等于";
            this._Frm_新条件.txt_条件值.Text = "";
            this._Frm_新条件.txt_条件值.Select();
            if (this._Frm_新条件.ShowDialog() != DialogResult.OK) return;

            this.Add_新条件((columnMsg_Report)menuTmp.Tag);
        }

        //菜单_增加分隔_或
        private void menu_添加分隔_或_Click(object sender, EventArgs e)
        {
            MagicCond_Report magicCond = new MagicCond_Report();
            int left_list = magicCond.lb_列名.Width;
            // An OR row gets an empty columnMsg_Report. getWhereOrHaving checks is_OR before it
            // reads that message.
            magicCond.columnMsg = new columnMsg_Report();

            magicCond.Dock = this._is横向 ? DockStyle.Left : DockStyle.Top;
            magicCond.is_OR = true;

            if (!_is横向) magicCond.lb_列名.Width = left_list;
            // In horizontal mode an OR row is only as wide as its label.
            if (_is横向) magicCond.Width = left_list;

            this.Panel_Conds.Controls.Add(magicCond);
            magicCond.BringToFront();

            if (!_is横向)
            {
                // The control grows the same way as in Add_新条件, but no query event is raised for
                // an OR row.
                if (magicCond.Top + magicCond.Height > this.Panel_Conds.Height)
                {
                    this.Height = magicCond.Top + magicCond.Height + this.panel_Bottom.Height + 4;
                }
            }
            else
            {
                if (magicCond.Left + magicCond.Width > this.Panel_Conds.Width)
                {
                    this.Width = magicCond.Left + magicCond.Width + this.panel_Right.Width + 4;
                }
            }
        }

        private void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void _DisplayViewer_Using_MouseUpEvent(object sender, AxgrproLib._IGRDisplayViewerEvents_MouseUpEvent e)
        {
            if (this._GridppReport_Using == null || this._DisplayViewer_Using == null) return;

            if (e.button != GRMouseButton.grmbRight) return;
            // The column menu opens only on a right-click, and only while both the report and the
            // viewer are set.
            this.menu_Dgv右键菜单.Show(e.xPos, e.yPos);
        }

        private void 本列查询等于_Click(object sender, EventArgs e)
        {
            if (this._GridppReport_Using == null) return;

            // The operator is the text after the first space. For example, "本列查询 >=" gives ">=",
            // and "本列查询 开头是" gives "开头是", which matches the is比较符号 list.
            string cmd = ((ToolStripMenuItem)sender).Text;

            // SelColumnName looks up both the column and the field, so a field is found only when
            // it shares the column's name.
            IGRColumn gridColumn = this._GridppReport_Using.ColumnByName(_DisplayViewer_Using.SelColumnName);
            grproLib.IGRField gridField = this._GridppReport_Using.FieldByName(_DisplayViewer_Using.SelColumnName);

            // The dialog is refused when the column is missing, when its Tag disables search, or
            // when the field or its value is null.
            if (gridColumn == null || (gridColumn.Tag != null && gridColumn.Tag.Contains("#gpr-DisableSearch")) || gridField == null || gridField.Value == null)
            {
                string sTmp = gridColumn == null || gridColumn.Name == "" ? "当前行" : gridColumn.Name;

                MessageBox.Show(sTmp + "行是空值或者类型错误!");
                return;
            }

            this._Frm_新条件.DataType = gridField.FieldType;
            this._Frm_新条件.cb_符号.Text = cmd.Substring(cmd.IndexOf(' ') + 1);
            this._Frm_新条件.lb_列名.Text = gridColumn.Name;
            this._Frm_新条件.txt_dgv列名.Text = gridColumn.Name;


            if (gridField.Value != null)
            {
                this._Frm_新条件.txt_条件值.Text = Frame.DataType.string_from_obj(gridField.Value);
            }
            else
            {
                this._Frm_新条件.txt_条件值.Text = "";
            }

            if (this._Frm_新条件.DataType == GRFieldType.grftDateTime)
            {
                try
                {
                    // Dates are rewritten as yyyy-MM-dd, which passes the date check in get验证数据结果.
                    // If the cast throws, the text from string_from_obj stays.
                    this._Frm_新条件.txt_条件值.Text = ((DateTime)gridField.Value).ToString("yyyy-MM-dd");
                }
                catch (Exception)
                { }

            }

            this._Frm_新条件.txt_条件值.SelectAll();
            this._Frm_新条件.txt_条件值.Select();
            if (this._Frm_新条件.ShowDialog() != DialogResult.OK) return;

            // The column message is built only after OK, from the same column and field that
            // prefilled the dialog.
            columnMsg_Report colMsg = this.getColumnMsg(gridField, gridColumn);
            this.Add_新条件(colMsg);
        }

        //添加动态条件
        private void btn_添加条件_Click(object sender, EventArgs e)
        {
            // The add menu opens at the button's right edge, level with its top.
            this.menu_增加条件.Show(this.btn_添加条件, this.btn_添加条件.Width, 0);
        }

        private void Add_新条件(columnMsg_Report myCol)
        {
            MagicCond_Report magicCond = new MagicCond_Report();
            magicCond.columnMsg = myCol;

            // The new row copies the operator, value and label the user confirmed in the shared
            // dialog, and it docks according to the current orientation.
            magicCond.cb_符号.Text = this._Frm_新条件.cb_符号.Text;
            magicCond.txt_条件值.Text = this._Frm_新条件.txt_条件值.Text;
            magicCond.lb_列名.Text = this._Frm_新条件.lb_列名.Text;

            magicCond.Dock = this._is横向 ? DockStyle.Left : DockStyle.Top;

            magicCond.txt_条件值.KeyPress += new KeyPressEventHandler(magicCond_KeyPress); //按键也能触发查询

            this.Panel_Conds.Controls.Add(magicCond);
            magicCond.BringToFront();

            if (!_is横向)
            {
                // The control grows to fit the new row: its Top plus Height, plus the bottom
                // panel, plus a 4-pixel margin. In horizontal mode the width grows the same way,
                // using the right panel.
                if (magicCond.Top + magicCond.Height > this.Panel_Conds.Height)
                {
                    this.Height = magicCond.Top + magicCond.Height + this.panel_Bottom.Height + 4;
                }
            }
            else
            {
                if (magicCond.Left + magicCond.Width > this.Panel_Conds.Width)
                {
                    this.Width = magicCond.Left + magicCond.Width + this.panel_Right.Width + 4;
                }
            }

            NewCondQuery_Active();
        }

        private void Panel_Conds_ControlRemoved(object sender, ControlEventArgs e)
        {
            // The control shrinks by the removed row's height or width, mirroring the growth on
            // add, and then the query event reflects the removal.
            if (!_is横向)
            {
                this.Height -= e.Control.Height;
            }
            else
            {
                this.Width -= e.Control.Width;
            }

            NewCondQuery_Active();
        }

        private void magicCond_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in any row's value box raises the query event, the same as the query button.
            if (e.KeyChar == '\r') NewCondQuery_Active();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            NewCondQuery_Active();
        }
        #endregion 事件

        /// <summary>
        /// 转换得到结构体
        /// </summary>
        /// <param name="tmpField"></param>
        /// <param name="tmpColumn"></param>
        /// <returns></returns>
        private columnMsg_Report getColumnMsg(grproLib.IGRField tmpField, IGRColumn tmpColumn)
        {
            // is_HavingSql depends on the column Tag's prefix. other_name comes from the field's
            // Tag when present and from its name otherwise. db_name and show_name both take the
            // field name.
            bool as_HavingSql = false;
            if (tmpColumn.Tag != null && tmpColumn.Tag.StartsWith("#销售报表结果为: ")) as_HavingSql = true;

            string otherName = tmpField.Name;
            if (tmpField.Tag != null) otherName = tmpField.Tag.ToString();

            columnMsg_Report colMsg;
            colMsg.db_name = tmpField.Name;
            colMsg.show_name = tmpField.Name;
            colMsg.other_name = otherName;
            colMsg.is_HavingSql = as_HavingSql;
            colMsg.data_Type = tmpField.FieldType;

            return colMsg;
        }
        #endregion 条目增加
    }
}
