/*
 * Turns a ComboBoxEx into a lookup list whose rows come from the database query picked by
 * ContentType, with option acting as a filter value or a mode switch for that query. Setting
 * either property immediately runs IniAlldata, which fills the control through DataSource with
 * Display/Value members or, for some types, through plain Items. refresh_data runs the same load
 * again on demand. Separately, Enter, Down and Up move focus to the next or previous control in
 * the parent's tab order, each behind its own allow flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Parameters;
using Frame;

namespace Common
{
    public class MyComboBox : ComboBoxEx
    {
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Filter or mode text read by IniAlldata; for SmallDoc and Dept it is overwritten with a
        /// default when empty, so the getter can return a value that was never set.
        /// </summary>
        private string _option;
        private bool _allowEnter;
        private bool _allowDown;
        private bool _allowUp;
        /// <summary>
        /// When true, most list types put an empty placeholder row first so the user can pick
        /// "nothing".
        /// </summary>
        private bool _add_space;
        private EnumContentType _ContentType;

        /// <summary>
        /// Each assignment reloads the list and discards any exception from the load, so a failed
        /// query leaves whatever the load had bound before it stopped.
        /// </summary>
        public string option { get { return _option; } set { _option = value; try { IniAlldata(); } catch { } } }
        public bool allowEnter { get { return _allowEnter; } set { _allowEnter = value; } }
        public bool allowDown { get { return _allowDown; } set { _allowDown = value; } }
        public bool allowUp { get { return _allowUp; } set { _allowUp = value; } }
        public bool Add_Space { get { return _add_space; } set { _add_space = value; } }

        /// <summary>
        /// Fields are assigned directly rather than through the properties, so construction
        /// triggers no database load; with ContentType none, IniAlldata would match no branch
        /// anyway.
        /// </summary>
        public MyComboBox()
        {
            components = null;
            _option = "";
            _allowEnter = true;
            _allowDown = true;
            _allowUp = true;
            _add_space = false;
            _ContentType = EnumContentType.none;

            this.InitializeComponent();

            this.KeyDown += new KeyEventHandler(MyComboBox_KeyDown);
        }

        /// <summary>
        /// Standard dispose pattern: the container built in InitializeComponent is released only on
        /// explicit disposal, never from a finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Like option, setting this reloads immediately; setting both properties therefore loads
        /// twice, and only the final pair matters.
        /// </summary>
        public EnumContentType ContentType { get { return _ContentType; } set { _ContentType = value; try { IniAlldata(); } catch { } } }

        /// <summary>
        /// Arrow keys are marked handled before base.OnKeyDown raises KeyDown, so the registered
        /// handler still sees them and uses them for focus moves.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) e.Handled = true;

            base.OnKeyDown(e);
        }

        /// <summary>
        /// Enter (when allowed) or Down (when allowed) moves forward through the parent's tab
        /// order, and Up moves backward. Each block is checked on its own, so a disabled key simply
        /// does nothing.
        /// </summary>
        void MyComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return && _allowEnter) || (e.KeyCode == Keys.Down && _allowDown))
            {
                Control ctl = Parent;

                // GetNextControl with forward=true walks the parent's tab order; null means there
                // is no next control, and focus stays here.
                Control ctl1 = ctl.GetNextControl(this, true);

                if (ctl1 == null) return;

                ctl1.Select();

                // Asks CommonX.RunMethod to invoke a member named "ClearSelected" on the newly
                // focused control.
                CommonX.RunMethod(ctl1, "ClearSelected");
            }

            if (e.KeyCode == Keys.Up && _allowUp)
            {
                Control ctl = Parent;

                Control ctl1 = ctl.GetNextControl(this, false);

                if (ctl1 == null) return;

                ctl1.Select();

                CommonX.RunMethod(ctl1, "ClearSelected");
            }
        }

        /// <summary>
        /// Builds an array one longer than os1.objs: with 3 entries, a 4-slot array gets them at
        /// 0..2, and slot 3 gets a new o_Lib carrying LibID and addName.
        /// </summary>
        Parameters.o_Lib[] addNewRow(Parameters.os_Lib os1, string addName, int LibID)
        {
            Parameters.o_Lib[] os = new Parameters.o_Lib[os1.objs.Length + 1];

            os1.objs.CopyTo(os, 0);

            os[os1.objs.Length] = new Parameters.o_Lib();
            os[os1.objs.Length].仓库ID = LibID;
            os[os1.objs.Length].仓库名称 = addName;

            return os;
        }

        public void refresh_data()
        {
            IniAlldata();
        }

        /// <summary>
        /// The ContentType tests are separate ifs, but because they compare one enum value, at most
        /// one block runs per call; in the designer nothing loads.
        /// </summary>
        private void IniAlldata()
        {
            if (DesignMode) return;

            if (_ContentType == EnumContentType.SmallDoc)
            {
                // An empty option falls back to the default class name, which is also written back
                // into _option.
                if (_option == "") _option = "零售单存储条件";

                Parameters.os_Small_Items os = Parameters.biz_Small_Items.QueryByClass(_option);

                if (os != null)
                {
                    if (_add_space)
                    {
                        // Room for one extra slot: with 3 queried items the array has 4, and
                        // CopyTo at offset 1 fills slots 1..3, leaving slot 0 for the blank row.
                        Parameters.o_Small_Items[] os_带空行 = new o_Small_Items[os.objs.Length + 1];

                        os.objs.CopyTo(os_带空行, 1);

                        Parameters.o_Small_Items o_空行 = new Parameters.o_Small_Items();

                        o_空行.MainID = 0;
                        // The blank row gets MainID 0 as its value and 类别 equal to the queried
                        // class.
                        o_空行.序号 = -1;
                        o_空行.名称 = "";
                        o_空行.类别 = _option;

                        os_带空行[0] = o_空行;

                        this.DataSource = os_带空行;
                    }
                    else this.DataSource = os.objs;
                }
                else this.DataSource = null;

                this.DisplayMember = "名称";
                this.ValueMember = "MainID";
            }

            if (_ContentType == EnumContentType.Libs)
            {
                // The "where 1=1" base lets every later filter be appended uniformly with " and ".
                string str = "select * from " + Frame.global_SubTable_Name.lib.ToString() + " where 1=1";

                str = str + " " + CommonBiz.SQLCond_仓库属性(true, false);

                // option is appended unquoted, so it must already be in a form the SQL condition
                // accepts as a literal.
                if (_option != "") str = str + " and " +  "系统级别=" + _option;

                Parameters.os_Lib os = Parameters.biz_Lib.Query_osByCond(str);
                if (os != null)
                {
                    // A List is used so the optional blank row (仓库ID 0) can precede the queried
                    // rows without sizing an array.
                    List<Parameters.o_Lib> ol = new List<o_Lib>();

                    if (_add_space)
                    {
                        Parameters.o_Lib o_空行 = new Parameters.o_Lib();
                        o_空行.仓库ID = 0;
                        ol.Add(o_空行);
                        this.DisplayMember = "仓库名称";
                        this.ValueMember = "仓库ID";

                    }

                    ol.AddRange(os.objs);

                    this.DataSource = ol;
                    this.DisplayMember = "仓库名称";
                    this.ValueMember = "仓库ID";
                }
                else this.DataSource = null;
            }

            if (_ContentType == EnumContentType.Libs_带存储条件)
            {
                string str = "select * from " + Frame.global_SubTable_Name.lib.ToString() + " where 1=1";

                str = str + " " + CommonBiz.SQLCond_仓库属性(true, false);

                if (_option != "") str = str + " and " + "系统级别=" + _option;

                Parameters.os_Lib os = Parameters.biz_Lib.Query_osByCond(str);
                if (os != null)
                {
                    List<Parameters.o_Lib> ol = new List<o_Lib>();

                    if (_add_space)
                    {
                        Parameters.o_Lib o_空行 = new Parameters.o_Lib();
                        o_空行.仓库ID = 0;
                        ol.Add(o_空行);
                    }

                    foreach (Parameters.o_Lib o in os.objs)
                    {
                        // The name is changed on the queried objects themselves: 仓库名称 "A" with
                        // 储存条件 "B" is shown as "A(B)"; rows with empty 储存条件 keep their name.
                        if (o.储存条件 != "") o.仓库名称 = o.仓库名称 + "(" + o.储存条件 + ")";

                        ol.Add(o);
                    }


                    this.DataSource = ol;
                    this.DisplayMember = "仓库名称";
                    this.ValueMember = "仓库ID";
                }
                else this.DataSource = null;

                
            }
            // This type fills Items instead of DataSource, listing 货位 strings for the warehouse
            // whose ID is in option; with option empty the list stays empty even when _add_space
            // is set.
            if (_ContentType == EnumContentType.HuoWei)
            {
                this.Items.Clear();

                if (_option != "")
                {
                    string str = "select * from " + Frame.global_SubTable_Name.HuoWei.ToString() + " where 仓库ID=" + _option;

                    Parameters.os_HuoWei os = Parameters.biz_HuoWei.Query_osByCond(str);

                    if (os != null && os.objs != null && os.objs.Length > 0)
                    {
                        if (_add_space) this.Items.Add("");

                        foreach (Parameters.o_HuoWei o_HuoWei in os.objs) this.Items.Add(o_HuoWei.货位);
                    }
                    else
                    {
                        // When the query returns nothing, the blank entry is still added if
                        // requested, so the list is never left without its placeholder.
                        if (_add_space) this.Items.Add("");
                    }
                }


            }


            // DataSource is cleared first and stays null if the query fails; an empty option lists
            // every shop.
            if (_ContentType == EnumContentType.Shop)
            {
                this.DataSource = null;
                String str = "select * from  " + Frame.global_SubTable_Name.Shop.ToString();

                if (_option != "") str = str + " Where 门店类型=" + _option;

                Parameters.os_Shop os = Parameters.biz_Shop.Query_osByCond(str);
                if (os != null)
                {
                    List<o_Shop> al = new List<o_Shop>();

                    if (_add_space)
                    {
                        Parameters.o_Shop o = new Parameters.o_Shop();
                        o.门店ID = 0;
                        al.Add(o);
                    }
                    foreach (Parameters.o_Shop aShop in os.objs)
                    {
                        al.Add(aShop);
                    }

                    this.DataSource = al;
                    this.DisplayMember = "名称";
                    this.ValueMember = "门店ID";
                }
            }

            // Same query as Shop, but the array is bound directly, so no blank row is ever added
            // here.
            if (_ContentType == EnumContentType.Shop_批发或零售)
            {
                String str = "select * from " + Frame.global_SubTable_Name.Shop.ToString() + " ";

                if (_option != "") str = str + " Where 门店类型=" + _option + "";

                Parameters.os_Shop os = Parameters.biz_Shop.Query_osByCond(str);
                if (os != null)
                {
                    this.DataSource = os.objs;

                    this.DisplayMember = "名称";
                    this.ValueMember = "门店ID";
                }
                else this.DataSource = null;
            }


            if (_ContentType == EnumContentType.Dept)
            {
                // Same default as SmallDoc. option is quoted after "适用类型 =".
                if (_option == "") _option = "零售单存储条件";

                // Unlike the other filters, option is wrapped in single quotes here, so it is
                // compared as text.
                Parameters.os_Dept os = Parameters.biz_Dept.Query_osByCond("select * from  " + Frame.global_SubTable_Name.Dept.ToString() + " where 适用类型 ='" + _option + "'");

                if (os != null)
                {
                    if (_add_space)
                    {
                        Parameters.o_Dept[] os_带空行 = new o_Dept[os.objs.Length + 1];

                        os.objs.CopyTo(os_带空行, 1);

                        // The blank row is a default-constructed o_Dept, so its 类型ID is whatever
                        // that type defaults to.
                        Parameters.o_Dept o_空行 = new Parameters.o_Dept();

                        os_带空行[0] = o_空行;

                        this.DataSource = os_带空行;
                    }
                    else this.DataSource = os.objs;
                }
                else this.DataSource = null;

                this.DisplayMember = "名称";
                this.ValueMember = "类型ID";
            }

            // Lists non-voided employees of the current shop (global_Set.iShopID); option selects
            // a 会员推荐人 level: "(直接发展)" gives 0, "(二级发展)" 1, "(三级发展)" 2, and anything else,
            // including empty, gives >=0.
            if (_ContentType == EnumContentType.Employee)
            {
                string str = "select * from " + Frame.global_SubTable_Name.Employee.ToString() + " where 作废=0";

                str = str + " and 门店ID=" + Frame.global_Set.iShopID.ToString();

                switch (_option)
                {
                    case "(直接发展)": str = str + " and 会员推荐人=0";  break;
                    case "(二级发展)": str = str + " and 会员推荐人=1"; break;
                    case "(三级发展)": str = str + " and 会员推荐人=2"; break;
                    default: str = str + " and 会员推荐人>=0"; break;
                }

                Parameters.os_Employee os = Parameters.biz_Employee.Query_osByCond(str);

                // An empty result unbinds the list instead of binding a zero-length array.
                if (os != null && os.objs != null && os.objs.Length > 0)
                {
                    this.DataSource = os.objs;
                    this.DisplayMember = "姓名";
                    this.ValueMember = "职员ID";
                }
                else this.DataSource = null;
            }

            // Same query as Employee, but only names are put into Items, always preceded by an
            // empty entry.
            if (_ContentType == EnumContentType.EmployeeName)
            {
                this.Items.Clear();

                string str = "select * from " + Frame.global_SubTable_Name.Employee.ToString() + " where 作废=0";

                str = str + " and 门店ID=" + Frame.global_Set.iShopID.ToString();

                switch (_option)
                {
                    case "(直接发展)": str = str + " and 会员推荐人=0"; break;
                    case "(二级发展)": str = str + " and 会员推荐人=1"; break;
                    case "(三级发展)": str = str + " and 会员推荐人=2"; break;
                    default: str = str + " and 会员推荐人>=0"; break;
                }

                Parameters.os_Employee os = Parameters.biz_Employee.Query_osByCond(str);

                if (os != null && os.objs != null && os.objs.Length > 0)
                {
                    this.Items.Add("");

                    foreach (Parameters.o_Employee o in os.objs) this.Items.Add(o.姓名);
                }
                else
                {
                    this.Items.Add("");
                }

                // Index 0 always exists because the empty entry is added on both paths, so the
                // blank entry starts selected.
                this.SelectedIndex = 0;
            }

            if (_ContentType == EnumContentType.Supplier)
            {
                // The ternary binds null when the query fails instead of dereferencing a null
                // result.
                Parameters.os_Supplier os = biz_Supplier.QueryAll();

                this.DataSource = os != null?os.objs:null;
                this.DisplayMember = "名称";
                this.ValueMember = "供应商ID";
            }

            if (_ContentType == EnumContentType.Customer_P)
            {
                Parameters.os_Customer_P os = biz_Customer_P.QueryAll();

                this.DataSource = os != null ? os.objs : null;
                this.DisplayMember = "顾客名称";
                this.ValueMember = "顾客ID";
            }

            if (_ContentType == EnumContentType.FinanceItem_银行)
            {
                string str = "select * from " + Frame.global_SubTable_Name.Finance_ZiChan.ToString() + " where 1=1";

                // The option keywords only matter when prepayment is enabled; both may apply at
                // once. For example, "卡预付款" in a 批发总店 shop yields "... where 1=1 and 支付类型=8 and
                // 作废=0".
                if (Frame.global_Set.Is_启用预付款)
                {
                    if (_option.Contains("零售结款"))
                    {
                        str = str + " and 预付款=1";
                    }

                    if (_option.Contains("卡预付款"))
                    {
                        // Other shop types add no 支付类型 filter, so they see every item still left
                        // by the other conditions.
                        if (Frame.global_Set.ShopType == Frame.Type_Shop.批发总店)
                            str = str + " and 支付类型=8";
                        if (Frame.global_Set.ShopType == Frame.Type_Shop.批发门店)
                            str = str + " and 支付类型=12";
                    }
                }

                str = str + " and 作废=0";

                DataSet ds = new Parameters.db_Finance_ZiChan().SelectByCond(str);

                // Binds the first table of the DataSet; ValueMember and DisplayMember then name
                // its columns.
                this.DataSource = ds != null?ds.Tables[0]:null;

                this.ValueMember = "MainID";
                this.DisplayMember = "名称";
            }

            if (_ContentType == EnumContentType.FinanceItem_医保)
            {
                string str = "预付款=0 and 支付类型=9";

                if (Frame.global_Set.Is_启用预付款)
                {
                    if (_option.Contains("卡预付款"))
                    {
                        if (Frame.global_Set.ShopType == Frame.Type_Shop.批发总店)
                            str = str + " or 支付类型=8";
                    }
                }

                // The parentheses keep "作废=0" applying to both sides of any added "or": without
                // them, the 支付类型=8 branch would also match voided rows.
                str = "select * from " + Frame.global_SubTable_Name.Finance_ZiChan.ToString() + " where (" + str + ") and 作废=0";

                DataSet ds = new Parameters.db_Finance_ZiChan().SelectByCond(str);

                this.DataSource = ds != null ? ds.Tables[0] : null;

                this.ValueMember = "MainID";
                this.DisplayMember = "名称";
            }


            if (_ContentType == EnumContentType.FinanceItem_医保及银行)
            {
                // Fixed condition: non-prepayment rows of 支付类型 9 plus prepayment rows of 支付类型 10;
                // option is not consulted.
                string str = "(预付款=0 and 支付类型= 9) or ( 预付款=1 and 支付类型=10 )";

                str = "select * from " + Frame.global_SubTable_Name.Finance_ZiChan.ToString() + " where (" + str + ") and 作废=0";

                DataSet ds = new Parameters.db_Finance_ZiChan().SelectByCond(str);

                this.DataSource = ds != null ? ds.Tables[0] : null;

                this.ValueMember = "MainID";
                this.DisplayMember = "名称";
            }

            // Both customer-type lists bind the same query result and differ only in which column
            // is displayed.
            if (_ContentType == EnumContentType.Type_会员等级)
            {
                Parameters.os_CustomerType os = Parameters.biz_CustomerType.QueryAll();
                if (os != null)
                {
                    this.DataSource = os.objs;

                    this.ValueMember = "类型ID";
                    this.DisplayMember = "会员等级";
                }
                else this.DataSource = null;
            }

            if (_ContentType == EnumContentType.Type_会员类型名称)
            {
                Parameters.os_CustomerType os = Parameters.biz_CustomerType.QueryAll();

                if (os != null)
                {
                    this.DataSource = os.objs;

                    this.ValueMember = "类型ID";
                    this.DisplayMember = "类型名称";
                }
                else this.DataSource = null;
            }

            if (_ContentType == EnumContentType.Operator)
            {
                string str = "select * from " + Frame.global_SubTable_Name.Operator.ToString() + " where 作废=0";

                // The shop filter is applied only in the 连锁版 setting; otherwise operators of every
                // shop are listed.
                if (Frame.global_Set.is_连锁版) str = str + " and 门店ID=" + Frame.global_Set.iShopID.ToString();

                Parameters.os_Operator os = biz_Operator.QueryAllByCond(str);

                if (os != null)
                {
                    this.DataSource = os.objs;

                    this.ValueMember = "操作员ID";
                    this.DisplayMember = "姓名";
                }
                else this.DataSource = null;
            }

            if (_ContentType == EnumContentType.Type_存储条件)
            {
                // The category is fixed by 类别名称, so option has no effect on this list.
                string str = "select * from " + Frame.global_SubTable_Name.小票类别.ToString() + " where 类别名称='存储条件'";

                Parameters.os_Small_Items os = Parameters.biz_Small_Items.Query_osByCond(str);

                if (os != null)
                {
                    this.DataSource = os.objs;

                    this.ValueMember = "MainID";
                    this.DisplayMember = "名称";
                }
                else this.DataSource = null;
            }
        }

        /// <summary>
        /// Creates the container that Dispose releases; the constructor overwrites the earlier null
        /// with it here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
