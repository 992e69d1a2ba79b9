/*
 * Tests the price rules and sale-line checks of Biz_销售策略, which the using static imports. Each
 * test writes goods, stock, customers, promotions, sale policies and ticket lines as rows through
 * the RulesBase helpers. It then calls the rule methods and compares prices, price sources, sale
 * marks and exact message texts, including their line breaks. Several tests switch global_Set
 * settings, such as the shop type, the history-price switch or the member pricing mode, before the
 * calls that read them. The operator holds none of the price rights, so the checks for edited,
 * floor-breaking and below-cost prices report refusals.
 */
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;
using static Common.Biz_销售策略;

namespace Common.Tests
{
    /// <summary>Biz_销售策略 and the sale lines of Common.cs (jobs 16-21); the operator has none of the price rights.</summary>
    public class PriceTests : RulesBase
    {
        /// <summary>
        /// Looks up the goods from the stock row's 商品ID and prices it for a retail customer l or a
        /// wholesale customer p; 带票 and 非特价 default to false.
        /// </summary>
        static Info_销售项_价格相关 Price(o_NowLib nl, o_Customer_L l, o_Customer_P p, bool 带票 = false, bool 非特价 = false)
        {
            return Get_售价(nl, Go(nl.商品ID), l, p, 带票, 非特价);
        }

        /// <summary>
        /// A (price, source) pair, so one tuple Assert checks both.
        /// </summary>
        static (decimal, Type_售价来源) PS(Info_销售项_价格相关 i) { return (i._Price_售价, i._售价来源); }

        /// <summary>
        /// Creates a promotion item for member level 等级 (-1 by default) with special price 特价 for
        /// goods g, links it to the test's shop and returns its ID.
        /// </summary>
        int Promo(int g, decimal 特价, int 等级 = -1)
        {
            int m = Ins("Marketing_Item", "促销项名称,会员等级", N(), 等级);
            Ins("Marketing_Promote", "促销项ID,商品ID,特价", m, g, 特价);
            Ins("Marketing_Shop", "促销项ID,店铺ID", m, shop);
            return m;
        }

        /// <summary>
        /// role is 买品 or 赠品; qty is the count per pack, price the promotion price.
        /// </summary>
        static void BuyGive(int m, int g, string role, decimal qty, decimal price)
        {
            Ins("Marketing_BuyGive", "促销项ID,商品ID,买品或赠品,数量,促销售价", m, g, role, qty, price);
        }

        /// <summary>
        /// A draft ticket line whose 实际售价 and 折前售价 are both price; 标记 is the sale-mark name, 促销项ID
        /// 0 when none.
        /// </summary>
        static int Line(int t, int 序号, int g, int k, decimal qty, decimal price, string 标记, int 促销项ID = 0)
        {
            return Ins("Zhang_Out_Edit", "销售票ID,序号,商品ID,库存ID,数量,实际售价,折前售价,促销标记,促销项ID", t, 序号, g, k, qty, price, price, 标记, 促销项ID);
        }

        [Fact] // 16 a single retail line, priced; no stock row or no customer give the reason
        public void SaleLine_Single()
        {
            // Retail price 20 on goods with no promotion gives a plain retail line.
            int g = G(零售价: 20);
            var nl = NL(Stock(g, 10, 8));
            var L = CustL();
            var os = new_os_销售项_单品(nl, L, null, false, false);
            Assert.Equal("", os.StrErr);
            var o = os.objs.Single();
            // The 8 given to Stock comes back as 进价; quantity starts at 1, and the line earns
            // points and may be sold.
            Assert.Equal((20m, 20m, 8m, 1m, L.顾客ID, true, true), (o.deci_现价, o.deci_原价, o.deci_进价, o.deci_数量, o.ID_顾客, o.is积分, o.isAllow_销售));
            Assert.Equal((Type_销售标识.零售_零售价, Type_售价来源.零售价格_公共库), (o.type_销售标示, o.type_售价来源));
            Assert.Same(nl, o.oNowLib);
            Assert.Null(o.oMarketing_Item);
            // Without a customer, or without a stock row, no line is priced and StrErr carries the
            // reason.
            Assert.Equal("您必须指定一个顾客才能销售！", new_os_销售项_单品(nl, null, null, false, false).StrErr);
            Assert.Equal("指定的库存为空！", new_os_销售项_单品(null, L, null, false, false).StrErr);
        }

