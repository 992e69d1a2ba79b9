/*
 * One condition row for the report condition bar, laid out in a 320 by 24 control: a right-aligned
 * column label, a comparison box, a value box and a delete button. Setting is_OR turns the row
 * into a "或" separator. It hides the comparison and value boxes and moves the delete button to the
 * left edge. columnMsg carries the column the row filters on.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// MagicQuery_Report 中的一行条件：列名、比较符号、条件值；is_OR 为真时是一个“或”分隔
    /// </summary>
    public class MagicCond_Report : UserControl
    {
        public DevComponents.DotNetBar.LabelX lb_列名;
        public MyComboBox cb_符号;
        public Frame.TextNumBox txt_条件值;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        public columnMsg_Report columnMsg;
        private bool _is_OR = false;

        public MagicCond_Report()
        {
            this.lb_列名 = new DevComponents.DotNetBar.LabelX();
            this.cb_符号 = new MyComboBox();
            this.txt_条件值 = new Frame.TextNumBox();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();

            this.lb_列名.Location = new Point(0, 2);
            this.lb_列名.Size = new Size(99, 19);
            this.lb_列名.TextAlignment = StringAlignment.Far;
            this.cb_符号.DropDownStyle = ComboBoxStyle.DropDownList;
            // One fixed list serves every column, with text phrases and numeric comparisons
            // together, and nothing is preselected.
            this.cb_符号.Items.AddRange(new object[] { "包含", "等于", "开头是", "不等于", ">", ">=", "<", "<=" });
            this.cb_符号.Location = new Point(101, 0);
            this.cb_符号.Size = new Size(70, 23);
            this.txt_条件值.Location = new Point(173, 0);
            this.txt_条件值.Size = new Size(120, 23);
            // When the control is widened, the value box stretches and the delete button stays at
            // the right edge.
            this.txt_条件值.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btn_删除.Text = "×";
            this.btn_删除.Location = new Point(296, 0);
            this.btn_删除.Size = new Size(23, 23);
            this.btn_删除.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);

            this.Size = new Size(320, 24);
            this.Controls.AddRange(new Control[] { this.lb_列名, this.cb_符号, this.txt_条件值, this.btn_删除 });
        }

        /// <summary>
        /// 为真时本行不是条件，而是把前后条件分成“或”的两组
        /// </summary>
        public bool is_OR
        {
            get { return this._is_OR; }
            set
            {
                this._is_OR = value;
                if (value)
                {
                    // 横向时分隔只有列名那么宽：删除按钮移到列名左边
                    this.lb_列名.Text = "或";
                    // The label starts at x=23, just right of the 23-pixel delete button placed at
                    // x=0.
                    this.lb_列名.SetBounds(23, 2, 76, 19);
                    this.btn_删除.Location = new Point(0, 0);
                    this.btn_删除.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                }
                this.cb_符号.Visible = !value;
                this.txt_条件值.Visible = !value;
            }
        }

        //删除本条件，MagicQuery_Report 随后重新查询
        private void btn_删除_Click(object sender, System.EventArgs e)
        {
            // Removing the row from its parent's Controls takes it out of any later walk over that
            // collection; the control itself is not disposed here.
            this.Parent.Controls.Remove(this);
        }
    }
}
