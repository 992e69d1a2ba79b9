/*
 * Builds MyComboBox controls over rows the tests insert and checks, through Rows, which items each
 * EnumContentType lists and with which values, then drives key focus moves and the ShopButton
 * dialog. Inserted rows carry unique names from Name or unique numbers from Uniq, and nothing
 * inserted is deleted, so the asserts filter by those or use Contains to stay independent of other
 * rows in the tables. WithSettings saves and restores the global_Set values a test changes, so no
 * test leaks settings into another. The ShopButton test operates its dialog from a timer while the
 * click is still running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Xunit;

namespace Common.Tests
{
    /// <summary>J32 MyComboBox over rows the tests make; J33 ShopButton and FrmD_选择门店.</summary>
    public class ComboTests
    {
        /// <summary>
        /// Random.Next excludes its upper bound, so Uniq gives 1000000 to int.MaxValue - 1; it
        /// serves as a level, shop ID or type that earlier rows are unlikely to share.
        /// </summary>
        static readonly Random rnd = new Random();
        static int Uniq() { return rnd.Next(1000000, int.MaxValue); }
        /// <summary>
        /// Format "N" gives 32 hex digits without hyphens, so Name("类") is "类" plus 8 hex digits;
        /// the FinanceItem test cuts exactly these 8 back off.
        /// </summary>
        static string Name(string s) { return s + Guid.NewGuid().ToString("N").Substring(0, 8); }
        /// <summary>
        /// Convert.ToInt32 turns the scalar into an int; with "returning" it is the key of the row
        /// just inserted.
        /// </summary>
        static int Id(string sql, params object[] args) { return Convert.ToInt32(Db.Scalar(sql, args)); }

        /// <summary>A combo on a form, set up in the designer's order (Add_Space, ContentType, option).</summary>
        static MyComboBox Combo(EnumContentType t, string option = "", bool space = false)
        {
            var f = new Form();
            var c = new MyComboBox();
            f.Controls.Add(c);
            c.Add_Space = space;
            c.ContentType = t;
            c.option = option;
            return c;
        }

        /// <summary>
        /// Items as "text|value" (value from SelectedValue; plain items give just the text). The text is the
        /// DisplayMember's value, a null one read as "" as WinForms shows it (Mono's GetItemText shows the type name).
        /// </summary>
        static List<string> Rows(MyComboBox c)
        {
            var l = new List<string>();
            for (int i = 0; i < c.Items.Count; i++)
            {
                // Selecting each index is how SelectedValue is read for item i, so reading the
                // rows leaves the combo on its last item.
                c.SelectedIndex = i;
                object o = c.Items[i];
                // If the item has no property named by DisplayMember, the indexer gives null and
                // the GetValue call throws.
                if (c.DisplayMember != "") o = TypeDescriptor.GetProperties(o)[c.DisplayMember].GetValue(o);
                // Convert.ToString(null) is "", so a space row with no text and value 0 comes out
                // as "|0", as the expected arrays put it first.
                l.Add(Convert.ToString(o) + (c.ValueMember == "" ? "" : "|" + c.SelectedValue));
            }
            return l;
        }

        /// <summary>Runs action with the settings the combos read, and restores them.</summary>
        static void WithSettings(Action action)
        {
            bool chain = global_Set.is_连锁版, prepay = global_Set.Is_启用预付款, hide = global_Set.is隐藏标记过的商品;
            int shop = global_Set.iShopID; string op = global_Set.sNowOperatorID; Type_Shop type = global_Set.ShopType;
            // The restore is in finally, so a failing assert inside action still puts the six
            // settings back.
            try { action(); }
            finally
            {
                global_Set.is_连锁版 = chain; global_Set.Is_启用预付款 = prepay; global_Set.is隐藏标记过的商品 = hide;
                global_Set.iShopID = shop; global_Set.sNowOperatorID = op; global_Set.ShopType = type;
            }
        }

        [Fact]
        public void SmallDoc_按类别_空行_默认类别_与存储条件()
        {
            string cls = Name("类"), a = Name("甲"), b = Name("乙"), cond = Name("阴凉");
            // a gets 序号 2 and b gets 序号 1; the expectation at the first assert lists b before a,
            // so the items follow 序号 upward.
            int ia = Id("insert into 小票类别(序号,名称,类别) values (2,@p0,@p1) returning MainID", a, cls);
            int ib = Id("insert into 小票类别(序号,名称,类别) values (1,@p0,@p1) returning MainID", b, cls);
            int ic = Id("insert into 小票类别(序号,名称,类别) values (1,@p0,'存储条件') returning MainID", cond);
            int id = Id("insert into 小票类别(序号,名称,类别) values (1,@p0,'零售单存储条件') returning MainID", Name("默认"));

            Assert.Equal(new[] { "|0", b + "|" + ib, a + "|" + ia }, Rows(Combo(EnumContentType.SmallDoc, cls, true)));
            MyComboBox d = Combo(EnumContentType.SmallDoc);
            // A combo built with an empty option ends with option "零售单存储条件" and lists rows of that
            // 类别.
            Assert.Equal("零售单存储条件", d.option);
            Assert.Contains(id, d.Items.Cast<Parameters.o_Small_Items>().Select(o => o.MainID));

            // Type_存储条件 is given cls as option, yet it must list the '存储条件' row and not a of class
            // cls.
            List<string> s = Rows(Combo(EnumContentType.Type_存储条件, cls));
            Assert.Contains(cond + "|" + ic, s);
            Assert.DoesNotContain(a + "|" + ia, s);
        }

        [Fact]
        public void Libs_按系统级别_空行_带存储条件_refresh_data重读()
        {
            WithSettings(() =>
            {
                global_Set.is隐藏标记过的商品 = true;
                int level = Uniq();
                string a = Name("库"), b = Name("冷库");
                int ia = Id("insert into Lib(仓库名称,系统级别) values (@p0,@p1) returning 仓库ID", a, level);
                int ib = Id("insert into Lib(仓库名称,储存条件,系统级别) values (@p0,'冷藏',@p1) returning 仓库ID", b, level);
                Db.Exec("insert into Lib(仓库名称,系统级别,当前) values ('临时',@p0,1)", level);
                Db.Exec("insert into Lib(仓库名称,系统级别,标记) values ('标记',@p0,1)", level);

                // Only a and b are expected: the row with 当前 = 1 and the 标记 row (hidden because
                // is隐藏标记过的商品 is true) are left out.
                Assert.Equal(new[] { "|0", a + "|" + ia, b + "|" + ib }, Rows(Combo(EnumContentType.Libs, level.ToString(), true)));

                MyComboBox c = Combo(EnumContentType.Libs_带存储条件, level.ToString());
                // Libs_带存储条件 adds the 储存条件 in brackets where one is set, as for b; a has none and
                // shows plain.
                Assert.Equal(new[] { a + "|" + ia, b + "(冷藏)|" + ib }, Rows(c));
                int ic = Id("insert into Lib(仓库名称,系统级别) values ('新库',@p0) returning 仓库ID", level);
                // The row inserted after the combo was built appears only after refresh_data, and
                // at the end of the list.
                c.refresh_data();
                Assert.Equal(new[] { a + "|" + ia, b + "(冷藏)|" + ib, "新库|" + ic }, Rows(c));
            });
        }

        [Fact]
        public void HuoWei_按仓库_空行_refresh_data不吞错误()
        {
            int lib = Id("insert into Lib(仓库名称) values ('货位库') returning 仓库ID");
            Db.Exec("insert into HuoWei(仓库ID,货位) values (@p0,'A-1'),(@p0,'A-2')", lib);
            // HuoWei items have no ValueMember, so Rows yields plain text: the space row is "" and
            // the places follow it.
            Assert.Equal(new[] { "", "A-1", "A-2" }, Rows(Combo(EnumContentType.HuoWei, lib.ToString(), true)));
            // A 仓库ID with no places still gives the space row; without option or space the next
            // assert expects no items at all.
            Assert.Equal(new[] { "" }, Rows(Combo(EnumContentType.HuoWei, Uniq().ToString(), true)));
            Assert.Empty(Rows(Combo(EnumContentType.HuoWei)));

            // Building the combo with a non-numeric option must not throw, but refresh_data with
            // it must.
            MyComboBox c = Combo(EnumContentType.HuoWei, "x");
            Assert.ThrowsAny<Exception>(() => c.refresh_data());
        }

        [Fact]
        public void Shop_与Shop_批发或零售_按门店类型()
        {
            int type = Uniq();
            string a = Name("店");
            int ia = Id("insert into Shop(名称,门店类型) values (@p0,@p1) returning 门店ID", a, type);
            Assert.Equal(new[] { "|0", a + "|" + ia }, Rows(Combo(EnumContentType.Shop, type.ToString(), true)));
            Assert.Equal(new[] { a + "|" + ia }, Rows(Combo(EnumContentType.Shop_批发或零售, type.ToString())));
        }

        [Fact]
        public void Dept_按适用类型_空行()
        {
            int type = Uniq();
            string a = Name("部");
            // 适用类型 takes the number as text, and the option passed is that same text.
            int ia = Id("insert into Dept(名称,适用类型) values (@p0,@p1) returning 类型ID", a, type.ToString());
            Assert.Equal(new[] { "|0", a + "|" + ia }, Rows(Combo(EnumContentType.Dept, type.ToString(), true)));
            // an empty option lists the default class 零售单存储条件
            int id = Id("insert into Dept(名称,适用类型) values (@p0,'零售单存储条件') returning 类型ID", a);
            Assert.Contains(a + "|" + id, Rows(Combo(EnumContentType.Dept)));
        }

        [Fact]
        public void Employee_与EmployeeName_本店未作废_按推荐级别()
        {
            WithSettings(() =>
            {
                // A unique shop ID keeps other tests' employees out of 本店.
                global_Set.iShopID = Uniq();
                string a = Name("甲"), b = Name("乙");
                int ia = Id("insert into Employee(姓名,门店ID,会员推荐人) values (@p0,@p1,0) returning 职员ID", a, global_Set.iShopID);
                int ib = Id("insert into Employee(姓名,门店ID,会员推荐人) values (@p0,@p1,1) returning 职员ID", b, global_Set.iShopID);
                Db.Exec("insert into Employee(姓名,门店ID,作废) values ('作废的',@p0,1)", global_Set.iShopID);
                Db.Exec("insert into Employee(姓名,门店ID) values ('别店的',@p0)", global_Set.iShopID + 1);

                // The 作废 row and the other shop's row are expected to be missing.
                Assert.Equal(new[] { a + "|" + ia, b + "|" + ib }, Rows(Combo(EnumContentType.Employee)));
                // Option "(二级发展)" keeps only b, the row with 会员推荐人 = 1; "(三级发展)" matches neither.
                Assert.Equal(new[] { b + "|" + ib }, Rows(Combo(EnumContentType.Employee, "(二级发展)")));
                Assert.Empty(Rows(Combo(EnumContentType.Employee, "(三级发展)")));

                MyComboBox n = Combo(EnumContentType.EmployeeName, "(直接发展)");
                // Checked before Rows, which moves the selection; a freshly built EmployeeName
                // combo sits on its first item.
                Assert.Equal(0, n.SelectedIndex);
                // EmployeeName items are plain names after a space row, and under "(直接发展)" b is
                // not among them.
                Assert.Equal(new[] { "", a }, Rows(n));
            });
        }

        [Fact]
        public void Supplier_与Customer_P_全部()
        {
            string s = Name("供"), k = Name("客");
            int si = Id("insert into Supplier(名称) values (@p0) returning 供应商ID", s);
            int ki = Id("insert into Customer_P(顾客名称) values (@p0) returning 顾客ID", k);
            // Contains, since the tables may hold rows from other tests.
            Assert.Contains(s + "|" + si, Rows(Combo(EnumContentType.Supplier)));
            Assert.Contains(k + "|" + ki, Rows(Combo(EnumContentType.Customer_P)));
        }

        [Fact]
        public void FinanceItem_银行_医保_医保及银行()
        {
            WithSettings(() =>
            {
                var id = new Dictionary<string, int>();
                // Each triple is 预付款, 支付类型 and 作废; the name prefix spells them, e.g. "1-8-0-" for
                // 预付款 1, 支付类型 8, not void.
                foreach (var r in new[] { new[] { 0, 0, 0 }, new[] { 1, 8, 0 }, new[] { 1, 0, 0 }, new[] { 0, 9, 0 }, new[] { 1, 10, 0 }, new[] { 0, 9, 1 } })
                {
                    string n = Name(r[0] + "-" + r[1] + "-" + r[2] + "-");
                    // The key is the name without its 8 Guid digits, so "1-8-0-"; the six prefixes
                    // differ, so no key is overwritten.
                    id[n.Substring(0, n.Length - 8)] = Id("insert into Finance_ZiChan(名称,预付款,支付类型,作废) values (@p0,@p1,@p2,@p3) returning MainID", n, r[0], r[1], r[2]);
                }
                // mine takes the value after "|", drops rows not made here, maps each ID back to
                // its prefix and sorts ordinally, so combo order does not matter; ordinal order
                // puts "1-10-0-" before "1-8-0-" because '1' < '8'.
                Func<EnumContentType, string, string[]> mine = (t, opt) =>
                    Rows(Combo(t, opt)).Select(x => int.Parse(x.Split('|')[1])).Where(id.ContainsValue)
                        .Select(v => id.First(p => p.Value == v).Key).OrderBy(x => x, StringComparer.Ordinal).ToArray();

                global_Set.Is_启用预付款 = false;
                // With prepayment off, every row made here except the void "0-9-1-" is listed
                // under 零售结款.
                Assert.Equal(new[] { "0-0-0-", "0-9-0-", "1-0-0-", "1-10-0-", "1-8-0-" }, mine(EnumContentType.FinanceItem_银行, "零售结款"));
                Assert.Equal(new[] { "0-9-0-" }, mine(EnumContentType.FinanceItem_医保, "卡预付款"));

                global_Set.Is_启用预付款 = true;
                global_Set.ShopType = Type_Shop.批发总店;
                // With prepayment on and shop type 批发总店, only the 预付款 = 1 rows remain under 零售结款.
                Assert.Equal(new[] { "1-0-0-", "1-10-0-", "1-8-0-" }, mine(EnumContentType.FinanceItem_银行, "零售结款"));
                Assert.Equal(new[] { "1-8-0-" }, mine(EnumContentType.FinanceItem_银行, "零售结款,卡预付款"));
                Assert.Equal(new[] { "0-9-0-", "1-8-0-" }, mine(EnumContentType.FinanceItem_医保, "卡预付款"));
                // 医保及银行 with an empty option lists the 支付类型 9 and 10 rows.
                Assert.Equal(new[] { "0-9-0-", "1-10-0-" }, mine(EnumContentType.FinanceItem_医保及银行, ""));
            });
        }

        [Fact]
        public void Type_会员等级_与会员类型名称()
        {
            string n = Name("类型"), g = Name("等级");
            int i = Id("insert into CustomerType(类型名称,会员等级) values (@p0,@p1) returning 类型ID", n, g);
            // The same CustomerType row appears under its 会员等级 text in one combo and its 类型名称 in
            // the other.
            Assert.Contains(g + "|" + i, Rows(Combo(EnumContentType.Type_会员等级)));
            Assert.Contains(n + "|" + i, Rows(Combo(EnumContentType.Type_会员类型名称)));
        }

        [Fact]
        public void Operator_未作废_连锁版限本店()
        {
            WithSettings(() =>
            {
                global_Set.iShopID = Uniq();
                string a = Name("员");
                int ia = Id("insert into Operator(姓名,门店ID) values (@p0,@p1) returning 操作员ID", a, global_Set.iShopID);
                int ib = Id("insert into Operator(姓名,门店ID) values ('别店员',@p0) returning 操作员ID", global_Set.iShopID + 1);
                Db.Exec("insert into Operator(姓名,门店ID,作废) values ('作废员',@p0,1)", global_Set.iShopID);

                global_Set.is_连锁版 = true;
                // In the chain version only the current shop's operator is listed; outside it the
                // other shop's operator is listed too.
                Assert.Equal(new[] { a + "|" + ia }, Rows(Combo(EnumContentType.Operator)));
                global_Set.is_连锁版 = false;
                List<string> all = Rows(Combo(EnumContentType.Operator));
                Assert.Contains(a + "|" + ia, all);
                Assert.Contains("别店员|" + ib, all);
                // The joined text is searched, so 作废员 may appear in no item at all.
                Assert.DoesNotContain("作废员", string.Join(",", all));
            });
        }

        [Fact]
        public void 回车_下_上_移动焦点_不允许时不动()
        {
            using (var f = new Form())
            {
                var t1 = new TextBox { TabIndex = 0 };
                var c = new MyComboBox { TabIndex = 1 };
                var t2 = new TextBox { TabIndex = 2 };
                f.Controls.AddRange(new Control[] { t1, c, t2 });
                // The form is shown so that Select and ActiveControl take effect.
                f.Show();
                // OnKeyDown is protected, so it is called through reflection.
                MethodInfo key = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                // press selects the combo first each time, so every key starts from it and the
                // result is the control focused afterwards.
                Func<Keys, Control> press = k => { c.Select(); key.Invoke(c, new object[] { new KeyEventArgs(k) }); return f.ActiveControl; };

                // Return and Down move on to the next TabIndex (t2); Up moves back to t1.
                Assert.Same(t2, press(Keys.Return));
                Assert.Same(t2, press(Keys.Down));
                Assert.Same(t1, press(Keys.Up));
                // With the three flags off, each key leaves focus on the combo.
                c.allowEnter = false; c.allowDown = false; c.allowUp = false;
                Assert.Same(c, press(Keys.Return));
                Assert.Same(c, press(Keys.Down));
                Assert.Same(c, press(Keys.Up));
            }
        }

        /// <summary>Clicks the button; when FrmD_选择门店 is open, pick(dialog, its list) acts as the user.</summary>
        static void ClickAndPick(ShopButton b, Action<FrmD_选择门店, ListBox> pick)
        {
            // A Windows Forms timer ticks through the UI thread's message loop, so the tick runs
            // while PerformClick is still inside the dialog.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Every 50 ms the tick looks for a visible dialog; stopping the timer first means
                // pick runs once.
                FrmD_选择门店 d = Application.OpenForms.OfType<FrmD_选择门店>().FirstOrDefault(x => x.Visible);
                if (d == null) return;
                timer.Stop();
                // Find searches nested controls too; indexing [0] throws if no list of that name
                // exists.
                pick(d, (ListBox)d.Controls.Find("lst_门店", true)[0]);
            };
            timer.Start();
            // finally stops and disposes the timer even when no dialog opened or the click threw.
            try { b.PerformClick(); } finally { timer.Stop(); timer.Dispose(); }
        }

        [Fact]
        public void ShopButton_连锁版有权时可见_选择门店后给出条件并触发afterclick()
        {
            WithSettings(() =>
            {
                int op = Id("insert into Operator(姓名) values ('跨店员') returning 操作员ID");
                Db.Exec("insert into Operator_Right(操作员ID,模块,权限) values (@p0,'21888','176116')", op);
                string na = Name("本店"), nb = Name("长名称的门店");
                int ia = Id("insert into Shop(名称) values (@p0) returning 门店ID", na);
                int ib = Id("insert into Shop(名称) values (@p0) returning 门店ID", nb);

                global_Set.is_连锁版 = true;
                global_Set.sNowOperatorID = Id("insert into Operator(姓名) values ('无权员') returning 操作员ID").ToString();
                Assert.False(new ShopButton().Visible);
                global_Set.sNowOperatorID = op.ToString();
                global_Set.is_连锁版 = false;
                Assert.False(new ShopButton().Visible);
                global_Set.is_连锁版 = true;
                global_Set.iShopID = ia;

                using (var f = new Form())
                {
                    var b = new ShopButton();
                    Assert.True(b.Visible);
                    int fired = 0;
                    b.afterclick += () => fired++;
                    f.Controls.Add(b);
                    f.Show();
                    // Before any pick, the condition is the current shop's ID.
                    Assert.Equal(ia.ToString(), b.GetStrcond);

                    object pre = null;
                    List<string> listed = null;
                    ClickAndPick(b, (d, l) =>
                    {
                        pre = l.SelectedValue;
                        listed = l.Items.Cast<Parameters.o_Shop>().Select(o => o.名称).ToList();
                        l.SelectedValue = ib;
                        d.btn_Ok.PerformClick();
                    });
                    // The dialog opens with the current shop preselected and "所有门店" first in the
                    // list.
                    Assert.Equal(ia, pre);
                    Assert.Equal("所有门店", listed[0]);
                    Assert.Contains(na, listed);
                    Assert.Equal(ib.ToString(), b.GetStrcond);
                    // nb is 6 characters plus 8 hex digits, so its first 10 characters are shown,
                    // followed by "门店".
                    Assert.Equal(nb.Substring(0, 10) + "门店", b.Text);
                    Assert.Equal(1, fired);

                    ClickAndPick(b, (d, l) => { pre = l.SelectedValue; l.SelectedIndex = 0; d.btn_Ok.PerformClick(); });
                    Assert.Equal(ib, pre);
                    // Picking the first entry, 所有门店, clears the condition and restores the default
                    // text with ideographic spaces; afterclick fires again.
                    Assert.Equal("", b.GetStrcond);
                    Assert.Equal("门　　店", b.Text);
                    Assert.Equal(2, fired);

                    ClickAndPick(b, (d, l) => { pre = l.SelectedValue; l.SelectedValue = ia; d.btn_Cancel.PerformClick(); });
                    // After clearing, the dialog preselects value 0; Cancel keeps the empty
                    // condition and does not raise afterclick.
                    Assert.Equal(0, pre);
                    Assert.Equal("", b.GetStrcond);
                    Assert.Equal(2, fired);
                }
            });
        }
    }
}