        [Fact] // 16 wholesale: the price probe for a customer, and a line refused by the sale policy
        public void SaleLine_Wholesale()
        {
            global_Set.ShopType = Type_Shop.批发;
            int g = G(批发价: 30, 无税批发价: 27);
            var P = CustP();
            // This overload only probes a price for a customer: without a ticket the untaxed
            // wholesale price 27 is used, and wholesale earns no points.
            var o = new_os_销售项_单品(P, Go(g));
            Assert.Equal((27m, Type_售价来源.统一_无税售价, false, true), (o.deci_现价, o.type_售价来源, o.is积分, o.isAllow_销售));
            global_Set.Is_启用历史价销售_批发 = true;
            Ins("HistoryPrice", "商品ID,顾客ID,购买价格", g, P.顾客ID, 28m);
            // With history prices switched on, the 28 this customer paid before wins over 27.
            Assert.Equal(28m, new_os_销售项_单品(P, Go(g)).deci_现价);
            Ins("SalePolicy", "商品ID,行政级别", g, "华北");
            P.所属区域 = "华东";
            // A policy limits g to region 华北, so a 华东 customer gets the message while the line
            // still comes back, marked not allowed.
            var os = new_os_销售项_单品(NL(Stock(g, 5, 20)), null, P, true, true);
            Assert.Equal(P.顾客名称 + " 的行政级别不允许销售的商品：" + Go(g).品名 + "！", os.StrErr);
            Assert.False(os.objs[0].isAllow_销售);
        }

        [Fact] // 16 a line rebuilt from a saved draft line (挂单)
        public void SaleLine_From_Draft()
        {
            int g = G(), k = Stock(g, 5, 3), m = Promo(g, 9);
            int z = Ins("Zhang_Out_Edit", "销售票ID,商品ID,库存ID,数量,实际进价,实际售价,折前售价,促销项ID,促销标记,是否积分", 0, g, k, 2m, 3m, 9m, 10m, m, "限时特价促销_特价", 1);
            // A saved draft line rebuilt for customer 77 keeps its stored numbers; the price
            // source stays 未取得, since no price is looked up again.
            var o = new_os_销售项_单品(biz_Zhang_Out_Edit.Query_osByCond("销售帐ID=" + z).objs[0], 77).objs.Single();
            Assert.Equal((Type_销售标识.限时特价促销_特价, Type_售价来源.未取得, 77, true), (o.type_销售标示, o.type_售价来源, o.ID_顾客, o.is积分));
            Assert.Equal((3m, 2m, 9m, 10m), (o.deci_进价, o.deci_数量, o.deci_现价, o.deci_原价));
            Assert.Equal((k, m), (o.oNowLib.库存ID, o.oMarketing_Item.促销项ID));
        }

