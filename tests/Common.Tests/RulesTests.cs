/*
 * Runs the shop's business-rule checks against a live database and asserts on the strings, flags
 * and rows they give back. RulesBase inserts throw-away rows with random names and changes static
 * fields of global_Set. Its field initializer records every writable public static field of
 * global_Set before the constructor body runs, and Dispose writes them all back, along with
 * testSomething.uuu and rrr. xUnit creates a new instance for each test and disposes it
 * afterwards, so a setting turned on in one test does not carry into the next. Inserted rows are
 * not deleted, apart from the BusyState and Enterprise rows that individual tests clean up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Frame;
using Parameters;
using Xunit;
using static Common.CommonBiz;

namespace Common.Tests
{
    /// <summary>
    /// Rows and settings for the business-rule tests: each test signs in a new operator (no rights), works in a new
    /// shop, and gets the global_Set settings back as they were afterwards.
    /// </summary>
    public abstract class RulesBase : IDisposable
    {
        /// <summary>
        /// Readonly and const fields are left out because Dispose writes every saved field back
        /// with SetValue. Instance field initializers run before the constructor body, so these
        /// values are the ones from before the test changed anything.
        /// </summary>
        readonly Dictionary<FieldInfo, object> saved = typeof(global_Set).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(f => !f.IsInitOnly && !f.IsLiteral).ToDictionary(f => f, f => f.GetValue(null));
        /// <summary>
        /// These two testSomething fields are not part of global_Set, so they are saved on their
        /// own for Licence_Key_Absent to overwrite.
        /// </summary>
        readonly string savedU = testSomething.uuu, savedR = testSomething.rrr;
        /// <summary>
        /// Key of the shop inserted for this test; Stock puts every stock row in it, and the
        /// closing and busy tests change its 结帐状态.
        /// </summary>
        protected readonly int shop;

        protected RulesBase()
        {
            // The new operator's key is stored as text because sNowOperatorID is a string; tests
            // that need the number parse it back with int.Parse.
            global_Set.sNowOperatorID = Ins("Operator", "姓名", N()).ToString();
            global_Set.iShopID = shop = Ins("Shop", "名称", N());
            global_Set.ShopType = Type_Shop.零售;
        }

        public void Dispose()
        {
            // Restores global_Set field by field; this also undoes the operator, shop and
            // shop-type changes made in the constructor.
            foreach (var kv in saved) kv.Key.SetValue(null, kv.Value);
            testSomething.uuu = savedU; testSomething.rrr = savedR;
        }

        /// <summary>
        /// Runs the action through Db.CloseBoxes and requires exactly one string back. Single
        /// throws when there are none or several, so this also asserts the count.
        /// </summary>
        protected static string Box(Action a) { return Db.CloseBoxes(a).Single(); }
        /// <summary>
        /// Random names keep reruns on the same database from colliding. The GUID in "N" format is
        /// 32 hex digits, and its first 10 follow "t", giving 11 characters.
        /// </summary>
        protected static string N() { return "t" + Guid.NewGuid().ToString("N").Substring(0, 10); }
        /// <summary>
        /// Dates are counted from the database's date at midnight, not the machine clock. D(-3) is
        /// three days before that date, and D(0) is the date itself.
        /// </summary>
        protected static DateTime D(int days) { return global_Set.Database_Date.Date.AddDays(days); }

        /// <summary>Inserts a row and returns its key (the first column).</summary>
        protected static int Ins(string table, string cols, params object[] v)
        {
            // Values are passed as @p0, @p1, … in the order given, while the table and column
            // names are joined into the text. "returning *" hands back the inserted row, and the
            // scalar read takes its first column, which each table here has as its key.
            return Convert.ToInt32(Db.Scalar("insert into " + table + "(" + cols + ") values ("
                + string.Join(",", v.Select((x, i) => "@p" + i)) + ") returning *", v));
        }

        /// <summary>
        /// Inserts a goods row with a random 品名. Prices default to 0, the category to 0 and the
        /// storage condition to "", so tests only pass what the rule under test reads.
        /// </summary>
        protected static int G(decimal 零售价 = 0, decimal 批发价 = 0, decimal 无税批发价 = 0, int 分类 = 0, string 储存 = "")
        {
            return Ins("Goods", "品名,零售价,批发价,无税批发价,商品分类ID,储存条件", N(), 零售价, 批发价, 无税批发价, 分类, 储存);
        }

        protected static o_Goods Go(int id) { return biz_Goods.Query_oByID(id.ToString()); }
        /// <summary>
        /// The batch defaults to "B1" and the warehouse to 0. Tests that need a warehouse with its
        /// own flags pass its key.
        /// </summary>
        protected int Stock(int g, decimal qty, decimal cost, string batch = "B1", int lib = 0)
        {
            return Ins("库存", "商品ID,门店ID,数量,实际进价,批号,仓库ID", g, shop, qty, cost, batch, lib);
        }
        protected static o_NowLib NL(int id) { return biz_NowLib.Query_oByID(id.ToString()); }
        /// <summary>
        /// Both dates default to null. Licence_Person and Variety_Customer use a Person() with
        /// neither date set as the holder that passes the staff checks.
        /// </summary>
        protected static int Person(DateTime? 备案 = null, DateTime? 授权 = null, int 停用 = 0, string ids = "")
        {
            return Ins("ZiZhi", "备案结束日期,授权结束日期,质管停用,药品分类IDs", 备案, 授权, 停用, ids);
        }
        /// <summary>
        /// Only the key and 会员等级 are set on the returned object; it is built in memory and not read
        /// back from the table.
        /// </summary>
        protected static o_Customer_L CustL(int type = 0)
        {
            return new o_Customer_L { 顾客ID = Ins("Customer_L", "会员等级", type), 会员等级 = type };
        }
        /// <summary>
        /// Unlike CustL, the row is read back through biz_Customer_P, so every column comes from
        /// the database.
        /// </summary>
        protected static o_Customer_P CustP() { return biz_Customer_P.Query_oByID(Ins("Customer_P", "顾客名称", N()).ToString()); }

        /// <summary>Runs a with the own enterprise's rows (read as " 1=1") set to these values, then puts them back.</summary>
        protected static void Enterprise(string ids, DateTime? date, Action a)
        {
            // The snapshot keeps every row's key, 药品分类IDs and 营业执照有效期 so that the finally block
            // can put those two columns back.
            DataTable old = Frame.Database.base_db.dbFunction.GetDataTable("select * from Enterprise order by 企业ID");
            // The highest existing key marks where rows added during the action begin. With rows 1
            // and 2 it is 2; with an empty table it is 0.
            int max = old.Rows.Count == 0 ? 0 : old.Rows.Cast<DataRow>().Max(r => Convert.ToInt32(r["企业ID"]));
            // With no enterprise row, the update below would change nothing, so a blank row is
            // inserted first. Its key is above max, and the finally block deletes it.
            if (old.Rows.Count == 0) Ins("Enterprise", "药品分类IDs", "");
            // The update has no where clause, so every enterprise row gets the same list and
            // licence date.
            Db.Exec("update Enterprise set 药品分类IDs=@p0, 营业执照有效期=@p1", ids, date);
            try { a(); }
            finally
            {
                // Removes any row with a key above the old maximum, whether inserted above or
                // during the action, before the old values are written back.
                Db.Exec("delete from Enterprise where 企业ID>@p0", max);
                foreach (DataRow r in old.Rows)
                    Db.Exec("update Enterprise set 药品分类IDs=@p0, 营业执照有效期=@p1 where 企业ID=@p2", r["药品分类IDs"], r["营业执照有效期"], r["企业ID"]);
            }
        }
    }

    /// <summary>CommonBiz (jobs 1-15) and testSomething (jobs 22, 23) on the real database.</summary>
    public class RulesTests : RulesBase
    {
        /// <summary>
        /// The supplier's 许可证 expired three days ago, its 营业执照 ends in five days, and it is stopped
        /// by 质管. With the block setting at its starting value the call still returns true and
        /// gives two strings: the stop flag together with the expired licence, then the near-expiry
        /// warning. Once blocking is on, a single string comes back and the result is false.
        /// </summary>
        [Fact] // 1 supplier licences: expired ones are shown and block only when the setting says so; near ones warn; unset dates are skipped
        public void Licence_Supplier()
        {
            var s = new o_Supplier { 名称 = N(), 许可证有效期 = D(-3), 营业执照有效期 = D(5), 质管停用 = 1 };
            bool ok = false;
            var boxes = Db.CloseBoxes(() => ok = Check_供应商有效性检测(s));
            Assert.True(ok);
            Assert.Equal(2, boxes.Count);
            Assert.Contains("质管停用；《供应商许可证》：有效期已过；", boxes[0]);
            Assert.Contains("《营业执照》：证件有效期角日", boxes[1]);
            Assert.DoesNotContain("质量保证书", boxes[0] + boxes[1]);
            global_Set.Is_启用证照过期禁止出入库 = true;
            Assert.Single(Db.CloseBoxes(() => ok = Check_供应商有效性检测(s)));
            Assert.False(ok);
        }

        /// <summary>
        /// A null customer gives a "not found" string and false. The stopped customer whose 委托书
        /// ends in ten days passes at first, then fails once expired licences block.
        /// </summary>
        [Fact] // 1 wholesale customer: none given; 质管停用 counts as invalid; a near licence warns
        public void Licence_Customer()
        {
            bool ok = true;
            Assert.Contains("指定顾客不存在", Box(() => ok = Check_批发顾客有效性检测(null)));
            Assert.False(ok);
            var c = new o_Customer_P { 顾客名称 = N(), 质管停用 = 1, 委托书有效期 = D(10) };
            var boxes = Db.CloseBoxes(() => ok = Check_批发顾客有效性检测(c));
            Assert.True(ok);
            Assert.Contains("质管停用；", boxes[0]);
            Assert.Contains("《企业法定代表人授权委托书》：证件有效期角日", boxes[1]);
            global_Set.Is_启用证照过期禁止出入库 = true;
            Db.CloseBoxes(() => ok = Check_批发顾客有效性检测(c));
            Assert.False(ok);
        }

        /// <summary>
        /// The staff check returns its refusal as a string. An 授权 date three days ahead produces
        /// one string from the Box run, while the return value stays "". A holder with no dates
        /// produces nothing at all.
        /// </summary>
        [Fact] // 1 customer staff: missing, filing or authorisation expired, stopped, near expiry (box only), unset dates
        public void Licence_Person()
        {
            Assert.Equal("经营品种控制全时核查-未找到指定人员：-1", Check_人员资质(-1));
            Assert.Equal("下载人员备案结束日期过期，不允许交易", Check_人员资质(Person(备案: D(-1))));
            Assert.Equal("下载人员授权结束日期过期，不允许交易", Check_人员资质(Person(授权: D(-1))));
            Assert.Contains("财务停用，不允许销售", Check_人员资质(Person(停用: 1)));
            string r = null;
            Assert.Contains("授权时间到期了", Box(() => r = Check_人员资质(Person(授权: D(3)))));
            Assert.Equal("", r);
            Assert.Empty(Db.CloseBoxes(() => r = Check_人员资质(Person())));
            Assert.Equal("", r);
        }

        /// <summary>
        /// An enterprise licence that expired yesterday returns "" until the block setting is on.
        /// After that, a date 30 days ahead passes, and null gives the same refusal as an expired
        /// date.
        /// </summary>
        [Fact] // 1 own enterprise: checked only when expired licences block; an unset date counts as expired (no MinValue exemption)
        public void Licence_Enterprise()
        {
            Enterprise("", D(-1), () =>
            {
                Assert.Equal("", IsOk_本企业有效期检测());
                global_Set.Is_启用证照过期禁止出入库 = true;
                Assert.Equal("企业的《营业执照》已过有效期，禁止操作", IsOk_本企业有效期检测());
            });
            global_Set.Is_启用证照过期禁止出入库 = true;
            Enterprise("", D(30), () => Assert.Equal("", IsOk_本企业有效期检测()));
            Enterprise("", null, () => Assert.Equal("企业的《营业执照》已过有效期，禁止操作", IsOk_本企业有效期检测()));
        }

        /// <summary>
        /// When both customer flags are set, one message names [财务停用] and then [质管停用]. A supplier
        /// is refused on 质管停用 alone.
        /// </summary>
        [Fact] // 2 stop flags of a customer (财务 / 质管 / both) and of a supplier (质管 only)
        public void Stop_Flags()
        {
            Assert.Equal("指定顾客不存在", Check_批发顾客_销售控制(null));
            Assert.Equal("甲已被[顾客档案]管理为[财务停用][质管停用]，不允许销售给该顾客", Check_批发顾客_销售控制(new o_Customer_P { 顾客名称 = "甲", 财务停用 = 1, 质管停用 = 1 }));
            Assert.Contains("[财务停用]状态", Check_批发顾客_销售控制(new o_Customer_P { 顾客名称 = "甲", 财务停用 = 1 }));
            Assert.Contains("[质管停用]状态", Check_批发顾客_销售控制(new o_Customer_P { 顾客名称 = "甲", 质管停用 = 1 }));
            Assert.Equal("", Check_批发顾客_销售控制(new o_Customer_P { 顾客名称 = "甲" }));
            Assert.Equal("乙已被[供应商档案]管理为[质管停用]状态，不允许采购该供应商", Check_供应商_采购控制(new o_Supplier { 名称 = "乙", 质管停用 = 1 }));
            Assert.Equal("", Check_供应商_采购控制(new o_Supplier { 名称 = "乙" }));
        }

        /// <summary>
        /// With control off, an empty category list passes, but the transfer-to-shop check with a
        /// null shop already returns false. With control on, ",3,5," matches category 5 despite the
        /// extra commas, while "3,7" and "," do not. A null staff record passes. Goods key -1 fails
        /// even against a shop whose list is "5".
        /// </summary>
        [Fact] // 3 business scope of customer, supplier, staff and target shop: the goods' category must be in the party's list
        public void Scope_Parties()
        {
            int g = G(分类: 5);
            Assert.True(isHave_经营范围控制权(new o_Customer_P { 药品分类IDs = "" }, g));
            Assert.False(isHave_经营范围控制权_外部调拨到门店(null, g));
            global_Set.Is_开启入库和销售经营范围控制 = true;
            Assert.True(isHave_经营范围控制权(new o_Customer_P { 药品分类IDs = ",3,5," }, g));
            Assert.False(isHave_经营范围控制权(new o_Supplier { 药品分类IDs = "3,7" }, g));
            Assert.False(isHave_经营范围控制权(new o_ZiZhi { 药品分类IDs = "," }, g));
            Assert.True(isHave_经营范围控制权((o_ZiZhi)null, g));
            Assert.True(isHave_经营范围控制权_外部调拨到门店(new o_Shop { 药品分类IDs = "5" }, g));
            Assert.False(isHave_经营范围控制权_外部调拨到门店(new o_Shop { 药品分类IDs = "5" }, -1));
            Assert.Equal("", return_经营范围控制权_调库票_到门店("5", 1));
        }

        /// <summary>
        /// The enterprise list "3,12" contains category 12. Category 1 is refused even though "12"
        /// contains the digit 1, so whole entries are compared. With operator control on, the new
        /// operator has no Operator_FanWei row and is refused until one listing 12 is inserted. The
        /// Operator_FanWei row remains in place, yet the enterprise list "3" still refuses the
        /// goods.
        /// </summary>
        [Fact] // 3 own enterprise and operator scope (also for first-run goods, whole IDs only)
        public void Scope_Enterprise_Operator()
        {
            int g = G(分类: 12);
            global_Set.Is_开启入库和销售经营范围控制 = true;
            Enterprise("3,12", null, () =>
            {
                Assert.True(isHave_经营范围控制权_本企业_操作员(g));
                Assert.True(isHave_经营范围控制权_本企业_操作员_首营品种(new o_G_Goods { 商品分类ID = 12 }));
                Assert.False(isHave_经营范围控制权_本企业_操作员_首营品种(new o_G_Goods { 商品分类ID = 1 }));
                global_Set.is_启用操作员经营范围控制 = true;
                Assert.False(isHave_经营范围控制权_本企业_操作员(g));
                Assert.False(isHave_经营范围控制权_本企业_操作员_首营品种(new o_G_Goods { 商品分类ID = 12 }));
                Ins("Operator_FanWei", "操作员ID,药品分类IDs", int.Parse(global_Set.sNowOperatorID), "4,12");
                Assert.True(isHave_经营范围控制权_本企业_操作员(g));
                Assert.True(isHave_经营范围控制权_本企业_操作员_首营品种(new o_G_Goods { 商品分类ID = 12 }));
            });
            Enterprise("3", null, () => Assert.False(isHave_经营范围控制权_本企业_操作员(g)));
        }

        /// <summary>
        /// The supplier has 品种控制 on. Linking the goods passes only when no staff member is named.
        /// With staff p, a link row without p still fails, and a second row naming p passes. Staff
        /// key -1 and expired authorisation each bring their own message. With control off, even
        /// unlinked goods pass.
        /// </summary>
        [Fact] // 4 variety control, purchase: supplier or staff switches it on; the row must name the staff member when one is given
        public void Variety_Supplier()
        {
            int g = G();
            var s = new o_Supplier { 供应商ID = Ins("Supplier", "名称", N()), 品种控制 = 1 };
            bool ok = true;
            Assert.Contains("该品种不在《供应商品种对照表》中", Box(() => ok = IsOk_品种控制(s, 0, g)));
            Assert.False(ok);
            Ins("Supplier_Goods", "供应商ID,商品ID", s.供应商ID, g);
            Assert.True(IsOk_品种控制(s, 0, g));
            int p = Person();
            Assert.Single(Db.CloseBoxes(() => ok = IsOk_品种控制(s, p, g)));
            Assert.False(ok);
            Ins("Supplier_Goods", "供应商ID,商品ID,供应商人员ID", s.供应商ID, g, p);
            Assert.True(IsOk_品种控制(s, p, g));
            Assert.Contains("未找到指定供货方人员：-1", Box(() => IsOk_品种控制(s, -1, g)));
            Assert.Contains("供货方人员授权结束日期过期", Box(() => IsOk_品种控制(s, Person(授权: D(-1)), g)));
            s.品种控制 = 0;
            Assert.True(IsOk_品种控制(s, 0, G()));
        }

        /// <summary>
        /// Here only the staff record has 品种控制 on, and a link row naming both customer and staff
        /// member clears it. A null staff with new goods passes while the customer's own control is
        /// off. An o_ZiZhi built in memory with an expired filing date is refused on its dates.
        /// After the customer's control is turned on, linked goods pass and unlinked goods are
        /// refused with a message.
        /// </summary>
        [Fact] // 4 variety control, sale: reasons, and the dialog of the bool form
        public void Variety_Customer()
        {
            int g = G();
            var c = new o_Customer_P { 顾客ID = Ins("Customer_P", "顾客名称", N()) };
            var z = new o_ZiZhi { 人员ID = Person(), 品种控制 = 1 };
            Assert.Equal("该品种不在《下游药店品种对照表》中", IsOk_品种控制_原因(c, z, g));
            Ins("Customer_P_goods", "顾客ID,商品ID,客户人员ID", c.顾客ID, g, z.人员ID);
            Assert.Equal("", IsOk_品种控制_原因(c, z, g));
            Assert.Equal("", IsOk_品种控制_原因(c, null, G()));
            Assert.Equal("下载人员备案结束日期过期，不允许交易", IsOk_品种控制_原因(c, new o_ZiZhi { 备案结束日期 = D(-1) }, g));
            c.品种控制 = 1;
            Assert.True(IsOk_品种控制(c, null, g));
            bool ok = true;
            Assert.Contains("下游药店品种对照表", Box(() => ok = IsOk_品种控制(c, null, G())));
            Assert.False(ok);
        }

        /// <summary>
        /// Under the retail shop type even a missing ticket passes. Under wholesale, a ticket whose
        /// single line takes 1 of 10 units passes without any message. Setting 锁定=1 on that stock
        /// row then blocks it.
        /// </summary>
        [Fact] // 5 draft sales ticket: retail skips; missing ticket; a locked stock row blocks; otherwise passes
        public void Gsp_DraftSale()
        {
            Assert.True(IsOk_Gsp控制_草稿销售票(-1));
            global_Set.ShopType = Type_Shop.批发;
            bool ok = true;
            Assert.Contains("未找到指定销售票ID：-1", Box(() => ok = IsOk_Gsp控制_草稿销售票(-1)));
            Assert.False(ok);
            int g = G(), k = Stock(g, 10, 5);
            int t = Ins("Piao_Out_Edit", "顾客ID", CustP().顾客ID);
            Ins("Zhang_Out_Edit", "销售票ID,商品ID,库存ID,数量", t, g, k, 1m);
            Assert.Empty(Db.CloseBoxes(() => ok = IsOk_Gsp控制_草稿销售票(t)));
            Assert.True(ok);
            Db.Exec("update 库存 set 锁定=1 where 库存ID=@p0", k);
            Assert.Contains("明细有已锁定的商品", Box(() => ok = IsOk_Gsp控制_草稿销售票(t)));
            Assert.False(ok);
        }

        /// <summary>
        /// Category 5 is in the customer's list "5", so only the staff member's list "6" fails.
        /// </summary>
        [Fact] // 5 saved sales ticket: the customer staff member's scope lacks the goods' category
        public void Gsp_SavedSale()
        {
            global_Set.ShopType = Type_Shop.批发;
            global_Set.Is_开启入库和销售经营范围控制 = true;
            int g = G(分类: 5);
            int t = Ins("Piao_Out", "顾客ID,客户人员ID", Ins("Customer_P", "顾客名称,药品分类IDs", N(), "5"), Person(ids: "6"));
            Ins("Zhang_Out", "销售票ID,商品ID,库存ID", t, g, Stock(g, 1, 1));
            bool ok = true;
            Assert.Contains("客户人员经营范围控制类型中不包括该药品分类", Box(() => ok = IsOk_Gsp控制_历史销售票(t)));
            Assert.False(ok);
        }

        /// <summary>
        /// An order from a supplier whose licence expired yesterday first yields one shown string
        /// and returns "". Once blocking is on, the reason is returned instead. Both tickets then
        /// use supplier s, whose list "5" covers the goods. The draft fails on the staff member's
        /// list "6". The saved ticket has no staff member and is decided by the enterprise list:
        /// "6" fails and "5" passes.
        /// </summary>
        [Fact] // 6 purchase order, draft and saved purchase tickets
        public void Gsp_Purchase()
        {
            Assert.Equal("未找到指定采购票ID：-1", Check_Gsp控制_采购订单票(-1));
            int g = G(分类: 5);
            int o = Ins("Piao_In_Order", "供应商ID", Ins("Supplier", "名称,许可证有效期", N(), D(-1)));
            Ins("Zhang_In_Order", "采购票ID,商品ID", o, g);
            string r = null;
            Assert.Single(Db.CloseBoxes(() => r = Check_Gsp控制_采购订单票(o)));
            Assert.Equal("", r);
            global_Set.Is_启用证照过期禁止出入库 = true;
            Db.CloseBoxes(() => r = Check_Gsp控制_采购订单票(o));
            Assert.Equal("有效性检测-所选供应商已超过证照有效期", r);

            global_Set.Is_开启入库和销售经营范围控制 = true;
            int s = Ins("Supplier", "名称,药品分类IDs", N(), "5");
            int e = Ins("Piao_In_Edit", "供应商ID,供货方人员ID", s, Person(ids: "6"));
            Ins("Zhang_In_Edit", "采购票ID,商品ID", e, g);
            Assert.StartsWith("供应商人员经营范围控制权-", Check_Gsp控制_草稿采购票(e));
            int h = Ins("Piao_In", "供应商ID", s);
            Ins("Zhang_In", "采购票ID,商品ID", h, g);
            Enterprise("6", null, () => Assert.StartsWith("始营品种经营范围或操作员经营范围控制权-", Check_Gsp控制_历史采购票(h)));
            Enterprise("5", null, () => Assert.Equal("", Check_Gsp控制_历史采购票(h)));
        }

        /// <summary>
        /// Every line asks for 2 units at the given price. gOk's batch cost 5 is under its price of
        /// 10, so it passes. gHist's price of 15 is checked against a history price of 20. gCost's
        /// first batch holds 1 unit at cost 4, so the second unit comes from the cost-15 batch and
        /// the price of 10 is too low. gCover's first batch holds 2 units at cost 4 and covers
        /// both, so its cost-15 batch is never compared. The goods with the 69-barcode stocked at
        /// cost 28 has no line of its own.
        /// </summary>
        [Fact] // 7 sales order to sales ticket: the failing lines come back with their 处理意见; OK lines do not; a line's
               // price is compared with its own goods' batches only, and only with the batches the quantity takes
        public void Order_To_Ticket()
        {
            global_Set.ShopType = Type_Shop.批发;
            global_Set.Is_启用历史价销售_批发 = true;
            var c = CustP();
            var order = new o_Piao_Out_Order { 顾客ID = c.顾客ID, 客户人员ID = Person(), 是否带票 = "否" };
            int oid = Ins("Piao_Out_Order", "顾客ID", c.顾客ID);
            // Each call inserts an order line under oid and builds the matching object with 未完成数量
            // 2, so the order line key in the object and the row always match.
            Func<int, decimal, o_Zhang_Out_Order> L = (g, price) => new o_Zhang_Out_Order
            { 订单帐ID = Ins("Zhang_Out_Order", "订单票ID,商品ID,售价,未完成数量", oid, g, price, 2m), 商品ID = g, 售价 = price, 未完成数量 = 2 };
            int gOk = G(), gHist = G(), gNone = G(), gCost = G(), gCover = G();
            Stock(gOk, 10, 5); Stock(gHist, 10, 5); Stock(gCost, 1, 4); Stock(gCost, 10, 15); Stock(gCover, 2, 4); Stock(gCover, 10, 15);
            Ins("HistoryPrice", "商品ID,顾客ID,购买价格", gHist, c.顾客ID, 20m);
            Stock(Ins("Goods", "品名,条码", N(), "69" + shop + "01"), 10, 28);
            string msg = "";
            DataSet ds = check_允许生成销售单(order, new List<o_Zhang_Out_Order> { L(gOk, 10), L(gHist, 15), L(gNone, 10), L(gCost, 10), L(gCover, 10), L(-1, 10) }, ref msg);
            // Failing lines are returned as rows of the first table rather than through msg, which
            // stays "".
            Assert.Equal("", msg);
            var r = ds.Tables[0].Rows.Cast<DataRow>().ToDictionary(x => Convert.ToInt32(x["商品ID"]), x => (string)x["处理意见"]);
            Assert.Equal(new[] { gHist, gNone, gCost, -1 }.OrderBy(x => x), r.Keys.OrderBy(x => x));
            Assert.Equal("批发价＜售价，不允许出库", r[gHist]);
            Assert.Equal("没有可供销售的库存", r[gNone]);
            Assert.EndsWith("禁止【低于进价】销售，您没有权限！", r[gCost]);
            Assert.Equal("本地商品信息未同步", r[-1]);
            // Without a staff member on the order, no DataSet is returned and the reason goes into
            // msg.
            order.客户人员ID = 0;
            Assert.Null(check_允许生成销售单(order, new List<o_Zhang_Out_Order> { L(gOk, 10) }, ref msg));
            Assert.Equal("没有找到客户经办人", msg);
        }

        /// <summary>
        /// The warehouse stores at 常温. 阴凉 goods pass, while 冷藏 goods get a warning string back in
        /// the default mode. The transfer ticket carries one 冷藏 and one 阴凉 line into that
        /// warehouse, and only the 冷藏 line is reported. In 警告 mode both checks show their message
        /// and return "".
        /// </summary>
        [Fact] // 8 storage conditions: 阴凉 goods may go into 常温; other mismatches are returned, or only shown in 警告 mode; transfer tickets
        public void Storage()
        {
            int lib = Ins("Lib", "仓库名称,储存条件", N(), "常温");
            Assert.Equal("未找到指定仓库ID：-1", isOK_检查存储条件(-1, 1));
            Assert.Equal("未找到指定商品ID：-1", isOK_检查存储条件(lib, -1));
            Assert.Equal("", isOK_检查存储条件(lib, G(储存: "阴凉")));
            int cold = G(储存: "冷藏");
            Assert.Equal("警告，常温仓库中出现冷藏要求的商品", isOK_检查存储条件(lib, cold));
            int t = Ins("Piao_To_Edit", "调出仓库ID,调入仓库ID", 0, lib);
            Ins("Zhang_To_Edit", "调库票ID,商品ID", t, cold);
            Ins("Zhang_To_Edit", "调库票ID,商品ID", t, G(储存: "阴凉"));
            // The result is split on CRLF with empty entries dropped; Single then asserts exactly
            // one reported line.
            string line = Assert.Single(isOK_检查存储条件_调库票ID(t, "调入").Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries));
            Assert.EndsWith("[冷藏]与仓库 " + Db.Scalar("select 仓库名称 from Lib where 仓库ID=@p0", lib) + " 的储存条件[常温]不一致", line);
            // as into one warehouse: none with no storage condition of its own is checked
            int bare = Ins("Piao_To_Edit", "调出仓库ID,调入仓库ID", 0, Ins("Lib", "仓库名称", N()));
            Ins("Zhang_To_Edit", "调库票ID,商品ID", bare, cold);
            Assert.Equal("", isOK_检查存储条件_调库票ID(bare, "调入"));
            global_Set.type_入库储存条件检查 = "警告";
            string r = null;
            Assert.Contains("警告，常温仓库中出现冷藏要求的商品", Box(() => r = isOK_检查存储条件(lib, cold)));
            Assert.Equal("", r);
            Assert.Single(Db.CloseBoxes(() => r = isOK_检查存储条件_调库票ID(t, "调入")));
            Assert.Equal("", r);
        }

        /// <summary>
        /// Without preset locations, text that is not among the items still passes. With them,
        /// "A-09" is refused and "A-01", the one item added, is accepted.
        /// </summary>
        [Fact] // 8 location: with preset locations the entered one must exist
        public void Location()
        {
            var cb = new MyComboBox();
            cb.Items.Add("A-01");
            cb.Text = "A-09";
            Assert.True(Is_存在货位(cb));
            global_Set.Allow_预先设置货位 = true;
            bool ok = true;
            Assert.Contains("指定的货位不存在", Box(() => ok = Is_存在货位(cb)));
            Assert.False(ok);
            cb.Text = "A-01";
            Assert.True(Is_存在货位(cb));
        }

        /// <summary>
        /// The stock row holds 3. Asking for exactly 3 passes. -5 is taken as 5, which exceeds 3
        /// and adds the F7 hint. A missing row gets the short message.
        /// </summary>
        [Fact] // 9 stock sufficiency: the absolute quantity against the stock row; a missing row counts as not enough
        public void Stock_Enough()
        {
            int k = Stock(G(), 3, 1);
            Assert.Equal("", check_NoLib_Enough(k, "甲", 3));
            Assert.Equal("甲库存余额不足\r\n请按[F7]在[销售动态库存]中检查该库存余额", check_NoLib_Enough(k, "甲", -5));
            Assert.Equal("甲库存余额不足", check_NoLib_Enough(-1, "甲", 1));
        }

        /// <summary>
        /// A missing shop is refused with a message. The new shop starts not ready and becomes
        /// ready once its 结帐状态 is '已结帐'.
        /// </summary>
        [Fact] // 10 closing readiness
        public void Closing_Ready()
        {
            bool ok = true;
            Assert.Contains("无法找到门店ShopID=-1", Box(() => ok = Is_已准备好结账(-1)));
            Assert.False(ok);
            Assert.False(Is_已准备好结账(shop));
            Db.Exec("update Shop set 结帐状态='已结帐' where 门店ID=@p0", shop);
            Assert.True(Is_已准备好结账(shop));
        }

        /// <summary>
        /// Only the first line earns points: 2 × 117.05 = 234.10. Under the unified rule, 234.10 /
        /// 10 = 23.41, which rounds up to 23.5 at one place and to 24 at none. On a member day the
        /// doubled 46.82 rounds up to 47, so doubling comes before rounding. Under the
        /// discount-class rule, 234.10 / 5 = 46.82 at two places. The goods' 折扣分类ID is set to its
        /// own key so that the class row keyed by g matches.
        /// </summary>
        [Fact] // 11 retail points: unified rule (amount / JiFen_JinE) or per discount class, member day doubles, rounded up to JiFen_XiaoShu places
        public void Points()
        {
            int g = G();
            Db.Exec("update Goods set 折扣分类ID=商品ID where 商品ID=@p0", g);
            int t = Ins("Piao_Out_Edit", "顾客ID", 0);
            Ins("Zhang_Out_Edit", "销售票ID,商品ID,数量,实际售价,是否积分", t, g, 2m, 117.05m, 1);
            Ins("Zhang_Out_Edit", "销售票ID,商品ID,数量,实际售价,是否积分", t, g, 1m, 100m, 0);
            var p = new o_Piao_Out_Edit { 销售票ID = t };
            global_Set.JiFen_Type = "统一积分规则";
            global_Set.JiFen_JinE = 10;
            global_Set.JiFen_XiaoShu = 1;
            Assert.Equal(23.5m, Compute_顾客积分_零售(p));
            global_Set.JiFen_XiaoShu = 0;
            Assert.Equal(24m, Compute_顾客积分_零售(p));
            global_Set.sVipDays = global_Set.Database_Date.Day.ToString();
            Assert.Equal(47m, Compute_顾客积分_零售(p));
            global_Set.sVipDays = "";
            global_Set.JiFen_Type = "按折扣分类积分规则";
            global_Set.JiFen_XiaoShu = 2;
            Ins("折扣分类积分", "折扣分类ID,积分金额", g, 5m);
            Assert.Equal(46.82m, Compute_顾客积分_零售(p));
        }

        /// <summary>
        /// With the flag false, 10 and 13 give 10 × 1.13 = 11.3 for the taxed limit. With the flag
        /// true, the untaxed limit is 10 − 10 × 13% = 8.7. Case count is 25 / 包装 10 = 2.5. A zero
        /// 包装 or a null goods gives 0.
        /// </summary>
        [Fact] // 12 wholesale limit arithmetic and case count
        public void Limit_Arithmetic()
        {
            Assert.Equal(10m, Compute_批发价限价(10, 13, true));
            Assert.Equal(11.3m, Compute_批发价限价(10, 13, false));
            Assert.Equal(8.7m, Compute_无税批发限价(10, 13, true));
            Assert.Equal(10m, Compute_无税批发限价(10, 13, false));
            Assert.Equal(2.5m, Compute_件数(new o_Goods { 包装 = 10 }, 25));
            Assert.Equal(0m, Compute_件数(new o_Goods(), 25));
            Assert.Equal(0m, Compute_件数(null, 25));
        }

        /// <summary>
        /// u is upper-cased random text. Goods a's barcode holds a second code after "⌒", and b
        /// differs from a in every field but 品名. A 品名 search finds both, while 注册证 "药"+u and 自编码 u
        /// find a from inside "国药"+u and "Z"+u. Q turns a null result into an empty array, so the
        /// quote-and-percent search passes whether the query returns no rows or null.
        /// </summary>
        [Fact] // 13 goods-search conditions, run through biz_Goods.Query_osByCond (the SQL Server rewrite): codes match from their start, 品名 anywhere
        public void Search_Conditions()
        {
            string u = N().ToUpper();
            int a = Ins("Goods", "品名,输入码,条码,产品注册证,自编码字段", "甲" + u + "片", u + "PY", "69" + u + "⌒M" + u, "国药" + u, "Z" + u);
            int b = Ins("Goods", "品名,输入码", "乙" + u, "X" + u + "PY");
            Func<string, int[]> Q = cond => biz_Goods.Query_osByCond(cond)?.objs.Select(o => o.商品ID).OrderBy(x => x).ToArray() ?? new int[0];
            Assert.Equal(new[] { a }, Q(SQLCond_商品输入码_条码(u + "P")));
            Assert.Equal(new[] { a }, Q(SQLCond_商品输入码_条码("69" + u)));
            Assert.Equal(new[] { a }, Q(SQLCond_商品输入码_条码("M" + u)));  // a further barcode (助记符)
            Assert.Equal(new[] { a }, Q(SQLCond_商品输入码_通用名编码_条码(u + "PY")));
            Assert.Equal(new[] { a, b }, Q(SQLCond_商品品名(u)));
            Assert.Equal(new[] { a }, Q(SQLCond_商品产品注册证("药" + u)));
            Assert.Equal(new[] { a }, Q(SQLCond_自编码(u)));
            Assert.Empty(Q(SQLCond_商品品名(u + "'%")));
            global_Set.is商品模糊查询 = true;
            global_Set.UseMultiCode = true;
            Assert.Equal(new[] { a }, Q(SQLCond_商品输入码_条码(u + "P")));
            Assert.Equal(new[] { a }, Q(SQLCond_商品输入码_通用名编码_条码("Z" + u, true)));

            Assert.Equal(" and 对客禁销=0 and 当前=0", SQLCond_仓库属性());
            global_Set.is隐藏标记过的商品 = true;
            Assert.Equal(" and 标记=0", SQLCond_仓库属性(true, true));
            // The stock row lies in a warehouse flagged 对客禁销, so the (false, false) condition
            // leaves it out and (true, false) keeps it.
            Stock(a, 1, 1, "B1", Ins("Lib", "仓库名称,对客禁销", N(), 1));
            Assert.Null(biz_NowLib.Query_oByCond("商品ID=" + a + SQLCond_仓库属性(false, false)));
            Assert.NotNull(biz_NowLib.Query_oByCond("商品ID=" + a + SQLCond_仓库属性(true, false)));
        }

        /// <summary>
        /// t0 is taken one second early, which leaves that much slack below the time of day Get_时间
        /// returns.
        /// </summary>
        [Fact] // 14 "now": the server's date with this machine's time of day
        public void Now_From_Server()
        {
            DateTime t0 = DateTime.Now.AddSeconds(-1), t = Get_时间(), t1 = DateTime.Now;
            Assert.Equal(global_Set.Database_Date.Date, t.Date);
            Assert.InRange(t.TimeOfDay, t0.TimeOfDay, t1.TimeOfDay);
        }

        /// <summary>
        /// BusyState is emptied before and after so that rows from other runs cannot decide the
        /// result. Entry on ticket 7 blocks voiding ticket 7. Void on 8 blocks entry on 8 too, and
        /// with false as the third argument no message comes back. Cancelling entry frees ticket 7.
        /// </summary>
        [Fact] // 15 busy state: set, entry vs modify/void of the same ticket refuse each other, cancel
        public void Busy_Sale()
        {
            Db.Exec("delete from BusyState");
            try
            {
                bool ok = true;
                Assert.Contains("无效的状态值", Box(() => ok = Set_票忙状态(BusyState_功能.无效, 7)));
                Assert.False(ok);
                Assert.True(Set_票忙状态(BusyState_功能.销售录入, 7));
                Assert.Equal(BusyType.占用, biz_BusyState.TestBusy(BusyState_功能.销售录入, 7));
                Assert.Contains("当前销售票正在录入状态[销售录入]", Box(() => ok = Set_票忙状态(BusyState_功能.销售作废, 7)));
                Assert.False(ok);
                Assert.True(Set_票忙状态(BusyState_功能.销售作废, 8, false));
                Assert.Empty(Db.CloseBoxes(() => ok = Set_票忙状态(BusyState_功能.销售录入, 8, false)));
                Assert.False(ok);
                Assert.True(Cancel_票忙状态(BusyState_功能.销售录入));
                Assert.Equal(BusyType.空闲, biz_BusyState.TestBusy(BusyState_功能.销售录入, 7));
            }
            finally { Db.Exec("delete from BusyState"); }
        }

        /// <summary>
        /// Prefixing "x" to the operator ID makes the state held under another operator. While it
        /// holds 调库修改 on ticket 5, the current operator is refused 调库修改 on ticket 6 and 调库退货录入 on
        /// ticket 5. After the other operator cancels, return entry on 5 blocks modifying 5. In the
        /// chain edition with the shop marked closed, sales entry is refused but 结帐 is allowed.
        /// </summary>
        [Fact] // 15 busy state: another operator holds the function; chain edition ready to close allows only 结帐; 调库修改 vs 调库退货录入
        public void Busy_Conflicts()
        {
            Db.Exec("delete from BusyState");
            string me = global_Set.sNowOperatorID;
            try
            {
                bool ok = true;
                global_Set.sNowOperatorID = "x" + me;
                Assert.True(Set_票忙状态(BusyState_功能.调库修改, 5, false));
                global_Set.sNowOperatorID = me;
                Assert.Contains("票[ID=5]正在被其它用户使用", Box(() => ok = Set_票忙状态(BusyState_功能.调库修改, 6)));
                Assert.False(ok);
                Assert.Contains("票[ID=5]正在被其它用户使用", Box(() => ok = Set_票忙状态(BusyState_功能.调库退货录入, 5)));
                Assert.False(ok);
                global_Set.sNowOperatorID = "x" + me;
                Assert.True(Cancel_票忙状态(BusyState_功能.调库修改, false));
                global_Set.sNowOperatorID = me;
                Assert.True(Set_票忙状态(BusyState_功能.调库退货录入, 5));
                Assert.Contains("当前销售票正在录入状态[调库退货录入]", Box(() => ok = Set_票忙状态(BusyState_功能.调库修改, 5)));
                Assert.False(ok);

                global_Set.is_连锁版 = true;
                Db.Exec("update Shop set 结帐状态='已结帐' where 门店ID=@p0", shop);
                Assert.Contains("已准备好结账，禁止业务", Box(() => ok = Set_票忙状态(BusyState_功能.销售录入, 1)));
                Assert.False(ok);
                Assert.True(Set_票忙状态(BusyState_功能.结帐, 1));
            }
            finally { global_Set.sNowOperatorID = me; Db.Exec("delete from BusyState"); }
        }

        /// <summary>
        /// Both fields get the same Base64 text and the check must still answer false. Dispose then
        /// puts back savedU and savedR.
        /// </summary>
        [Fact] // 22 licence check: no registration key and no dongle answer false (no key is made)
        public void Licence_Key_Absent()
        {
            Assert.False(testSomething.dai_ma_right());
            testSomething.uuu = testSomething.rrr = Convert.ToBase64String(new byte[16]);
            Assert.False(testSomething.dai_ma_right());
        }

        /// <summary>
        /// The folder is created in the current directory and deleted in finally, so every run
        /// starts again without it and first sees the FormatException.
        /// </summary>
        [Fact] // 23 "now" that a rolled-back clock cannot move back. Under Mono the System folder is "", so the code reads the
                // folder VelmetorFluXuan; without it, the hidden base date (not decoded) cannot be parsed.
        public void Now_Not_Rolled_Back()
        {
            Assert.Throws<FormatException>(() => testSomething.getNow_RRQQ());
            Directory.CreateDirectory("VelmetorFluXuan");
            try
            {
                DateTime t0 = DateTime.Now, t = testSomething.getNow_RRQQ();
                Assert.InRange(t, t0, DateTime.Now);
            }
            finally { Directory.Delete("VelmetorFluXuan"); }
        }
    }
}
