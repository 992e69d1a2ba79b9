/*
 * Provides a DotNetBar button that holds a shop filter, exposed through GetStrcond as a shop ID
 * string, where "" means all shops. The default is the current shop's ID. Both constructors hide
 * the button unless the chain edition is active and the operator holds the cross-shop query right.
 * They also force a width of 160 once the handle is created. Clicking opens FrmD_选择门店, and
 * choosing a shop in the ShopMenu context menu does the same job. Either way the selection updates
 * the ID, caption and tooltip and then raises afterclick, so subscribers should read GetStrcond
 * inside that event.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using Parameters;
using DevComponents.DotNetBar;
namespace Common
{
    /// <summary>
    /// 选择用的按钮
    /// </summary>
    public class ShopButton : DevComponents.DotNetBar.ButtonX
    {
        #region 变量
        /// <summary>
        /// 选择门店OK后返回的ID
        /// </summary>
        public string _GetStrcond = Frame.global_Set.iShopID.ToString();
        /// <summary>
        /// 是否有跨店查询权-连锁版
        /// </summary>
        bool _IsHave_跨店查询权_连锁版 = false;
        #endregion

        #region 事件：当选择门店完毕后触发的事件
        /// <summary>
        /// 获取选择的门店名称
        /// </summary>
        public event AfterClickHanlder afterclick;
        /// <summary>
        /// 获取选择的门店名称
        /// </summary>
        [Description("获取选择的门店名称")]
        public delegate void AfterClickHanlder();
        #endregion

        #region 请用这个代码创建实例的构造器(非容器状态时)
        /// <summary>
        /// 实例创建构造器函数
        /// </summary>
        public ShopButton()
        {
            // When no operator rights are loaded, the flag stays false and the next line hides the
            // button.
            InitializeComponent();
            if (Parameters.biz_Right.os_NowOperatorRights != null)
                _IsHave_跨店查询权_连锁版 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("21888", "176116");
            // Visibility is decided once here. A later change of the right through the option
            // setter does not show or hide the button.
            if (!Frame.global_Set.is_连锁版 || !_IsHave_跨店查询权_连锁版) this.Visible = false;
            // Width is applied on handle creation so it overrides any width set by the designer or
            // the host form before then.
            this.HandleCreated += new EventHandler(HandleCreated_Event);
        }
        #endregion

        #region 获取选择的门店名称
        /// <summary>
        /// 获取选择的门店名称
        /// </summary>
        [Description("返回值：语句条件")]
        public string GetStrcond
        {
            get { return _GetStrcond; }
        }
        #endregion

        #region 初始化宽度
        /// <summary>
        /// 为了在经典查询窗体中的查询条件行中使用按钮的宽度为160
        /// </summary>
        private void HandleCreated_Event(object sender, EventArgs e)
        {
            this.Width = 160;
        }
        #endregion

        #region 请用这个代码创建实例的构造器(容器状态时)
        /// <summary>
        /// 实例创建构造器函数
        /// </summary>
        /// <param name="container">容器</param>
        public ShopButton(System.ComponentModel.IContainer container)
        {
            // Registering with the container first ties this button's disposal to the container's
            // lifetime.
            container.Add(this);
            InitializeComponent();
            if (Parameters.biz_Right.os_NowOperatorRights != null)
                _IsHave_跨店查询权_连锁版 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("21888", "176116");
            if (!Frame.global_Set.is_连锁版 || !_IsHave_跨店查询权_连锁版) this.Visible = false;
            this.HandleCreated += new EventHandler(HandleCreated_Event);
        }
        #endregion

        #region 菜单项选择单击事件
        /// <summary>
        /// 菜单项选择单击事件
        /// </summary>
        private void MenueItemClicked()
        {
            // The null check makes raising the event a no-op when nothing has subscribed.
            if (this.afterclick != null)
                this.afterclick();
        }
        #endregion

        #region 根据系统参数 获取选择门店按钮是否隐藏
        private string _option = "";
        /// <summary>
        /// 根据系统参数 获取选择门店按钮是否隐藏
        /// </summary>
        public string option
        {
            get
            { return _option; }
            set
            {
                // The setter stores the value and re-reads the cross-shop right. Any exception,
                // such as rights not yet loaded, is swallowed and the previous flag is kept.
                _option = value;
                try
                {
                    _IsHave_跨店查询权_连锁版 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("21888", "176116");
                }
                catch
                {
                }
            }
        }
        #endregion

        #region 选择门店
        /// <summary>
        /// 选择门店事件
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">事件触发参数</param>
        private void ShopButton_Click(object sender, EventArgs e)
        {
            FrmD_选择门店 frmD_选择门店 = new FrmD_选择门店();
            // The "all shops" state is stored as "", so it is passed to the selection dialog as
            // "0".
            frmD_选择门店.str_选择门店ID = _GetStrcond == "" ? "0" : _GetStrcond;
            if (frmD_选择门店.ShowDialog() == DialogResult.OK)
            {
                string s_shop_name = frmD_选择门店._shop.名称;
                int shopID = frmD_选择门店._shop.门店ID;

                // The all-shops entry is recognised by its display name, not by an ID.
                if (s_shop_name == "所有门店")
                {
                    _GetStrcond = "";
                    this.Text = "门　　店";
                    this.Tooltip = "所有门店";
                }
                else
                {
                    _GetStrcond = shopID.ToString();
                    this.Text = s_shop_name + "门店";
                    // Long names are cut to their first 10 characters before the suffix, e.g. a
                    // 12-character name shows as 10 characters plus "门店".
                    if (s_shop_name.Length > 10)
                        this.Text = s_shop_name.Substring(0, 10) + "门店";
                    this.Tooltip = s_shop_name;

                }
                MenueItemClicked();

            }
            // The dialog is disposed whether or not the user confirmed.
            frmD_选择门店.Dispose();
        }
        #endregion

        #region 菜单项选择
        /// <summary>
        /// 菜单项选择
        /// </summary>
        /// <param name="sender"></param>
        private void ShopMenu_AfterClick(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            // The filter is reset to the current shop first, so the 9999 early return below leaves
            // it on the current shop without updating the caption or raising afterclick.
            _GetStrcond = Frame.global_Set.iShopID.ToString();
            // Each menu item's Tag must hold a boxed int, or this cast throws.
            int id = (int)e.ClickedItem.Tag;
            if (id == 9999) return;
            // Gets the clicked item's display text, which is compared with the all-shops name and
            // used for the caption.
            string tm = e.ClickedItem.ToString();
            if (tm == "所有门店")
            {
                _GetStrcond = "";
                this.Text = "门　　店";
                this.Tooltip = "所有门店";
            }
            else
            {
                _GetStrcond = id.ToString();
                this.Text = tm + "门店";
                if (tm.Length > 10)
                    this.Text = tm.Substring(0, 10) + "门店";
                this.Tooltip = tm;

            }                
            MenueItemClicked();
        }
        #endregion

        #region 代码由组件设计器产生
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">释放状态判断</param>
        protected override void Dispose(bool disposing)
        {
            // components owns ShopMenu, so disposing it here also releases the context menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip ShopMenu;

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ShopMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // ShopMenu
            // 
            this.ShopMenu.Name = "ShopMenu";
            this.ShopMenu.Size = new System.Drawing.Size(61, 4);
            this.ShopMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ShopMenu_AfterClick);
            this.Text = "门　　店"; 
            this.Tooltip = "门　　店"; 
            this.Click += new System.EventHandler(this.ShopButton_Click);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