        [Fact] // 16 buy-and-gift lines: quantities per pack, promotion prices, a batch with enough stock; the same goods bought
                // and given must fit one batch together; no packs; disabled promotion; no customer
        public void SaleLine_BuyGive()
        {
            var L = CustL();
            int a = G(零售价: 10), b = G(零售价: 4), m = Ins("Marketing_Item", "促销项名称", N());
            BuyGive(m, a, "买品", 2m, 9m);
            BuyGive(m, b, "赠品", 1m, 0m);
            Stock(a, 10, 5); int kb = Stock(b, 3, 1);
            var item = biz_Marketing_Item.Query_oByID(m.ToString());
            // Three packs: the buy line takes 2×3 = 6 of a at the promotion price 9, the gift 1×3
            // = 3 of b at 0.
            var os = Check_单品保存_买赠(item, 3, L, null, false);
            Assert.Equal("", os.StrErr);
            var buy = os.objs.Single(o => o.type_销售标示 == Type_销售标识.买赠_买品);
            var give = os.objs.Single(o => o.type_销售标示 == Type_销售标识.买赠_赠品);
            // 原价 is a's retail price 10, and the source is the one the code sets for buy lines.
            Assert.Equal((6m, 9m, 10m, Type_售价来源._退货价格, m), (buy.deci_数量, buy.deci_现价, buy.deci_原价, buy.type_售价来源, buy.oMarketing_Item.促销项ID));
            Assert.Equal((3m, 0m, kb), (give.deci_数量, give.deci_现价, give.oNowLib.库存ID));
            // b's stock covers three gifts but not the four that four packs need.
            Assert.Equal(Go(b).品名 + "的库存不足！", Check_单品保存_买赠(item, 4, L, null, false).StrErr);
            Assert.EndsWith("的销售数量小于等于零！", Check_单品保存_买赠(item, 0, L, null, false).StrErr);
            Assert.Equal("您必须指定一个顾客才能售货！", Check_单品保存_买赠(item, 1, null, null, false).StrErr);

            int c = G(零售价: 10), m2 = Ins("Marketing_Item", "促销项名称", N());
            BuyGive(m2, c, "买品", 2m, 9m);
            BuyGive(m2, c, "赠品", 1m, 0m);
            int kc = Stock(c, 6, 5);
            var item2 = biz_Marketing_Item.Query_oByID(m2.ToString());
            // Goods c is both bought and given: two packs need 2×2 + 2×1 = 6 units from batch kc,
            // and both lines point at it.
            Assert.Equal(new[] { kc, kc }, Check_单品保存_买赠(item2, 2, L, null, false).objs.Select(o => o.oNowLib.库存ID));
            // Three packs would need 9 units, more than batch kc holds.
            Assert.Equal(Go(c).品名 + "的库存不足！", Check_单品保存_买赠(item2, 3, L, null, false).StrErr);
            // Disabling the promotion refuses it even for one pack.
            Db.Exec("update Marketing_Item set 是否启用='否' where 促销项ID=@p0", m2);
            Assert.EndsWith("已经停止使用！", Check_单品保存_买赠(biz_Marketing_Item.Query_oByID(m2.ToString()), 1, L, null, false).StrErr);
        }

