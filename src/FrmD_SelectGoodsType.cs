/*
 * Shows every goods category as a tree and returns the one the user picks. On load, the categories
 * are read sorted by code, and each one is hung under the nearest earlier node whose code is a
 * proper prefix of its own. The OK handler can also be reached by double-clicking a node. It
 * stores the selected node's category in _oGoodsType and closes with OK only when a node is
 * selected.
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
    /// 选择商品分类：分类按 分类编号 成树（编号以上级编号开头）。
    /// </summary>
    public class FrmD_SelectGoodsType : FrmBaseDialog
    {
        /// <summary>分类树是否带复选框</summary>
        public bool _CheckBoxes = false;
        /// <summary>确定后为选中的分类</summary>
        public o_GoodsType _oGoodsType = null;

        private TreeView tv_分类;

        public FrmD_SelectGoodsType()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            tv_分类 = new TreeView { Name = "tv_分类", Dock = DockStyle.Fill, HideSelection = false };
            SuspendLayout();
            panel_Main.Controls.Add(tv_分类);
            tv_分类.BringToFront();
            lb_Caption.Text = "选择商品分类";
            btn_Ok.DialogResult = DialogResult.None;
            btn_Ok.Click += new EventHandler(btn_Ok_Click);
            tv_分类.NodeMouseDoubleClick += delegate { btn_Ok.PerformClick(); };
            ClientSize = new Size(420, 480);
            Name = "FrmD_SelectGoodsType";
            Load += new EventHandler(FrmD_SelectGoodsType_Load);
            ResumeLayout(false);
        }

        private void FrmD_SelectGoodsType_Load(object sender, EventArgs e)
        {
            // _CheckBoxes is read only here, so it has to be set before the dialog is shown.
            tv_分类.CheckBoxes = _CheckBoxes;
            // 按编号排序后，上级总在下级之前
            var 节点 = new List<TreeNode>();
            foreach (o_GoodsType o in Table<o_GoodsType>.Query("1=1 order by 分类编号"))
            {
                TreeNode n = new TreeNode(o.分类编号 + "　" + o.名称) { Tag = o, Name = o.分类编号 };
                // FindLast picks the deepest ancestor. For codes 01, 0101 and 010101, the node
                // 010101 matches both 01 and 0101, and it goes under 0101. A code with no prefix
                // match becomes a root node.
                TreeNode 上级 = 节点.FindLast(k => o.分类编号.StartsWith(((o_GoodsType)k.Tag).分类编号) && o.分类编号 != ((o_GoodsType)k.Tag).分类编号);
                (上级 == null ? tv_分类.Nodes : 上级.Nodes).Add(n);
                节点.Add(n);
            }
            tv_分类.ExpandAll();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (tv_分类.SelectedNode == null)
            {
                MessageBox.Show("请选择商品分类！", "提 示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            _oGoodsType = (o_GoodsType)tv_分类.SelectedNode.Tag;
            DialogResult = DialogResult.OK;
        }
    }
}