        [Fact] // 17 retail prices: special price first (for the customer's member level, unless forced off), the shop's own
                // price over the common one, then a discount or a member price; the default customer earns no points
        public void Price_Retail()
        {
            int g = G(零售价: 20);
            // Setting 折扣分类ID to the goods' own ID lets the Rebate row below, whose 折扣等级 is g,
            // apply; 会员价2 becomes 16.
            Db.Exec("update Goods set 折扣分类ID=商品ID, 会员价2=16 where 商品ID=@p0", g);
            var nl = NL(Stock(g, 10, 8));
            // A member type of level 2 that prices by the 会员价2 column and earns points.
            int type = Ins("CustomerType", "类型名称,等级,会员价,是否积分", N(), 2, "会员价2", 1);
            var L = CustL(type);
            var i = Price(nl, L, null);
            Assert.Equal((20m, Type_售价来源.零售价格_公共库, Type_销售标识.零售_零售价, true), (i._Price_售价, i._售价来源, i._type_销售标示, i._Is_积分));
            int m = Promo(g, 12);
            // The special price 8 is for level 3 only, so the level-2 customer gets the all-level
            // price 12 from promotion m.
            Promo(g, 8, 等级: 3);
            i = Price(nl, L, null);
            Assert.Equal((12m, 20m, Type_售价来源.限时特价, Type_销售标识.限时特价促销_特价, m), (i._Price_售价, i._Price_原价, i._售价来源, i._type_销售标示, i._促销项ID));
            Assert.Equal(12m, Price(nl, CustL(-5), null)._Price_售价);
            Ins("GoodsPrice_L", "商品ID,店铺ID,零售价", g, shop, 18m);
            i = Price(nl, L, null, 非特价: true);
            // With special prices forced off, the shop's own price 18 replaces the common 20.
            Assert.Equal((18m, Type_售价来源.零售价格_本地), PS(i));

            global_Set.str_会员_零售价折扣or会员价 = "折扣价格";
            // In discount mode a 0.9 rebate without points applies to this type and goods.
            Ins("Rebate", "会员等级,折扣等级,活动日,折扣,是否积分", type, g, 100, 0.9m, 0);
            i = Price(nl, L, null, 非特价: true);
            // 18 × 0.9 = 16.2, with 原价 18 and no points, as the rebate row says.
            Assert.Equal((16.2m, 18m, Type_销售标识.零售_折扣价, false), (i._Price_售价, i._Price_原价, i._type_销售标示, i._Is_积分));
            Assert.NotNull(i._oRebate);
            decimal 退货价 = 0; bool 积分 = true;
            Get_销售退货_售价_积分(nl, Go(g), L, null, false, ref 退货价, ref 积分);
            // The return price and points follow the same rebate.
            Assert.Equal((16.2m, false), (退货价, 积分));
            global_Set.sVipDays = global_Set.Database_Date.Day.ToString();
            // With sVipDays set to today's day number, the rebate no longer applies and the price
            // is back at 18.
            Assert.Equal(18m, Price(nl, L, null, 非特价: true)._Price_售价);

            global_Set.str_会员_零售价折扣or会员价 = "会员价";
            i = Price(nl, L, null, 非特价: true);
            // In member-price mode the 会员价2 value 16 is used and points are earned, as the member
            // type allows.
            Assert.Equal((16m, Type_售价来源.会员价2_公共库价格, Type_销售标识.零售_折扣价, true), (i._Price_售价, i._售价来源, i._type_销售标示, i._Is_积分));
            L.是否默认顾客 = 1;
            // The same customer marked as the default customer earns no points.
            Assert.False(Price(nl, L, null, 非特价: true)._Is_积分);
        }

        [Fact] // 17 wholesale prices: history price (when switched on), batch price (批号 and cost), unified price; taxed or untaxed
        public void Price_Wholesale()
        {
            global_Set.ShopType = Type_Shop.批发;
            int g = G(批发价: 30, 无税批发价: 27);
            var nl = NL(Stock(g, 10, 8, "B7"));
            var P = CustP();
            // With a ticket (带票) the taxed wholesale price 30 applies; without one, the untaxed
            // 27.
            var i = Price(nl, null, P, 带票: true);
            Assert.Equal((30m, Type_售价来源.统一_正常售价, false), (i._Price_售价, i._售价来源, i._Is_积分));
            Assert.Equal((27m, Type_售价来源.统一_无税售价), PS(Price(nl, null, P)));
            // A batch price row for B7 with 价格小于等于 8 replaces the unified prices: 33 taxed, 29
            // untaxed.
            Ins("GoodsPrice_P", "商品ID,批号,价格小于等于,批发价,无税批发价", g, "B7", 8m, 33m, 29m);
            Assert.Equal((33m, Type_售价来源.去DB查_正常价_改后), PS(Price(nl, null, P, 带票: true)));
            Assert.Equal((29m, Type_售价来源.去DB查_正常价_改后_无税价), PS(Price(nl, null, P)));
            Ins("HistoryPrice", "商品ID,顾客ID,购买价格", g, P.顾客ID, 31m);
            // A history price has no effect while the switch is off.
            Assert.Equal(33m, Price(nl, null, P, 带票: true)._Price_售价);
            global_Set.Is_启用历史价销售_批发 = true;
            // Switched on, the customer's history price 31 is returned.
            Assert.Equal(31m, Get_商品销售价_正常_decimal(nl, Go(g), true, P));
        }

        [Fact] // 18 one line before saving: passes; quantity above stock; price changed without the edit-price right; below the
                // floor price; below cost; a special-price line against its promotion; a line whose stock row is gone; no customer
        public void Check_Line()
        {
            int g = G(零售价: 20);
            var L = CustL();
            var o = new_os_销售项_单品(NL(Stock(g, 2, 8)), L, null, false, false).objs[0];
            // Checks one line for the retail customer before saving; "" means it passes.
            System.Func<o_销售项, string> C = x => Check_单品保存_非买赠(x, L, null, false);
            Assert.Equal("", C(o));
            o.deci_数量 = 3;
            // Three units against a stock row of two.
            Assert.Equal("库存量小于销售量，请刷新数据！", C(o));
            o.deci_数量 = 1; o.deci_现价 = 19;
            // 19 differs from the looked-up 20, and the operator may not edit prices.
            Assert.Equal(Go(g).品名 + "的价格已经改变，请刷新商品数据！", C(o));
            o.deci_现价 = 20;
            Ins("PriceLimit", "商品ID,限价价格", g, 25m);
            // A floor price of 25 stands above the line's 20.
            Assert.Equal(Go(g).品名 + "《低于最低限价出售》，您没有权限！", C(o));
            int g2 = G(零售价: 5);
            // Retail price 5 stands below the cost of 8.
            Assert.EndsWith("禁止【低于进价】销售，您没有权限！", C(new_os_销售项_单品(NL(Stock(g2, 2, 8)), L, null, false, false).objs[0]));

            int g3 = G(零售价: 20), m = Promo(g3, 6);
            var s = new_os_销售项_单品(NL(Stock(g3, 2, 8)), L, null, false, false).objs[0];
            // The promotion's special price 6 is picked and accepted as it stands.
            Assert.Equal((Type_销售标识.限时特价促销_特价, ""), (s.type_销售标示, C(s)));
            Db.Exec("update Marketing_Promote set 特价=7 where 促销项ID=@p0", m);
            // Raising the stored special price to 7 makes the line's 6 disagree with the database.
            Assert.Equal(Go(g3).品名 + "的特价价格与数据库中的不一致，请刷新商品数据！", C(s));

            int z = Line(0, 1, g, -1, 1, 20, "零售_零售价");
            var gone = new_os_销售项_单品(biz_Zhang_Out_Edit.Query_osByCond("销售帐ID=" + z).objs[0], L.顾客ID).objs[0];
            // A line saved with stock ID -1 has no batch to check against.
            Assert.Equal("销售默认批次为空！", C(gone));
            Assert.Equal("您必须指定一个顾客才能售货！", Check_单品保存_非买赠(o, null, null, false));
        }

        [Fact] // 18 whole ticket before saving: problems of all lines are collected; a buy-and-gift group against its promotion; a
                // changed price is asked once (Cancel refuses); the single-sale quantity limit comes first
        public void Check_Ticket()
        {
            var L = CustL();
            int g = G(零售价: 20), k = Stock(g, 5, 8);
            int a = G(), b = G(), m = Ins("Marketing_Item", "促销项名称", N());
            BuyGive(m, a, "买品", 2m, 9m);
            BuyGive(m, b, "赠品", 1m, 0m);
            int t = Ins("Piao_Out_Edit", "顾客ID", L.顾客ID);
            int z = Line(t, 1, g, k, 2, 20, "零售_零售价");
            Line(t, 2, a, Stock(a, 4, 5), 2, 9, "买赠_买品", m);
            int zb = Line(t, 3, b, Stock(b, 4, 1), 1, 0, "买赠_赠品", m);
            var p = biz_Piao_Out_Edit.Query_oByID(t.ToString());
            string r = null;
            // A valid ticket with a retail line and a buy-and-gift group shows no box and returns
            // "".
            Assert.Empty(Db.CloseBoxes(() => r = Check_PiaoOutEdit(p, L, null)));
            Assert.Equal("", r);

            Db.Exec("update Zhang_Out_Edit set 实际售价=1 where 销售帐ID=@p0", zb);
            // The gift line's price 1 disagrees with the promotion's 0.
            Assert.EndsWith("商品的促销价跟数据库中的不一致！", Check_PiaoOutEdit(p, L, null));
            Db.Exec("update Zhang_Out_Edit set 实际售价=0 where 销售帐ID=@p0", zb);

            Db.Exec("update Zhang_Out_Edit set 实际售价=19 where 销售帐ID=@p0", z);
            // A changed price on the retail line is asked about in a box; as Box closes it, the
            // check returns "".
            Assert.Contains("的费用已经改变", Box(() => r = Check_PiaoOutEdit(p, L, null)));
            Assert.Equal("", r);
            Db.CloseBoxes(() => r = Check_PiaoOutEdit(p, L, null), DialogResult.Cancel);
            // Answered with Cancel, the changed price refuses the save.
            Assert.Equal("\r\n您不满意优惠售价，导致保存失败！", r);

            Db.Exec("update Zhang_Out_Edit set 实际售价=20, 数量=6 where 销售帐ID=@p0", z);
            // Six units against the five in stock are reported per goods, ending with a line
            // break.
            Assert.Equal(Go(g).品名 + "库存量小于销售量！\r\n", Check_PiaoOutEdit(p, L, null));
            Ins("Marketing_Count", "商品ID,最大销售上限", g, 1m);
            // A single-sale limit of 1 is reported instead of the shortage.
            Assert.Contains("的销售量大于 此药品单次销售量限制：1", Check_PiaoOutEdit(p, L, null));
        }

        [Fact] // 18 whole ticket: a special price bought by this customer today counts against the promotion's per-day limit
        public void Check_Ticket_Special_Limit()
        {
            var L = CustL();
            int g = G(零售价: 20), k = Stock(g, 9, 5), m = Promo(g, 12);
            // This customer may buy at most 4 special-price units a day.
            Db.Exec("update Marketing_Promote set 单日购买数量限制=4 where 促销项ID=@p0", m);
            int old = Ins("Piao_Out", "顾客ID,日期", L.顾客ID, global_Set.Database_Date);
            // An earlier sale to the same customer today, of 3 special-price units under promotion
            // m.
            Ins("Zhang_Out", "销售票ID,商品ID,数量,促销项ID,type_销售标示", old, g, 3m, m, (int)Type_销售标识.限时特价促销_特价);
            int t = Ins("Piao_Out_Edit", "顾客ID", L.顾客ID);
            Line(t, 1, g, k, 1, 12, "限时特价促销_特价", m);
            Line(Ins("Piao_Out_Edit", "顾客ID", CustL().顾客ID), 1, g, k, 5, 12, "限时特价促销_特价", m);   // another customer's open ticket
            var p = biz_Piao_Out_Edit.Query_oByID(t.ToString());
            // 3 earlier + 1 on this ticket = 4, within the limit; the other customer's open ticket
            // of 5 is not counted.
            Assert.Equal("", Check_PiaoOutEdit(p, L, null));
            Db.Exec("update Zhang_Out_Edit set 数量=2 where 销售票ID=@p0", t);
            // 3 + 2 = 5 is over 4; the message shows the limit and the amount bought with four
            // decimals.
            Assert.Equal("\r\n" + Go(g).品名 + "此顾客还可购买 4.0000 件！您已购买 3.0000", Check_PiaoOutEdit(p, L, null));

            // chain edition: a promotion of another shop is refused, though this shop has one
            global_Set.is_连锁版 = true;
            string name = N();
            int m2 = Ins("Marketing_Item", "促销项名称", name);
            Ins("Marketing_Promote", "促销项ID,商品ID,特价", m2, g, 12m);
            // The new promotion is linked only to shop -1, not to this shop.
            Ins("Marketing_Shop", "促销项ID,店铺ID", m2, -1);
            Db.Exec("update Zhang_Out_Edit set 数量=1, 促销项ID=@p1 where 销售票ID=@p0", t, m2);
            // The ticket line switched to that promotion is refused by its name.
            Assert.Equal("\r\n" + name + "不适用于本店！", Check_PiaoOutEdit(p, L, null));
        }

        [Fact] // 19 wholesale guards: sale policy (named customer, region, organisation), floor price, cost, normal price
        public void Wholesale_Guards()
        {
            global_Set.ShopType = Type_Shop.批发;
            int g = G(批发价: 30, 无税批发价: 27);
            var goods = Go(g);
            var P = new o_Customer_P { 顾客ID = -7, 顾客名称 = "丙", 所属区域 = "华东", 客户机构 = "医院" };
            // With no policy rows, the goods may be sold to this customer.
            Assert.Equal("", IsOk_销售政策条件_批发(goods, P));
            Ins("SalePolicy", "商品ID,行政级别", g, "华北");
            Assert.Equal("丙 的行政级别不允许销售的商品：" + goods.品名 + "！", IsOk_销售政策条件_批发(goods, P));
            Ins("SalePolicy", "商品ID,销售顾客ID", g, -7);
            // A policy that names this customer lets the sale through despite the region rule.
            Assert.Equal("", IsOk_销售政策条件_批发(goods, P));
            var g2 = Go(G());
            Ins("SalePolicy", "商品ID,客户机构", g2.商品ID, "诊所");
            P.所属区域 = "";
            // The region is cleared, so only the organisation rule 诊所 applies, and it refuses a 医院
            // customer.
            Assert.Equal("丙 的客户机构不允许销售商品：" + g2.品名 + "！", IsOk_销售政策条件_批发(g2, P));

            // Null goods give a message instead of a check.
            Assert.StartsWith("待检查的 商品是否高于最低限价", IsOk_高于最低限价(null, 1));
            Ins("PriceLimit", "商品ID,限价价格", g, 25m);
            Assert.Equal(goods.品名 + "《低于最低限价出售》，您没有权限！", IsOk_高于最低限价(goods, 24));
            // A price equal to the floor of 25 passes; 24 does not.
            Assert.Equal("", IsOk_高于最低限价(goods, 25));
            // The returned text holds the goods name twice.
            Assert.Equal(goods.品名 + goods.品名 + "禁止【低于进价】销售，您没有权限！", IsOk_商品售价高于进价(goods, 10, 9));
            // A zero price counts as giving goods away, which needs a right of its own.
            Assert.EndsWith("禁止【赠货】出去，您没有权限！", IsOk_商品售价高于进价(goods, 10, 0));
            Assert.Equal("", IsOk_商品售价高于进价(goods, 10, 10));
            var nl = NL(Stock(g, 5, 8));
            // 29 with a ticket is below the taxed price 30; 27 without one equals the untaxed
            // price and passes.
            Assert.Equal(goods.品名 + "禁止【低于销售价】销售，您没有权限！", IsOk_禁止低于售价_批发版(29, goods, nl, true, P));
            Assert.Equal("", IsOk_禁止低于售价_批发版(27, goods, nl, false, P));

            // a ticket line whose batch is gone is reported
            var t = biz_Piao_Out_Edit.Query_oByID(Ins("Piao_Out_Edit", "顾客ID", CustP().顾客ID).ToString());
            Line(t.销售票ID, 1, g, -1, 1, 30, "零售_零售价");
            // A wholesale ticket line with stock ID -1 reports the missing batch, followed by a
            // line break.
            Assert.Equal(goods.品名 + "的销售默认批次为空！\r\n", Check_PiaoOutEdit(t, null, CustP()));
        }

        [Fact] // 20 retail per-day limit per ID card: sales within 限定天数 plus this ticket above the limit
        public void Daily_Limit()
        {
            int g = G();
            string card = N();
            // At most 5 units per ID card within 2 days.
            Ins("Marketing_Count", "商品ID,最大销售上限,限定天数", g, 5m, 2);
            Ins("Zhang_Out", "销售票ID,商品ID,数量", Ins("Piao_Out", "身份证号,日期", card, D(-1)), g, 3m);
            // Of the earlier sales, only the one a day ago (3 units) falls in the window; the 10
            // units five days ago do not.
            Ins("Zhang_Out", "销售票ID,商品ID,数量", Ins("Piao_Out", "身份证号,日期", card, D(-5)), g, 10m);
            int t = Ins("Piao_Out_Edit", "身份证号", card);
            Ins("Zhang_Out_Edit", "销售票ID,商品ID,数量", t, g, 2m);
            var p = biz_Piao_Out_Edit.Query_oByID(t.ToString());
            // 3 + 2 = 5 is not above the limit.
            Assert.Equal("", Check_商品单日销售量控制_零售(p));
            Db.Exec("update Zhang_Out_Edit set 数量=3 where 销售票ID=@p0", t);
            // 3 + 3 = 6 is above 5, and the message starts with the ID card.
            Assert.StartsWith("身份证号为 " + card + " 的顾客 \r\n", Check_商品单日销售量控制_零售(p));
            Assert.Contains("限定天数范围内累计购买量大于 此药品销售量限制：5", Check_商品单日销售量控制_零售(p));
            Assert.StartsWith("没有有效的销售票信息", Check_商品单日销售量控制_零售(null));
            p.身份证号 = "";
            // Without an ID card the ticket is not checked.
            Assert.Equal("", Check_商品单日销售量控制_零售(p));
            global_Set.ShopType = Type_Shop.批发;
            // Wholesale shops skip the check, even for a null ticket.
            Assert.Equal("", Check_商品单日销售量控制_零售(null));
        }

        [Fact] // 21 return window: within i销售几天后不能退货 days the customer must have bought at least the returned quantity
        public void Return_Window()
        {
            int g = G(), c = CustP().顾客ID;
            string 品名 = Go(g).品名;
            // A wholesale sale three days ago: 5 units of batch B9 at cost 3.5.
            int s = Ins("Piao_Out", "顾客ID,批发or零售,日期", c, "批发", D(-3));
            Ins("Zhang_Out", "销售票ID,商品ID,数量,批号,实际进价", s, g, 5m, "B9", 3.5m);
            // Returns are negative quantities; returning 2 of the 5 sold.
            var info = new Info_销售退货 { _商品ID = g, _顾客ID = c, _批号 = "B9", _进价 = 3.5m, _数量 = -2, _零售或批发 = Type_Shop.批发 };
            global_Set.i销售几天后不能退货 = 7;
            // Within 7 days, 2 ≤ 5 passes.
            Assert.Equal("", Check_超期销售退货(info));
            info._数量 = -6;
            // 6 is more than the 5 sold.
            Assert.Equal("\r\n" + 品名 + " 退货数大于销售数量！", Check_超期销售退货(info));
            int t = Ins("Piao_Out_Edit", "顾客ID,批发or零售", c, "批发");
            Ins("Zhang_Out_Edit", "销售票ID,商品ID,数量,批号,实际进价", t, g, -6m, "B9", 3.5m);
            // The ticket overload finds the same excess from its draft line.
            Assert.Equal("\r\n" + 品名 + " 退货数大于销售数量！", Check_超期销售退货(biz_Piao_Out_Edit.Query_oByID(t.ToString())));
            global_Set.i销售几天后不能退货 = 2;
            info._数量 = -1;
            // With a 2-day window, the sale three days ago no longer counts, so no sale is found.
            Assert.StartsWith("\r\n2 天内没有销售过商品：" + 品名 + "，超过销售时间！", Check_超期销售退货(info));
        }
    }
}
