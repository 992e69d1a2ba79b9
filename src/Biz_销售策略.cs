/*
 * Builds sale line items (o_销售项, grouped in os_销售项) for a retail or wholesale shop and checks them
 * before a ticket is saved. Frame.global_Set.ShopType picks the path at almost every step. Prices
 * come from Get_销售项_价格相关, which tries a timed special price first, then the normal price (local or
 * public retail price, or wholesale history, batch or uniform price), then a retail discount or
 * member price. Validators return an empty string on success and an error text otherwise. Callers
 * stop at the first error, except the whole-ticket check, which gathers every error and shows
 * price prompts in one dialog. Three static permission flags, read once from the current
 * operator's rights, decide whether below-cost, below-price and price-edit cases are refused,
 * confirmed or re-priced.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Common
{
    /// <summary>
    /// Every member is static, so there is no per-instance state. The only shared state is the
    /// three permission flags below plus the global settings and database queries each method
    /// reads.
    /// </summary>
    public class Biz_销售策略
    {
        #region 权限
        /// <summary>
        /// Below-cost permission. When true, a price under cost leads to an OK/Cancel question.
        /// When false, it is refused. IsOk_商品售价高于进价 and the two return_商品售价低于进价 helpers read it.
        /// </summary>
        private static bool bl__低于进价销售权;

        /// <summary>
        /// Wholesale below-price permission. When true, IsOk_禁止低于售价_批发版 returns success at once
        /// without computing the normal price.
        /// </summary>
        private static bool bl_低于售价销售权_批发版;

        /// <summary>
        /// Price-edit permission. When false, retail list-price and discount lines are re-priced
        /// from the database at check time and must match the stored price and flag exactly.
        /// </summary>
        private static bool bl_售价修改权;

        /// <summary>
        /// Runs once, before the first use of any member. Nothing in this class assigns the flags
        /// again, so they keep the rights of the operator current at that moment for the rest of
        /// the process.
        /// </summary>
        static Biz_销售策略()
        {
            bl__低于进价销售权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("RIGHT_MODULE", "RIGHT_BELOW_COST");
            bl_低于售价销售权_批发版 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("RIGHT_MODULE", "RIGHT_BELOW_PRICE_WHOLESALE");
            bl_售价修改权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("RIGHT_MODULE", "RIGHT_EDIT_PRICE");
        }
        #endregion

        #region 构建 o_销售项
        #region 零售
        #region 单品
        /// <summary>
        /// 构建单品零售销售
        /// </summary>
        /// <param name="oNowlib"> 库存 </param>
        /// <param name="oCustomer_L"> 零售顾客 </param>
        /// <param name="oCustomer_P"> 批发顾客 </param>
        /// <param name="Is_销售带票"> 是否带票 </param>
        /// <param name="bl_强制取非特价价格"> 是否强制取非特价价格 </param>
        private static os_销售项 create_os销售项_单品(Parameters.o_NowLib oNowlib, Parameters.o_Customer_L oCustomer_L,
            Parameters.o_Customer_P oCustomer_P, bool Is_销售带票, bool bl_强制取非特价价格)
        {
            // The one-slot array is created before any check. On an early error the caller still
            // gets objs with length 1, but its only element is null.
            os_销售项 oRet = new os_销售项();
            oRet.objs = new o_销售项[1];

            if (oNowlib == null)
            {
                oRet.StrErr = "指定的库存为空！";
                return oRet;
            }
            // The product record is looked up by the ID on the stock row. Its price fields feed
            // the price calculation and the item constructor.
            Parameters.o_Goods oGoods = Parameters.biz_Goods.Query_oByID(oNowlib.商品ID.ToString());
            if (oGoods == null)
            {
                oRet.StrErr = "指定的商品为空！ 商品ID=" + oNowlib.商品ID.ToString();
                return oRet;
            }
            // Either customer is enough here. Which one is used depends later on ShopType inside
            // the price methods.
            if (oCustomer_L == null && oCustomer_P == null)
            {
                oRet.StrErr = "您必须指定一个顾客才能销售！";
                return oRet;
            }

            // Forcing non-special pricing skips the timed special price, so the line is priced as
            // a normal, discount or member-price sale.
            Info_销售项_价格相关 Info价格相关 =
                Get_销售项_价格相关(oNowlib, oGoods, oCustomer_L, oCustomer_P, Is_销售带票, bl_强制取非特价价格);

            // The item stays in objs even when its own isAllow_销售 is false. Its str_Err is then
            // copied into the collection so the caller sees the reason.
            o_销售项 oRetSub = new o_销售项(oNowlib, oCustomer_L, oCustomer_P, oGoods, Info价格相关);
            oRet.objs[0] = oRetSub;

            if (!oRetSub.isAllow_销售)
            {
                oRet.StrErr = oRetSub.str_Err;
            }

            return oRet;
        }
        #endregion

        #region 买赠
        /// <summary>
        /// 构建买赠销售项
        /// </summary>
        /// <param name="oMarketingItem"> 促销项 </param>
        /// <param name="deci_礼包数量"> 买赠几次 </param>
        /// <param name="oCustomerL"> 零售顾客 </param>
        /// <param name="oCustomerP"> 批发顾客 </param>
        /// <param name="Is_带票"> 是否带票 </param>
        private static os_销售项 create_os销售项_买赠(Parameters.o_Marketing_Item oMarketingItem,
            decimal deci_礼包数量, Parameters.o_Customer_L oCustomerL,
            Parameters.o_Customer_P oCustomerP, bool Is_带票)
        {
            // Unlike the single-item builder, objs is only assigned at the end. Every error return
            // leaves it untouched.
            os_销售项 oRet = new os_销售项();

            // The customer must match the shop type: retail needs a retail customer, wholesale
            // needs a wholesale customer. The other one may be null.
            if ((oCustomerL == null && Frame.global_Set.ShopType == Frame.Type_Shop.零售 ||
                (oCustomerP == null && Frame.global_Set.ShopType == Frame.Type_Shop.批发)))
            {
                oRet.StrErr = "您必须指定一个顾客才能售货！";
                return oRet;
            }
            // When both customers are given, the retail ID overwrites the wholesale one. With
            // neither, the ID stays 0.
            int int_顾客ID = 0;
            if (oCustomerP != null) int_顾客ID = oCustomerP.顾客ID;
            if (oCustomerL != null) int_顾客ID = oCustomerL.顾客ID;

            //检查促销条件
            oRet.StrErr = IsOk_促销条件(oMarketingItem, oCustomerL);
            // IsOk_促销条件 checks that the promotion is enabled and checks member level, time of day,
            // listed dates and chain-shop membership. Any failure stops building.
            if (oRet.StrErr != "") return oRet;

            // The query sorts by 买品或赠品 descending, so all rows of one kind come together. The
            // same-product logic below compares each row only with the row just before it.
            Parameters.os_Marketing_BuyGive os_买赠 =
                Parameters.biz_Marketing_BuyGive.Query_osByCond(
                "促销项ID=" + oMarketingItem.促销项ID + " order by 买品或赠品 desc");
            if (os_买赠 == null || os_买赠.objs.Length < 1)
            {
                oRet.StrErr = "系统没有查询到此促销项的买赠商品！";
                return oRet;
            }

            // o_买 keeps the item built in the previous pass. The next pass reads its quantity and
            // stock row when the same product appears twice in a row.
            List<o_销售项> list_销售项 = new List<o_销售项>();
            o_销售项 o_买 = null;
            Parameters.o_NowLib oNowlib = null;
            decimal decSum_数量 = 0;
            decimal decPosum_数量 = 0;
            Parameters.o_Goods oGoods = null;

            string str_库存查询语句 = "";

            for (int i = 0; i < os_买赠.objs.Length; i++)
            {
                oGoods = Parameters.biz_Goods.Query_oByID(os_买赠.objs[i].商品ID.ToString());

                // Quantity for this row is bundles times the per-bundle amount. For example, 2
                // bundles of a row with 数量 3 need 6 units.
                decSum_数量 = deci_礼包数量 * os_买赠.objs[i].数量;

                // A zero or negative bundle count, or a zero per-bundle amount, makes the product
                // zero or negative and stops the build.
                if (decSum_数量 <= 0)
                {
                    oRet.StrErr = oGoods + "的销售数量小于等于零！";
                    return oRet;
                }

                // Handles a product that appears as both buy and gift, for example buy 3 get 1 of
                // the same item. If the previous row took 3 units from stock row A and this row
                // needs 1, row A qualifies only with at least 4 units, while any other row needs
                // at least 1.
                if (i > 0 && os_买赠.objs[i].商品ID == os_买赠.objs[i - 1].商品ID)
                {
                    decPosum_数量 = decSum_数量 + o_买.deci_数量;

                    str_库存查询语句 = "商品ID=" + os_买赠.objs[i].商品ID
                       + " and 店铺ID=" + Frame.global_Set.iShopID.ToString()
                       + " and ((数量>0 and 数量>=" + decSum_数量.ToString()
                       + " and 库存ID<>'" + o_买.oNowLib.库存ID.ToString()
                       + "') or (数量>=" + decPosum_数量.ToString()
                       + " and 库存ID='" + o_买.oNowLib.库存ID.ToString()
                       + "'))";

                    // Adds the warehouse-attribute condition from CommonBiz.SQLCond_仓库属性 to the
                    // stock query.
                    str_库存查询语句 = str_库存查询语句
                       + " and 店铺ID=" + Frame.global_Set.iShopID.ToString()
                       + CommonBiz.SQLCond_仓库属性();

                    oNowlib = Parameters.biz_NowLib.Query_oByCond(str_库存查询语句);
                }
                else
                {
                    // For a product's first row, the stock query asks for a single positive stock
                    // row holding the whole quantity. The need is never split across batches.
                    str_库存查询语句 = "商品ID=" + os_买赠.objs[i].商品ID.ToString() + " and 店铺ID=" + Frame.global_Set.iShopID.ToString()
                        + " and 数量>0 and 数量>=" + decSum_数量.ToString();

                    str_库存查询语句 = str_库存查询语句
                        + " and 店铺ID=" + Frame.global_Set.iShopID.ToString()
                        + CommonBiz.SQLCond_仓库属性();

                    oNowlib = Parameters.biz_NowLib.Query_oByCond(str_库存查询语句);
                }
                // No stock row met the quantity, so the build stops with a stock-shortage message
                // that names the product.
                if (oNowlib == null)
                {
                    oRet.StrErr = oGoods.品名 + "的库存不足！";
                    return oRet;
                }

                // Points are earned only by a retail customer who is not the default customer, and
                // only when the promotion's 是否积分 is "是". Wholesale lines never earn points here.
                bool bl_积分 = false;
                if (oCustomerL != null && oCustomerL.是否默认顾客 != 1)
                    bl_积分 = (oMarketingItem.是否积分 == "是" ? true : false);

                Parameters.Type_销售标识 type_销售标识 = os_买赠.objs[i].买品或赠品 == "买品" ?
                    Parameters.Type_销售标识.买赠_买品 : Parameters.Type_销售标识.买赠_赠品;
                // The line price is the row's 促销售价, not the normal price. The item records the
                // promotion, its buy/gift flag, the customer ID and whether a tax invoice goes
                // with the sale.
                o_买 = new o_销售项(bl_积分, oMarketingItem, oNowlib, type_销售标识, int_顾客ID, decSum_数量, os_买赠.objs[i].促销售价, oGoods, Is_带票);

                // In wholesale, every row must pass the sale-policy check. Only buy rows must also
                // pass the batch/uniform floor and the no-below-normal-price rule, so gifts can go
                // out at their promotion price.
                if (Frame.global_Set.ShopType == Frame.Type_Shop.批发)
                {
                    oRet.StrErr = IsOk_销售政策条件_批发(oGoods, oCustomerP);
                    if (oRet.StrErr != "") return oRet;

                    if (o_买.type_销售标示 == Parameters.Type_销售标识.买赠_买品)
                    {
                        oRet.StrErr = IsOk_批发价限价_批次or统一(o_买.type_售价来源, oGoods, o_买.oNowLib.批号, o_买.deci_进价,
                            o_买.deci_现价, Is_带票);
                        if (oRet.StrErr != "") return oRet;

                        oRet.StrErr = IsOk_禁止低于售价_批发版(o_买.deci_现价, oGoods, o_买.oNowLib, Is_带票, oCustomerP);
                        if (oRet.StrErr != "") return oRet;
                    }
                }

                // Buy rows must be at or above the minimum price and at or above cost. The cost
                // check may show a confirmation dialog when the operator has the below-cost right.
                if (o_买.type_销售标示 == Parameters.Type_销售标识.买赠_买品)
                {
                    oRet.StrErr = IsOk_高于最低限价(oGoods, o_买.deci_现价);
                    if (oRet.StrErr != "") return oRet;

                    oRet.StrErr = IsOk_商品售价高于进价(oGoods, o_买.deci_进价, o_买.deci_现价);
                    if (oRet.StrErr != "") return oRet;
                }
                list_销售项.Add(o_买);

            }

            // Reached only when every row passed. The collection then holds one item per buy-give
            // row, in query order.
            oRet.objs = list_销售项.ToArray();
            return oRet;
        }
        #endregion
        #endregion

        #region 零售、批发 -> 票尾 单品、买赠
        /// <summary>
        /// 单品： zhang -> 构建一个 o销售项
        /// </summary>
        /// <param name="oZhangOutEdit"> 待转换的 单据 </param>
        /// <param name="int_顾客ID"> 商品顾客ID </param>
        private static os_销售项 create_os销售项_单品(Parameters.o_Zhang_Out_Edit oZhangOutEdit, int int_顾客ID)
        {
            // No checks are made. The item is rebuilt from a saved ticket line and its customer
            // ID, and the caller validates it afterwards.
            os_销售项 oRet = new os_销售项();
            oRet.objs = new o_销售项[1];
            oRet.objs[0] = new o_销售项(oZhangOutEdit, int_顾客ID);
            return oRet;
        }

        #region 构建o_销售项
        /// <summary>
        /// 标准保存
        /// </summary>
        /// <param name="o销售项"> 待验证的销售项 </param>
        /// <param name="oCustomerL"> 零售顾客 </param>
        /// <param name="oCustomerP"> 批发顾客 </param>
        /// <param name="Is_带票"> 是否带票 </param>
        private static string Checking_o销售项(o_销售项 o销售项, Parameters.o_Customer_L oCustomerL,
            Parameters.o_Customer_P oCustomerP, bool Is_带票)
        {
            if (o销售项 == null)
                return "指定的销售项为空！";
            // The item's own refusal is reported before any customer or stock check runs.
            if (!o销售项.isAllow_销售)
                return o销售项.str_Err;
            if (oCustomerL == null && oCustomerP == null)
                return "您必须指定一个顾客才能售货！";

            if (o销售项.oNowLib == null)
                return "销售默认批次为空！";

            // The product is re-read from the item's stock row, so price limits are checked
            // against the current product record.
            Parameters.o_Goods oGoods = Parameters.biz_Goods.Query_oByID(o销售项.oNowLib.商品ID.ToString());

            if (oGoods == null)
                return "系统没有查询到此商品的信息！";

            string str_Err = "";
            //除不参与任何促销因素会执行的方法外，
            //其它方法获取的 o销售项是否寻在问题，有的话不能销售，
            //要不将改变用户之前预算的促销项销售类型，得不到预期的效果。

            if (Frame.global_Set.ShopType == Frame.Type_Shop.批发)
            {
                str_Err = IsOk_销售政策条件_批发(oGoods, oCustomerP);
                if (str_Err != "") return str_Err;

                // The batch/uniform floor runs in "统一价格" mode or for the four sources it
                // recognises. For any other source it returns success anyway, so the mode alone
                // adds nothing.
                if (Frame.global_Set.type_批发销售模式 == "统一价格" ||
                    o销售项.type_售价来源 == Parameters.Type_售价来源.去DB查_正常价_改后 ||
                    o销售项.type_售价来源 == Parameters.Type_售价来源.去DB查_正常价_改后_无税价 ||
                    o销售项.type_售价来源 == Parameters.Type_售价来源.统一_正常售价 ||
                    o销售项.type_售价来源 == Parameters.Type_售价来源.统一_无税售价

                    )
                {
                    str_Err = IsOk_批发价限价_批次or统一(o销售项.type_售价来源, oGoods, o销售项.oNowLib.批号, o销售项.deci_进价,
                        o销售项.deci_现价,
                        Is_带票);
                    if (str_Err != "") return str_Err;
                }

                // In wholesale, a price below the freshly computed normal price is refused unless
                // the below-price right is held.
                str_Err = IsOk_禁止低于售价_批发版(o销售项.deci_现价, oGoods, o销售项.oNowLib, Is_带票, oCustomerP);
                if (str_Err != "") return str_Err;
            }

            // A special-price line is checked against the promotion's stored special price and
            // batch. Quantity limits are skipped here (false, ticket 0); the whole-ticket check
            // applies them.
            if (o销售项.type_销售标示 == Parameters.Type_销售标识.限时特价促销_特价)
            {
                if (o销售项.oMarketing_Item == null) return oGoods.品名 + "特价对应的Marketing_Item为空！";

                str_Err = IsOk_特价条件(o销售项, oGoods, false, oCustomerL, 0);
                if (str_Err != "") return str_Err;
            }

            Info_销售项_价格相关 oInfo_价格相关_服务端;
            // Without the price-edit right, a retail list-price or discount line is re-priced with
            // specials forced off. For example, a stored list price of 10 against a current 0.9
            // discount (9) differs in both flag and price, and the user is asked to refresh.
            if (o销售项.type_销售标示 == Parameters.Type_销售标识.零售_零售价 ||
                o销售项.type_销售标示 == Parameters.Type_销售标识.零售_折扣价)
            {
                if (!bl_售价修改权)
                {
                    oInfo_价格相关_服务端 = Get_销售项_价格相关(
                        o销售项.oNowLib, oGoods, oCustomerL, oCustomerP, Is_带票, true
                        );

                    if (oInfo_价格相关_服务端._type_销售标示 != o销售项.type_销售标示 ||
                        oInfo_价格相关_服务端._Price_售价 != o销售项.deci_现价)
                        return oGoods.品名 + "的价格已经改变，请刷新商品数据！";
                }
            }


            // Compares against the quantity on the item's own oNowLib, which is the stock row the
            // item was built from.
            if (o销售项.oNowLib.数量 < o销售项.deci_数量)
                return "库存量小于销售量，请刷新数据！";

            // Special-price lines skip the minimum-price and below-cost checks because their price
            // is fixed by the promotion.
            if (o销售项.type_销售标示 != Parameters.Type_销售标识.限时特价促销_特价)
            {
                str_Err = IsOk_高于最低限价(oGoods, o销售项.deci_现价);
                if (str_Err != "") return str_Err;

                str_Err = IsOk_商品售价高于进价(oGoods, o销售项.deci_进价, o销售项.deci_现价);
                if (str_Err != "") return str_Err;
            }

            return "";
        }

        /// <summary>
        /// 整单验证
        /// </summary>
        /// <param name="oPiaoOutEdit"> 整单数据 </param>
        /// <param name="oCustomerL"> 零售顾客 </param>
        /// <param name="oCustomerP"> 批发顾客 </param>
        private static string Checking_PiaoOutEdit(Parameters.o_Piao_Out_Edit oPiaoOutEdit,
            Parameters.o_Customer_L oCustomerL, Parameters.o_Customer_P oCustomerP)
        {
            // After the customer and single-sale checks, errors are appended to str_禁止销售 rather
            // than returned. The caller gets every problem on the ticket in one text.
            string rStr = "";

            if (oCustomerL == null && oCustomerP == null)
                return "您必须指定一个顾客才能售货！";

            // The ticket's "是" flag decides whether taxed or tax-free wholesale prices and limits
            // apply to every line.
            bool Is_带票 = (oPiaoOutEdit.是否带票 == "是" ? true : false);

            // Only retail tickets are checked. A line over its single-sale limit ends validation
            // before any line is read.
            rStr = Check_商品单次销售量控制_零售(oPiaoOutEdit);
            if (rStr != "") return rStr;

            // Lines are read in 序号 order. The buy-give grouping below merges only runs of
            // neighbouring lines that share a promotion.
            string strCond = "销售票ID=" + oPiaoOutEdit.销售票ID + " order by 序号";
            Parameters.os_Zhang_Out_Edit osZhangOut = Parameters.biz_Zhang_Out_Edit.Query_osByCond(strCond);
            if (osZhangOut == null) return "没有查询到对应的 销售帐编辑 单据！";

            string str_禁止销售 = "";
            string str_价格转换 = "";
            int int_真实结算行 = 0;

            // Sized for every line but filled from the front only with lines that pass the stock
            // checks. Trailing slots stay null and are skipped during grouping.
            o_销售项[] objs_销售项 = new o_销售项[osZhangOut.objs.Length];
            foreach (Parameters.o_Zhang_Out_Edit oZhang in osZhangOut.objs)
            {
                Parameters.o_Goods oGoods = Parameters.biz_Goods.Query_oByID(oZhang.商品ID.ToString());
                o_销售项 oPi = new o_销售项(oZhang, oPiaoOutEdit.顾客ID);//此处得到的销售数量是正数

                //特价
                if (oPi.type_销售标示 == Parameters.Type_销售标识.限时特价促销_特价)
                {
                    // Here quantity limits are enforced. The current ticket's ID is excluded from
                    // the editing-table count so the line is not counted against itself.
                    rStr = IsOk_特价条件(oPi, oGoods, true, oCustomerL, oZhang.销售票ID);
                    if (rStr != "") str_禁止销售 = str_禁止销售 + "\r\n" + rStr;
                }

                if (Frame.global_Set.ShopType == Frame.Type_Shop.批发)
                {
                    rStr = IsOk_销售政策条件_批发(oGoods, oCustomerP);
                    if (rStr != "") str_禁止销售 = str_禁止销售 + "\r\n" + rStr;

                    // Gift lines and lines without a stock row skip the batch/uniform floor.
                    if (oPi.type_销售标示 != Parameters.Type_销售标识.买赠_赠品 && oPi.oNowLib != null)
                    {
                        rStr = IsOk_批发价限价_批次or统一(oPi.type_售价来源, oGoods, oPi.oNowLib.批号, oPi.deci_进价,
                            oPi.deci_现价, Is_带票);
                        if (rStr != "") str_禁止销售 = str_禁止销售 + "\r\n" + rStr;
                    }
                }

                // A line without a stock row, or with less stock than its quantity, is reported
                // and left out of objs_销售项. It then plays no part in the buy-give checks.
                if (oPi.oNowLib == null)
                {
                    str_禁止销售 = str_禁止销售 + oGoods.品名 + "的销售默认批次为空！\r\n";
                }
                else if (oPi.oNowLib.数量 < oPi.deci_数量)
                {
                    str_禁止销售 = str_禁止销售 + oGoods.品名 + "库存量小于销售量！\r\n";
                }
                else
                {
                    // Below-cost cases are split. Without the right they become errors; with it,
                    // the question text is gathered into str_价格转换 and asked once at the end,
                    // instead of one dialog per line.
                    if (oPi.type_销售标示 != Parameters.Type_销售标识.限时特价促销_特价 &&
                        oPi.type_销售标示 != Parameters.Type_销售标识.买赠_赠品)
                    {
                        rStr = IsOk_高于最低限价(oGoods, oPi.deci_现价);
                        if (rStr != "") str_禁止销售 = str_禁止销售 + "\r\n" + rStr;

                        rStr = return_商品售价低于进价_错误信息(oGoods, oPi.deci_进价, oPi.deci_现价);
                        if (rStr != "") str_禁止销售 = str_禁止销售 + "\r\n" + rStr;

                        rStr = return_商品售价低于进价_提示信息(oGoods, oPi.deci_进价, oPi.deci_现价);
                        if (rStr != "") str_价格转换 = str_价格转换 + "\r\n" + rStr;
                    }

                    if (oPi.type_销售标示 == Parameters.Type_销售标识.零售_零售价 ||
                        oPi.type_销售标示 == Parameters.Type_销售标识.零售_折扣价)
                    {
                        if (!bl_售价修改权)
                        {
                            // As in the single-item check, the line is re-priced with specials
                            // forced off. A mismatch is only a prompt here, so the user may still
                            // accept it in the final dialog.
                            Info_销售项_价格相关 oInfo_价格相关_服务端 =
                                Get_销售项_价格相关(oPi.oNowLib, oGoods, oCustomerL, oCustomerP, Is_带票, true);

                            if (oInfo_价格相关_服务端._type_销售标示 != oPi.type_销售标示
                                || oInfo_价格相关_服务端._Price_售价 != oPi.deci_现价)
                                str_价格转换 = str_价格转换 + "\r\n" + oGoods.品名 + "的费用已经改变，请刷新商品数据以便重算费用！";
                        }
                    }

                    // int_真实结算行 counts the lines kept so far and is the next free slot.
                    objs_销售项[int_真实结算行] = oPi;
                    int_真实结算行++;
                }
            }
            // Neighbouring buy-give lines are grouped by 促销项ID. A group is checked when the
            // promotion changes or at the last index. For example, lines A1, A2, B1 check group A
            // when B1 arrives and group B at the last slot.
            List<o_销售项> list_销售 = new List<o_销售项>();
            for (int x = 0; x < objs_销售项.Length; x++)
            {
                if (objs_销售项[x] == null) continue;
                if (objs_销售项[x].type_销售标示 == Parameters.Type_销售标识.买赠_买品 ||
                    objs_销售项[x].type_销售标示 == Parameters.Type_销售标识.买赠_赠品)
                {
                    // A buy-give line without its promotion is reported and left out of every
                    // group.
                    if (objs_销售项[x].oMarketing_Item == null)
                    {
                        str_禁止销售 = str_禁止销售 + "\r\n促销Marketing_Item为空！\r\n";
                        continue;
                    }
                    if (list_销售.Count == 0)
                        list_销售.Add(objs_销售项[x]);
                    else if (list_销售.Count > 0 &&
                        list_销售[0].oMarketing_Item.促销项ID == objs_销售项[x].oMarketing_Item.促销项ID)
                    {
                        list_销售.Add(objs_销售项[x]);
                    }
                    else if (list_销售.Count > 0 &&
                        list_销售[0].oMarketing_Item.促销项ID != objs_销售项[x].oMarketing_Item.促销项ID)
                    {
                        os_销售项 os_Buy_Give = new os_销售项();
                        os_Buy_Give.objs = list_销售.ToArray();
                        rStr = IsOk_买赠条件(os_Buy_Give, oCustomerL);
                        if (rStr != "") str_禁止销售 = str_禁止销售 + rStr;

                        // The ticket-amount and daily-count check uses only the group's first
                        // item. That item's product and quantity stand for the whole group.
                        rStr = IsOk_买赠条件_票面金额及数量(os_Buy_Give.objs[0], oPiaoOutEdit);
                        if (rStr != "") str_禁止销售 = str_禁止销售 + rStr;
                        list_销售.Clear();
                        list_销售.Add(objs_销售项[x]);
                    }
                }

                if (x == objs_销售项.Length - 1 && list_销售.Count > 0)
                {
                    os_销售项 os_Buy_Give = new os_销售项();
                    os_Buy_Give.objs = list_销售.ToArray();
                    rStr = IsOk_买赠条件(os_Buy_Give, oCustomerL);
                    if (rStr != "") str_禁止销售 = str_禁止销售 + rStr;

                    rStr = IsOk_买赠条件_票面金额及数量(os_Buy_Give.objs[0], oPiaoOutEdit);
                    if (rStr != "") str_禁止销售 = str_禁止销售 + rStr;
                }
            }

            // All price prompts are shown in one OK/Cancel dialog with Cancel as the default
            // button. Choosing Cancel turns the prompts into a save failure.
            if (str_价格转换 != "")
            {
                if (System.Windows.Forms.MessageBox.Show(
                    str_价格转换,
                    "提示",
                    System.Windows.Forms.MessageBoxButtons.OKCancel,
                    System.Windows.Forms.MessageBoxIcon.Question,
                    System.Windows.Forms.MessageBoxDefaultButton.Button2
                    ) == System.Windows.Forms.DialogResult.Cancel
                    )
                    str_禁止销售 = str_禁止销售 + "\r\n您不满意优惠售价，导致保存失败！";
            }

            // An empty result means the ticket may be saved.
            return str_禁止销售;
        }
        #endregion

        #region 检查业务_售价_参数设置

        #region 零售单日销售限制

        /// <summary>
        /// 商品单次销售
        /// </summary>
        /// <param name="oPiaoOutEdit"> 单据 </param>
        private static string Check_商品单次销售量控制_零售(Parameters.o_Piao_Out_Edit oPiaoOutEdit)
        {
            // Wholesale shops have no single-sale limit, so they pass at once.
            if (!(Frame.global_Set.ShopType == Frame.Type_Shop.零售)) return "";
            if (oPiaoOutEdit == null || oPiaoOutEdit.销售票ID < 1)
                return "没有有效的销售票信息，无法检查单次销售限制数量！";

            // A null result from the Marketing_Count query ends the check with no message.
            // Otherwise the check reads the ticket's per-product rows.
            Parameters.os_Marketing_Count os_Marketing_Count =
                Parameters.biz_Marketing_Count.QueryAll();

            if (os_Marketing_Count == null) return "";

            // Each row carries 商品ID, 数量, 最大销售上限 and the code, name and spec used in the message. A
            // null dataset is reported as a database error.
            System.Data.DataSet ds = new Parameters.db_Zhang_Out_Edit().Select_销售帐_商品ID_数量(oPiaoOutEdit.销售票ID);
            if (ds == null)
                return "销售帐数据库操作出错！出错的销售票ID：" + oPiaoOutEdit.销售票ID.ToString();

            string str_提示信息 = "";
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                int int_商品ID = Frame.DataType.int_from_obj(ds.Tables[0].Rows[i]["商品ID"]);
                decimal deci_数量 = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[i]["数量"]);
                decimal deci_最大销售上限 = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[i]["最大销售上限"]);
                string str_商品编码 = Frame.DataType.string_from_obj(ds.Tables[0].Rows[i]["商品编码"]);
                string str_品名 = Frame.DataType.string_from_obj(ds.Tables[0].Rows[i]["品名"]);
                string str_规格 = Frame.DataType.string_from_obj(ds.Tables[0].Rows[i]["规格"]);

                // A limit of 0 means no limit. For example, a limit of 5 with a quantity of 6
                // builds a message for that product.
                if (deci_最大销售上限 != 0 && deci_最大销售上限 < deci_数量)
                {
                    str_提示信息 = str_商品编码 + " 名称：" + str_品名 +
                        " 的销售量大于 此药品单次销售量限制：" + deci_最大销售上限.ToString() + " 规格：" + str_规格 + "\r\n";
                    continue;
                }
            }

            return str_提示信息;
        }

        /// <summary>
        /// 指定的身份证，显示 商品单日数量控制 超出信息
        /// </summary>
        /// <param name="oPiaoOutEdit">此身份证在系统中的最近一张单据</param>
        public static string Check_商品单日销售量控制_零售(Parameters.o_Piao_Out_Edit oPiaoOutEdit)
        {
            if (!(Frame.global_Set.ShopType == Frame.Type_Shop.零售)) return "";
            if (oPiaoOutEdit == null || oPiaoOutEdit.销售票ID < 1)
                return "没有有效的销售票信息，无法检查单次销售限制数量！";
            // Without an ID-card number there is nothing to add up across tickets, so the check
            // passes.
            if (oPiaoOutEdit.身份证号.Trim() == "") return "";

            Parameters.os_Marketing_Count os_Marketing_Count = Parameters.biz_Marketing_Count.QueryAll();
            if (os_Marketing_Count == null) return "";

            // The query takes the ID card, the current ticket and the database date. Each row's 数量
            // is the amount this holder has bought in the limit's day range.
            System.Data.DataSet ds = new Parameters.db_Zhang_Out_Edit().Select_销售帐_商品ID_数量(oPiaoOutEdit.身份证号,
                oPiaoOutEdit.销售票ID, Frame.global_Set.Database_Date);
            // Unlike the single-sale check, a null dataset here passes silently.
            if (ds == null) return "";

            string str_提示信息 = "";
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                decimal deci_数量 = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[i]["数量"]);
                decimal deci_最大销售上限 = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[i]["最大销售上限"]);
                string str_商品编码 = Frame.DataType.string_from_obj(ds.Tables[0].Rows[i]["商品编码"]);
                string str_品名 = Frame.DataType.string_from_obj(ds.Tables[0].Rows[i]["品名"]);
                string str_规格 = Frame.DataType.string_from_obj(ds.Tables[0].Rows[i]["规格"]);

                // Same rule as the single-sale limit (0 means none). The message starts with the
                // customer's ID-card number.
                if (deci_最大销售上限 != 0 && deci_最大销售上限 < deci_数量)
                {
                    str_提示信息 = "身份证号为 " + oPiaoOutEdit.身份证号 + " 的顾客 \r\n";
                    str_提示信息 = str_提示信息 + str_商品编码 + " 名称：" + str_品名 +
                        " 限定天数范围内累计购买量大于 此药品销售量限制：" + deci_最大销售上限.ToString() + " 规格：" + str_规格 + "\r\n";
                    continue;
                }
            }

            return str_提示信息;
        }
        #endregion
        #endregion

        #region 查超期退货
        /// <summary>
        /// 查询 退货销售帐
        /// </summary>
        /// <param name="Info销售退货"> 退货信息 </param>
        public static string Check_超期销售退货(Info_销售退货 Info销售退货)
        {
            // Builds a space-separated parameter string for Select_销售帐明细. It holds a keyword, the
            // window start (database date minus i销售几天后不能退货 days), the database date, then product,
            // customer, shop type, batch and cost. With a 7-day limit, the window starts 7 days
            // before the database date.
            string cond = "over_销售帐明细档 "
                 + Frame.global_Set.Database_Date.Date.AddDays(0 - Frame.global_Set.i销售几天后不能退货).ToString("yyyy-MM-dd")
                 + " " + Frame.global_Set.Database_Date.Date.ToString("yyyy-MM-dd")
                 + " " + Info销售退货._商品ID
                 + " " + Info销售退货._顾客ID
                 + " " + Info销售退货._零售或批发
                 + " " + Info销售退货._批号
                 + " " + Info销售退货._进价;

            string ret = "";
            decimal deci = new Parameters.db_Piao_Out().Select_销售帐明细(cond);
            // Zero or less means nothing matching was sold in the window, so the return is outside
            // the allowed period.
            if (deci <= 0)
            {
                Parameters.o_Goods oGoods = Parameters.biz_Goods.Query_oByID(Info销售退货._商品ID.ToString());
                ret = ret + "\r\n" + Frame.global_Set.i销售几天后不能退货.ToString()
                    + " 天内没有销售过商品：" + oGoods.品名
                    + "，超过销售时间！";
            }
            // Return quantities are negative, so -_数量 is the amount returned. For example,
            // returning -5 when 3 were sold gives 3 < 5, which is too many. Both messages can be
            // added together.
            if (deci < -Info销售退货._数量)
            {
                Parameters.o_Goods oGoods = Parameters.biz_Goods.Query_oByID(Info销售退货._商品ID.ToString());
                ret = ret + "\r\n" + oGoods.品名 + " 退货数大于销售数量！";
            }
            return ret;
        }
        /// <summary>
        /// 查询 销售帐编辑中 退货销售帐
        /// </summary>
        /// <param name="oPiaoOut"> 单据 </param>
        public static string Check_超期销售退货(Parameters.o_Piao_Out_Edit oPiaoOut)
        {
            // Checks each line of the ticket in turn and returns the first line's failure text. It
            // returns an empty string only when all lines pass.
            Parameters.os_Zhang_Out_Edit os = Parameters.biz_Zhang_Out_Edit.Query_osByCond("销售票ID=" + oPiaoOut.销售票ID);

            Info_销售退货 Info销售退货 = null;
            string strRet;
            foreach (Parameters.o_Zhang_Out_Edit zhang in os.objs)
            {
                Info销售退货 = new Info_销售退货();
                Info销售退货._商品ID = zhang.商品ID;
                Info销售退货._批号 = zhang.批号;
                Info销售退货._数量 = zhang.数量;
                // The ticket's 批发or零售 text is turned into the Frame.Type_Shop value used by the
                // sales-history query.
                Info销售退货._零售或批发 = Frame.biz_Enum.GetType<Frame.Type_Shop>(oPiaoOut.批发or零售);
                Info销售退货._顾客ID = oPiaoOut.顾客ID;
                Info销售退货._进价 = zhang.实际进价;

                strRet = Check_超期销售退货(Info销售退货);
                if (strRet != "")
                    return strRet;
            }
            return "";
        }
        #endregion

        #region 得到一个销售项的正常价格：顾客价/促销价/特价/零售价/批发价/改后价/改后无税价/零价
        #region 退货得到 售价 积分
        /// <summary>
        /// 退货得到 售价 积分
        /// </summary>
        /// <param name="oNowLib"> 库存 </param>
        /// <param name="oGoods"> 商品 </param>
        /// <param name="oCustomer_L"> 零售顾客 </param>
        /// <param name="oCustomer_P"> 批发顾客 </param>
        /// <param name="Is_销售带票"> 是否带票 </param>
        /// <param name="deci_销售退货售价"> 退货售价 </param>
        /// <param name="is_积分"> 是否积分 </param>
        public static void Get_销售退货_售价_积分(Parameters.o_NowLib oNowLib, Parameters.o_Goods oGoods,
            Parameters.o_Customer_L oCustomer_L, Parameters.o_Customer_P oCustomer_P,
            bool Is_销售带票, ref decimal deci_销售退货售价, ref bool is_积分)
        {
            // Starts from the normal price with no special price. If the result were null, the ref
            // arguments would keep the values the caller passed in.
            Info_销售项_价格相关 Info_价格 = Get_商品销售价_正常_Info(oNowLib, oGoods, Is_销售带票, oCustomer_P);
            if (Info_价格 == null) return;

            Info_价格._Price_原价 = Info_价格._Price_售价;

            // In retail the rebate discount is applied here whatever the member-price setting is,
            // unlike Get_销售项_价格相关, which applies it only in "折扣价格" mode.
            if (Frame.global_Set.ShopType == Frame.Type_Shop.零售)
            {
                Parameters.o_Rebate oRebate = null;

                if (oGoods.折扣分类ID > 0) oRebate = Get_商品销售价_折扣_零售(
                    oGoods.折扣分类ID, oCustomer_L
                    );

                // A factor of 1 changes nothing, so only other factors re-price the line. For
                // example, 0.9 times 20 gives 18 and marks the line as a discount sale.
                if (oRebate != null && oRebate.折扣 != 1)
                {
                    Info_价格._Price_售价 = Info_价格._Price_售价 *
                        oRebate.折扣;
                    Info_价格._Is_积分 = (oRebate.是否积分 == 1 ? true : false);
                    Info_价格._type_销售标示 = Parameters.Type_销售标识.零售_折扣价;
                    Info_价格._商品ID = oNowLib.商品ID;
                    Info_价格._oRebate = oRebate;
                }
            }

            deci_销售退货售价 = Info_价格._Price_售价;
            is_积分 = false;
            // Points are reported only for a retail, non-default customer. This branch reads
            // oCustomer_L in retail, so a retail caller must pass one.
            if (Frame.global_Set.ShopType == Frame.Type_Shop.零售 && oCustomer_L.是否默认顾客 != 1)
                is_积分 = Info_价格._Is_积分;
        }
        #endregion

        #region 检查业务：买赠条件、特价条件、售价


        /// <summary>
        /// 促销项时间、会员等级（零售）
        /// </summary>
        /// <param name="oMarketingItem"> 促销项 </param>
        /// <param name="oCustomerL"> 零售顾客 </param>
        private static string IsOk_促销条件(Parameters.o_Marketing_Item oMarketingItem, Parameters.o_Customer_L oCustomerL)
        {
            if (oMarketingItem == null)
                return "促销Marketing_Item为空！";

            // CommonBiz.Get_时间 signals a failed server-time read with DateTime.MinValue. That
            // value is treated as an error rather than as a time.
            DateTime dtimeNow = CommonBiz.Get_时间();
            if (dtimeNow == DateTime.MinValue)
                return "连接数据库服务器失败，无法获知服务器时间！";

            if (oMarketingItem.是否启用 == "否")
            {
                return "促销优惠项 " + oMarketingItem.促销项名称 + " 已经停止使用！";
            }

            // A 会员等级 of 0 or more sets a minimum level. A negative value means any customer
            // qualifies. A customer whose type is not found counts as level 0.
            if (Frame.global_Set.ShopType == Frame.Type_Shop.零售 && oMarketingItem.会员等级 >= 0)
            {
                if (oCustomerL == null)
                    return "没有指定要销售的零售顾客！";

                Parameters.o_CustomerType oCustType =
                    Parameters.biz_CustomerType.Query_oByID(oCustomerL.会员等级.ToString());
                int int_等级 = 0;
                if (oCustType != null)
                    int_等级 = oCustType.等级;

                if (oMarketingItem.会员等级 > int_等级) return
                    oMarketingItem.促销项名称 + "您的会员级别还达不到使用此优惠方案的条件！";
            }

            // Only the time of day is compared: start, end and now are all put on the database
            // date. The window includes both ends, so 09:00–18:00 accepts 18:00 and rejects 18:30.
            DateTime end = DateTime.Parse(Frame.global_Set.Database_strDate + " " + oMarketingItem.结束时段.ToString("HH:mm:ss"));
            DateTime start = DateTime.Parse(Frame.global_Set.Database_strDate + " " + oMarketingItem.开始时段.ToString("HH:mm:ss"));
            DateTime now = DateTime.Parse(Frame.global_Set.Database_strDate + " " + dtimeNow.ToString("HH:mm:ss"));

            if (start > now || end < now)
            {
                return oMarketingItem.促销项名称 + " 时间不允许！";
            }

            // When the promotion's date table is returned, today's server date must be one of its
            // rows. A null dataset skips the date check.
            System.Data.DataSet ds = new Parameters.db_Marketing_Date().SelectByCond("促销项ID=" +
                oMarketingItem.促销项ID);

            if (ds != null)
            {
                System.Data.DataView dv = new System.Data.DataView(ds.Tables[0]);
                dv.RowFilter = "促销日期='" + dtimeNow.ToString("yyyy-MM-dd") + "'";
                if (dv.Count < 1)
                    return oMarketingItem.促销项名称 + "没有在今天执行！";
            }


            // The chain edition requires a 营销店 row for this promotion in this shop.
            if (Frame.global_Set.is_连锁版)
            {
                Parameters.o_Marketing_Shop oShop =
                   Parameters.biz_Marketing_Shop.Query_oByCond("促销项ID=" + oMarketingItem.促销项ID + " and 店铺ID=" + Frame.global_Set.iShopID.ToString());

                if (oShop == null)
                    return oMarketingItem.促销项名称 + "不适用于本店！";
            }

            return "";
        }

        /// <summary>
        /// 促销项 - 卖赠条件：促销项商品数/售价/库存（零售）
        /// </summary>
        /// <param name="os销售项"> 买赠销售项 </param>
        /// <param name="oCustomerL"> 零售顾客 </param>
        private static string IsOk_买赠条件(os_销售项 os销售项, Parameters.o_Customer_L oCustomerL)
        {
            // The group's first item supplies the promotion, so objs must not be empty. The
            // general promotion conditions run first.
            string str_Err = IsOk_促销条件(os销售项.objs[0].oMarketing_Item, oCustomerL);
            if (str_Err != "") return str_Err;

            //检查商品总数量
            string cond = "促销项ID=" + os销售项.objs[0].oMarketing_Item.促销项ID.ToString();
            System.Data.DataSet ds = new Parameters.db_Marketing_BuyGive().SelectByCond(cond);

            if (ds == null)
                return os销售项.objs[0].oMarketing_Item.促销项名称 + "没有买赠促销的商品！";

            System.Data.DataView dv = new System.Data.DataView(ds.Tables[0]);
            // Each promotion row must match exactly one item. A promotion with one buy row and one
            // gift row needs a group of exactly two items, whatever the bundle count.
            if (os销售项.objs.Length != dv.Count)
                return os销售项.objs[0].oMarketing_Item.促销项名称 + "没有格式正确的买赠促销！";

            //检查商品价格
            foreach (o_销售项 oSale in os销售项.objs)
            {
                dv = new System.Data.DataView(ds.Tables[0]);
                // The item's flag name without the "买赠_" prefix gives the column value ("买品" or
                // "赠品"). Together with the product ID it finds the row that defines this item.
                dv.RowFilter = "买品或赠品 ='" + oSale.type_销售标示.ToString().Replace("买赠_", "") + "'" + " and 商品ID=" + oSale.oNowLib.商品ID.ToString();

                if (dv.Count == 0)
                    return os销售项.objs[0].oMarketing_Item.促销项名称 + "没有格式正确的买赠促销！";

                System.Data.DataTable dt = dv.ToTable();
                decimal deci = Frame.DataType.strToDecimal(dt.Rows[0]["促销售价"].ToString());

                // The line price must equal the stored 促销售价 exactly. Any change to the promotion
                // after the item was built fails the check.
                if (oSale.deci_现价 != deci)
                {
                    return os销售项.objs[0].oMarketing_Item.促销项名称 + "商品的促销价跟数据库中的不一致！";
                }
            }

            return "";
        }

        /// <summary>
        /// 销售项 - 买赠条件：票面金额及数量 （零售）
        /// </summary>
        /// <param name="o销售项"> 单品买赠的销售项 </param>
        /// <param name="oPiaoOutEdit"> 单据 </param>
        private static string IsOk_买赠条件_票面金额及数量(o_销售项 o销售项, Parameters.o_Piao_Out_Edit oPiaoOutEdit)
        {
            // Only buy-give items are checked here. Any other item passes at once.
            if (o销售项.type_销售标示 != Parameters.Type_销售标识.买赠_赠品 &&
                o销售项.type_销售标示 != Parameters.Type_销售标识.买赠_买品
                ) return "";

            Parameters.o_Marketing_Item oMarketingItem = o销售项.oMarketing_Item;

            //1 最低票金额
            if (oMarketingItem.最低票金额 > 0)
            {
                decimal deci_最低票金额 = 0;
                // When special-price and discount lines both count, the ticket's 销售总额 is used as
                // it stands. Otherwise the ticket amount is queried again without the excluded
                // line types.
                if (oMarketingItem.票金额是否含特价 == 1 &&
                    oMarketingItem.票金额是否含折扣 == 1
                    )
                {
                    deci_最低票金额 = oPiaoOutEdit.销售总额;
                }
                else
                {
                    string str_条件 = "销售票ID=" + oPiaoOutEdit.销售票ID.ToString();
                    if (oMarketingItem.票金额是否含特价 == 0)
                        str_条件 += " and type_销售标示 <> '" + ((int)(Parameters.Type_销售标识.限时特价促销_特价)).ToString() + "'";

                    if (oMarketingItem.票金额是否含折扣 == 0)
                        str_条件 += " and type_销售标示 <> '" + ((int)(Parameters.Type_销售标识.零售_折扣价)).ToString() + "'";

                    deci_最低票金额 = new Parameters.db_Piao_Out_Edit().Get_票金额bycond(str_条件);
                }

                // A 最低票金额 of 0 or less turns this check off. Otherwise the counted amount must
                // reach it.
                if (oMarketingItem.最低票金额 > deci_最低票金额)
                    return oMarketingItem.促销项名称 + "没有达到最低票金额！";
            }

            //2 单日买赠次数上限
            if (oMarketingItem.单日买赠次数限制 == 0) return "";

            //此商品的买赠信息
            string str_条件_买赠 = "促销项ID=" + oMarketingItem.促销项ID + " and 商品ID=" +
                o销售项.oNowLib.商品ID.ToString();
            // Needs this product's row in the promotion to convert units into times. A missing row
            // is an error.
            Parameters.o_Marketing_BuyGive oBuyGive = Parameters.biz_Marketing_BuyGive.Query_oByCond(str_条件_买赠);
            if (oBuyGive == null)
            {
                return oMarketingItem.促销项名称 + "没有检索到买赠信息！";
            }

            //当前销售价格信息
            decimal deci_当前买赠的次数 = o销售项.deci_数量 / oBuyGive.数量;//和为整数
            // Times are units divided by the per-bundle amount. For example, 6 units with 数量 3 is
            // 2 times, which must not exceed the daily limit.
            if (deci_当前买赠的次数 > oMarketingItem.单日买赠次数限制)
                return oMarketingItem.促销项名称 + "您一次买赠的总数超出了单日最大限制次数！";

            DateTime dtimeNow = CommonBiz.Get_时间();
            if (dtimeNow == DateTime.MinValue)
                return "连接数据库服务器失败，无法获知服务器时间！";

            // Units this customer already got today from posted tickets for the same promotion,
            // product and buy/gift type, converted to times. For example, with a limit of 3,
            // earlier sales of 6 units (2 times) plus 2 more times gives 4, which is refused.
            decimal deci_同一票类型及商品次数 =
                new Parameters.db_Piao_Out().QueryCount(
                    "顾客ID=" + o销售项.ID_顾客 + " and 促销项ID=" + oBuyGive.促销项ID + " and 商品ID=" + oBuyGive.商品ID
                    + " and 买品或赠品='" + oBuyGive.买品或赠品 + "'", dtimeNow);
            deci_同一票类型及商品次数 = deci_同一票类型及商品次数 / oBuyGive.数量;


            if (deci_同一票类型及商品次数 + deci_当前买赠的次数 > oMarketingItem.单日买赠次数限制)
                return oMarketingItem.促销项名称 + "，当天已经享受 " + oMarketingItem.单日买赠次数限制.ToString() + "次优惠！您已经享受过：" + deci_同一票类型及商品次数;

            return "";
        }

        /// <summary>
        /// 销售项 - 特价条件：特价商品属性对应的特价价格（零售）
        /// </summary>
        /// <param name="o销售项"> 销售项 </param>
        /// <param name="oGoods"> 商品 </param>
        /// <param name="Is_检查特价购买数量"> 是否检查特价购买数量 </param>
        /// <param name="oCustomerL"> 零售顾客 </param>
        /// <param name="int_票ID"> 票ID </param>
        private static string IsOk_特价条件(o_销售项 o销售项, Parameters.o_Goods oGoods,
            bool Is_检查特价购买数量, Parameters.o_Customer_L oCustomerL, int int_票ID)
        {
            // Only special-price lines are checked. Any other line passes.
            if (o销售项.type_销售标示 != Parameters.Type_销售标识.限时特价促销_特价)
                return "";

            string str_Err = IsOk_促销条件(o销售项.oMarketing_Item, oCustomerL);
            if (str_Err != "") return str_Err;

            //如果是特价
            string cond = "促销项ID=" + o销售项.oMarketing_Item.促销项ID.ToString() + " and 商品ID=" + o销售项.oNowLib.商品ID.ToString();
            // Reads the promotion's special-price row for this product. Its batch, cost, price and
            // daily limit are compared with the line below.
            Parameters.o_Marketing_Promote oMarketProm = Parameters.biz_Marketing_Promote.Query_oByCond(cond);

            // A non-empty batch ties the special price to one batch and cost. A line from another
            // batch, or at another cost, must be refreshed.
            if (oMarketProm.批号 != "")
            {
                if (oMarketProm.进价 != o销售项.deci_进价 || oMarketProm.批号 != o销售项.oNowLib.批号)
                {
                    return oGoods.品名 + "可用于此特价的批号已经变化，请刷新商品数据！";
                }
            }

            // The line price must equal the stored special price exactly.
            if (oMarketProm.特价 != o销售项.deci_现价)
                return oGoods.品名 + "的特价价格与数据库中的不一致，请刷新商品数据！";

            if (Is_检查特价购买数量)
            {
                // A daily limit of 0 or less means no quantity limit.
                if (oMarketProm.单日购买数量限制 > 0)
                {
                    if (o销售项.deci_数量 > oMarketProm.单日购买数量限制)
                        return oGoods.品名 + "超过单日购买数量限制！";

                    // Counts this product under this promotion on this customer's tickets other
                    // than the current one.
                    string strCond = "票ID <> " + int_票ID.ToString()
                        + " and 商品ID=" + oMarketProm.商品ID
                        + " and 促销项ID=" + oMarketProm.促销项ID
                        + " and 顾客ID=@p0";
                    // @p0 is bound to the retail customer's ID, so this branch needs oCustomerL.
                    decimal deci_商品销售数量 = new Parameters.db_Zhang_Out_Edit().Get_商品销售数(strCond, oCustomerL.顾客ID);
                    if (deci_商品销售数量 > oMarketProm.单日购买数量限制)
                        return "此顾客购买的 " + oGoods.品名 + "超过单日购买数量限制！";

                    DateTime dtimeNow = CommonBiz.Get_时间();
                    if (dtimeNow == DateTime.MinValue)
                        return "连接数据库服务器失败，无法获知服务器时间！";

                    // Counts what this customer already bought today on posted tickets under this
                    // special price, using the server time read just above.
                    cond = "顾客ID=" + oCustomerL.顾客ID
                        + " and 商品ID=" + oMarketProm.商品ID
                        + " and 促销项ID=" + oMarketProm.促销项ID
                        + " and type_销售标示=" + (int)Parameters.Type_销售标识.限时特价促销_特价;
                    deci_商品销售数量 = new Parameters.db_Piao_Out().QueryCount(cond, dtimeNow);

                    // Today's earlier purchases plus this line must not exceed the limit. For
                    // example, a limit of 5, 3 already bought and 3 more gives 6, which is
                    // refused.
                    if (deci_商品销售数量 + o销售项.deci_数量 > oMarketProm.单日购买数量限制)
                    {
                        return oGoods.品名 + "此顾客还可购买 " + oMarketProm.单日购买数量限制 + " 件！"
                            + "您已购买 " + deci_商品销售数量;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// 批发销售政策 - 指定顾客/所属行政级别/客户机构（批发）
        /// </summary>
        /// <param name="oGoods"> 商品 </param>
        /// <param name="oCustomerP"> 批发顾客 </param>
        public static string IsOk_销售政策条件_批发(Parameters.o_Goods oGoods, Parameters.o_Customer_P oCustomerP)
        {
            // Reads the sale-policy rows for the product. With no rows, the product may be sold to
            // any wholesale customer.
            System.Data.DataSet ds = Parameters.biz_SalePolicy.QueryBycond(
                "商品ID=" + oGoods.商品ID.ToString()
                );

            if (ds == null || ds.Tables[0] == null || ds.Tables[0].Rows.Count < 1) return "";

            System.Data.DataView dv = new System.Data.DataView(ds.Tables[0]);

            //指定顾客
            dv = new System.Data.DataView(ds.Tables[0]);
            // A row naming this customer allows the sale at once and skips the region and
            // institution checks.
            dv.RowFilter = "销售顾客ID =" + oCustomerP.顾客ID;
            if (dv.Count > 0) return "";

            //行政级别
            if (oCustomerP.所属区域 != "")
            {
                dv = new System.Data.DataView(ds.Tables[0]);
                dv.RowFilter = "销售顾客ID = 0";
                if (dv.Count > 0)
                {
                    dv = new System.Data.DataView(ds.Tables[0]);
                    dv.RowFilter = "行政级别='" + oCustomerP.所属区域 + "'";
                    if (dv.Count < 1)
                        return oCustomerP.顾客名称 + " 的行政级别不允许销售的商品：" + oGoods.品名 + "！";
                }
            }

            //客户机构
            if (oCustomerP.客户机构 != "")
            {
                dv = new System.Data.DataView(ds.Tables[0]);
                dv.RowFilter = "销售顾客ID = 0 and 行政级别 =''";
                if (dv.Count > 0)
                {
                    dv = new System.Data.DataView(ds.Tables[0]);
                    dv.RowFilter = "客户机构='" + oCustomerP.客户机构 + "'";
                    if (dv.Count < 1)
                        return oCustomerP.顾客名称 + " 的客户机构不允许销售商品：" + oGoods.品名 + "！";
                }
            }

            return "";
        }

        /// <summary>
        /// 最低限价（零售 批发）
        /// </summary>
        /// <param name="oGoods"> 商品 </param>
        /// <param name="deci_Price"> 售价 </param>
        public static string IsOk_高于最低限价(Parameters.o_Goods oGoods, decimal deci_Price)
        {
            if (oGoods == null)
                return "待检查的 商品是否高于最低限价策略中的最低限价 时 商品对象为空！";

            // Only a price strictly below the stored limit is refused. A price equal to the limit
            // passes.
            decimal deci = new Parameters.db_PriceLimit().Get_限价价格(oGoods.商品ID.ToString());
            if (deci > deci_Price)
                return oGoods.品名 + "《低于最低限价出售》，您没有权限！";

            return "";
        }

        /// <summary>
        /// 售价高低于进价（零售 批发）
        /// </summary>
        /// <param name="oGoods"> 商品 </param>
        /// <param name="deci_进价"> 进价 </param>
        /// <param name="deci_售价"> 售价 </param>
        public static string IsOk_商品售价高于进价(Parameters.o_Goods oGoods, decimal deci_进价, decimal deci_售价)
        {
            string str_ = "";
            // A price equal to cost passes. A price of 0 is treated as giving goods away, and the
            // message wording changes to match.
            if (deci_售价 < deci_进价)
            {
                // With the right, the operator is asked OK/Cancel, with Cancel as the default
                // button. Cancel turns the question into a save failure.
                if (bl__低于进价销售权)
                {
                    str_ = deci_售价 == 0 ? oGoods.品名 + "您确认【赠货】出去吗？" : oGoods.品名 + "您确认【低于进价格】销售吗？";

                    if (
                        System.Windows.Forms.MessageBox.Show(
                        str_,
                        "提示",
                        System.Windows.Forms.MessageBoxButtons.OKCancel,
                        System.Windows.Forms.MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button2
                        ) == System.Windows.Forms.DialogResult.Cancel
                        )
                        return oGoods.品名 + "您不满意低于进价的价格，导致保存失败！";
                }
                else if (!bl__低于进价销售权)
                {
                    str_ = deci_售价 == 0 ? oGoods.品名 + "禁止【赠货】出去，您没有权限！" : oGoods.品名 + "禁止【低于进价】销售，您没有权限！";

                    return oGoods.品名 + str_;
                }
            }

            return "";
        }

        /// <summary>
        /// 售价控制 -> 价格 -> 提示信息（批发）
        /// </summary>
        /// <param name="oGoods"> 商品 </param>
        /// <param name="deci_进价"> 进价 </param>
        /// <param name="deci_售价"> 售价 </param>
        private static string return_商品售价低于进价_提示信息(Parameters.o_Goods oGoods, decimal deci_进价, decimal deci_售价)
        {
            string str_ = "";
            // Same condition as IsOk_商品售价高于进价 with the right held, but the question text is
            // returned instead of shown, so the whole-ticket check can ask once for all lines.
            if (deci_售价 < deci_进价)
            {
                if (bl__低于进价销售权)
                {
                    str_ = deci_售价 == 0 ? oGoods.品名 + "您确认【赠货】出去吗？" : oGoods.品名 + "您确认【低于进价格】销售吗？";
                    return str_;
                }
            }

            return "";
        }

        /// <summary>
        /// 售价控制 -> 价格 -> 错误信息（批发）
        /// </summary>
        /// <param name="oGoods"> 商品 </param>
        /// <param name="deci_进价"> 进价 </param>
        /// <param name="deci_售价"> 售价 </param>
        private static string return_商品售价低于进价_错误信息(Parameters.o_Goods oGoods, decimal deci_进价, decimal deci_售价)
        {
            string str_ = "";
            // The refusing half of IsOk_商品售价高于进价. It returns the error only when the operator
            // lacks the below-cost right and shows no dialog.
            if (deci_售价 < deci_进价)
            {
                if (!bl__低于进价销售权)
                {
                    str_ = deci_售价 == 0 ? oGoods.品名 + "禁止【赠货】出去，您没有权限！" : oGoods.品名 + "禁止【低于进价】销售，您没有权限！";
                    return oGoods.品名 + str_;
                }
            }

            return "";
        }

        /// <summary>
        /// 批发价 中标零供价、统一价
        /// </summary>
        /// <param name="type_售价来源"> 售价来源 </param>
        /// <param name="oGoods"> 商品 </param>
        /// <param name="str_批号"> 批号 </param>
        /// <param name="deci_进价"> 进价 </param>
        /// <param name="deci_批发价"> 批发价 </param>
        /// <param name="is_带票"> 是否带票 </param>
        private static string IsOk_批发价限价_批次or统一(
            Parameters.Type_售价来源 type_售价来源, Parameters.o_Goods oGoods,
            string str_批号, decimal deci_进价, decimal deci_批发价, bool is_带票)
        {
            //零供
            if (
                type_售价来源 == Parameters.Type_售价来源.去DB查_正常价_改后 ||
                type_售价来源 == Parameters.Type_售价来源.去DB查_正常价_改后_无税价
                )
            {
                // Batch-price sources look up a floor for this product, batch and cost. The bool
                // argument picks the taxed or tax-free floor to match the invoice flag.
                decimal deci = 0;
                string cond = "商品ID=" + oGoods.商品ID.ToString() + " and 批号='" + str_批号 +
                    "' and 价格小于等于=" + deci_进价.ToString();

                if (is_带票)
                {
                    deci = new Parameters.db_GoodsPrice_P().Select批发限价(cond, true);
                    if (deci_批发价 < deci)
                        return oGoods.品名 + "批发价低于批号限价，您没有权限！";
                }
                else
                {
                    deci = new Parameters.db_GoodsPrice_P().Select批发限价(cond, false);
                    if (deci_批发价 < deci)
                        return oGoods.品名 + "无税批发价低于批号限价，您没有权限！";
                }
            }

            //统一
            if (
                type_售价来源 == Parameters.Type_售价来源.统一_正常售价 ||
                type_售价来源 == Parameters.Type_售价来源.统一_无税售价
                )
            {
                // Uniform-price sources compare with the product's own uniform floors: the taxed
                // one when an invoice goes with the sale, the tax-free one otherwise.
                if (is_带票)
                {
                    if (deci_批发价 < oGoods.统一批发价限价)
                        return oGoods.品名 + "批发价低于批号限价，您没有权限！";
                }
                else
                {
                    if (deci_批发价 < oGoods.统一无税批发价限价)
                        return oGoods.品名 + "无税批发价低于批号限价，您没有权限！";
                }
            }
            return "";
        }
        /// <summary>
        /// 批发禁止低于售价
        /// </summary>
        /// <param name="deci_售价">操作的批发的商品</param>
        /// <param name="oGoos">商品</param>
        /// <param name="oNowLib">批发的商品在经销机构下的库存</param>
        /// <param name="Is_带票">是否带票</param>
        /// <param name="oCustomer_P">批发商品购买者</param>
        public static string IsOk_禁止低于售价_批发版(decimal deci_售价, Parameters.o_Goods oGoos,
            Parameters.o_NowLib oNowLib, bool Is_带票, Parameters.o_Customer_P oCustomer_P)
        {
            if (bl_低于售价销售权_批发版) return "";

            // The normal price is computed again the same way as for pricing (history, batch or
            // uniform in wholesale). Anything strictly below it is refused.
            decimal deci = Get_商品销售价_正常_decimal(oNowLib, oGoos, Is_带票, oCustomer_P);
            if (deci_售价 < deci)
            {
                return oGoos.品名 + "禁止【低于销售价】销售，您没有权限！";
            }

            return "";
        }
        #endregion

        /// <summary>
        /// 得到一个 o销售项 根据不同条件。
        /// </summary>
        /// <param name="oNowLib"> 商品位置 </param>
        /// <param name="oGoods"> 商品 </param>
        /// <param name="oCustomer_L"> 零售顾客 </param>
        /// <param name="oCustomer_P"> 批发顾客 </param>
        /// <param name="Is_销售带票"> 是否带票 </param>
        /// <param name="Is_强制取非特价价格"> 是否强制取非特价价格 </param>
        /// <returns> Info_销售项_价格相关 </returns>
        private static Info_销售项_价格相关 Get_销售项_价格相关(Parameters.o_NowLib oNowLib, Parameters.o_Goods oGoods,
            Parameters.o_Customer_L oCustomer_L, Parameters.o_Customer_P oCustomer_P,
            bool Is_销售带票, bool Is_强制取非特价价格)
        {
            Info_销售项_价格相关 Info_价格_得到 = null;

            // In retail a matching timed special wins unless non-special pricing is forced. Its 原价
            // is set to the normal price, so a special of 8 against a normal 10 carries 售价 8 and
            // 原价 10.
            if (Frame.global_Set.ShopType == Frame.Type_Shop.零售 && !Is_强制取非特价价格)
            {
                Info_价格_得到 = Get_商品销售价_特价_零售(oNowLib, oCustomer_L);
                if (Info_价格_得到 != null)
                {
                    Info_销售项_价格相关 oInfo2 = Get_商品销售价_正常_Info(oNowLib, oGoods, Is_销售带票, oCustomer_P);
                    Info_价格_得到._Price_原价 = oInfo2._Price_售价;

                    return Info_价格_得到;
                }
            }

            // Get_商品销售价_正常_Info always returns an object in the shown code, so the null return is
            // not reached in practice.
            Info_价格_得到 = Get_商品销售价_正常_Info(oNowLib, oGoods, Is_销售带票, oCustomer_P);
            if (Info_价格_得到 == null) return null;

            // Before any discount, 原价 and 售价 are equal. A discount later lowers only 售价.
            Info_价格_得到._Price_原价 = Info_价格_得到._Price_售价;

            if (Frame.global_Set.ShopType == Frame.Type_Shop.零售)
            {
                // The "折扣价格" setting applies a rebate factor, and "会员价" swaps in a member price.
                // Any other value leaves the normal retail price.
                if (Frame.global_Set.str_会员_零售价折扣or会员价 == "折扣价格")
                {
                    Parameters.o_Rebate oRebate = null;

                    if (oGoods.折扣分类ID > 0) oRebate = Get_商品销售价_折扣_零售(
                            oGoods.折扣分类ID, oCustomer_L
                            );

                    if (oRebate != null && oRebate.折扣 != 1)
                    {
                        Info_价格_得到._Price_售价 = Info_价格_得到._Price_售价 *
                            oRebate.折扣;
                        Info_价格_得到._Is_积分 = (oRebate.是否积分 == 1 ? true : false);
                        Info_价格_得到._type_销售标示 = Parameters.Type_销售标识.零售_折扣价;
                        Info_价格_得到._商品ID = oNowLib.商品ID;
                        Info_价格_得到._oRebate = oRebate;
                    }
                    else if (oRebate != null && oRebate.折扣 == 1)
                    {
                        Info_价格_得到._Is_积分 = (oRebate.是否积分 == 1 ? true : false);
                    }
                }
                else if (Frame.global_Set.str_会员_零售价折扣or会员价 == "会员价")
                {
                    Info_价格_得到 = Get_会员价_Info(Info_价格_得到, oGoods, oCustomer_L);
                }

                // The default retail customer never earns points, whatever the pricing path set.
                // oCustomer_L must be non-null in this retail branch.
                if (oCustomer_L.是否默认顾客 == 1) Info_价格_得到._Is_积分 = false;
            }

            return Info_价格_得到;
        }

        /// <summary>
        /// 获取商品会员价
        /// </summary>
        /// <param name="Info_价格_原"> 原价格信息 </param>
        /// <param name="oGoods"> 商品 </param>
        /// <param name="oCustomerL"> 零售顾客 </param>
        private static Info_销售项_价格相关 Get_会员价_Info(Info_销售项_价格相关 Info_价格_原, Parameters.o_Goods oGoods,
            Parameters.o_Customer_L oCustomerL)
        {
            // Works on a copy so the untouched original can be returned when no member price
            // applies.
            Info_销售项_价格相关 Info_价格_new = new Info_销售项_价格相关();
            Info_价格_new._Is_积分 = Info_价格_原._Is_积分;
            Info_价格_new._oRebate = Info_价格_原._oRebate;
            Info_价格_new._Price_售价 = Info_价格_原._Price_售价;
            Info_价格_new._Price_原价 = Info_价格_原._Price_原价;
            Info_价格_new._type_销售标示 = Info_价格_原._type_销售标示;
            Info_价格_new._促销项ID = Info_价格_原._促销项ID;
            Info_价格_new._商品ID = Info_价格_原._商品ID;
            Info_价格_new._售价来源 = Info_价格_原._售价来源;
            // If the customer's type is not found, the copy is returned with the original price
            // and flag.
            Parameters.o_CustomerType o_customtype = Parameters.biz_CustomerType.Query_oByCond(
                "id=" + Frame.DataType.string_from_obj(oCustomerL.会员等级));
            if (o_customtype != null)
            {
                string cond = "商品ID=" + Info_价格_new._商品ID.ToString();
                cond += " and 店铺ID=" + Frame.global_Set.iShopID.ToString();
                Parameters.o_GoodsPrice_L oGoodsPrice_L = Parameters.biz_GoodsPrice_L.Query_oByCond(cond);
                //判断是不是会员价
                string bp = o_customtype.会员价;
                // The shop's local price row is tried first. The customer type's 会员价 text picks
                // one of four columns.
                if (oGoodsPrice_L != null)
                {
                    if (bp == "会员价1")
                    {
                        Info_价格_new._Price_售价 = oGoodsPrice_L.会员价1;
                        Info_价格_new._售价来源 = Parameters.Type_售价来源.会员价1_本地价格;
                    }
                    else if (bp == "会员价2")
                    {
                        Info_价格_new._Price_售价 = oGoodsPrice_L.会员价2;
                        Info_价格_new._售价来源 = Parameters.Type_售价来源.会员价2_本地价格;
                    }
                    else if (bp == "会员价3")
                    {
                        Info_价格_new._Price_售价 = oGoodsPrice_L.会员价3;
                        Info_价格_new._售价来源 = Parameters.Type_售价来源.会员价3_本地价格;
                    }
                    else if (bp == "会员价4")
                    {
                        Info_价格_new._Price_售价 = oGoodsPrice_L.会员价4;
                        Info_价格_new._售价来源 = Parameters.Type_售价来源.会员价4_本地价格;
                    }
                }

                // Falls back to the public product price when there is no local row or the local
                // price is 0. A 会员价 value outside the four names keeps the original price.
                if (oGoodsPrice_L == null || Info_价格_new._Price_售价 == 0)
                {
                    if (bp == "会员价1")
                    {
                        Info_价格_new._Price_售价 = oGoods.会员价1;
                        Info_价格_new._售价来源 = Parameters.Type_售价来源.会员价1_公共库价格;
                    }
                    else if (bp == "会员价2")
                    {
                        Info_价格_new._Price_售价 = oGoods.会员价2;
                        Info_价格_new._售价来源 = Parameters.Type_售价来源.会员价2_公共库价格;
                    }
                    else if (bp == "会员价3")
                    {
                        Info_价格_new._Price_售价 = oGoods.会员价3;
                        Info_价格_new._售价来源 = Parameters.Type_售价来源.会员价3_公共库价格;
                    }
                    else if (bp == "会员价4")
                    {
                        Info_价格_new._Price_售价 = oGoods.会员价4;
                        Info_价格_new._售价来源 = Parameters.Type_售价来源.会员价4_公共库价格;
                    }
                }

                // Once a customer type is found, the line is flagged as a discount sale and points
                // follow the type's 是否积分, even when the price itself did not change.
                Info_价格_new._type_销售标示 = Parameters.Type_销售标识.零售_折扣价;
                Info_价格_new._Is_积分 = o_customtype.是否积分 == 1 ? true : false;

                // A member price of 0 is treated as unset, and the original info is returned.
                if (Info_价格_new._Price_售价 == 0)
                {
                    return Info_价格_原;
                }
            }
            return Info_价格_new;
        }

        /// <summary>
        /// 获取销售价格
        /// </summary>
        /// <param name="oNowLib"> 库存 </param>
        /// <param name="oGoods"> 商品 </param>
        /// <param name="Is_销售带票"> 是否带票 </param>
        /// <param name="oCustomer_P"> 批发顾客 </param>
        /// <returns>Info_销售项_价格相关</returns>
        private static Info_销售项_价格相关 Get_商品销售价_正常_Info(Parameters.o_NowLib oNowLib,
            Parameters.o_Goods oGoods, bool Is_销售带票, Parameters.o_Customer_P oCustomer_P)
        {
            // Defaults are a retail list-price line with points, priced from the public library.
            // Wholesale and local rules below overwrite these as they apply.
            string strCond_商品ID = "商品ID=" + oGoods.商品ID.ToString();

            Info_销售项_价格相关 Info_价格_得到 = new Info_销售项_价格相关();
            Info_价格_得到._type_销售标示 = Parameters.Type_销售标识.零售_零售价;
            Info_价格_得到._Is_积分 = true;
            Info_价格_得到._商品ID = oGoods.商品ID;

            Info_价格_得到._售价来源 = Parameters.Type_售价来源.零售价格_公共库;

            // In retail the public 零售价 is used unless the shop has a local price row, which then
            // overrides it.
            if (Frame.global_Set.ShopType == Frame.Type_Shop.零售)
            {
                Info_价格_得到._Price_售价 = oGoods.零售价;
            }

            if (Frame.global_Set.ShopType == Frame.Type_Shop.零售)
            {
                strCond_商品ID = strCond_商品ID + " and 店铺ID=" + Frame.global_Set.iShopID.ToString();
                Parameters.o_GoodsPrice_L oGoodsPrice_L = Parameters.biz_GoodsPrice_L.Query_oByCond(strCond_商品ID);
                if (oGoodsPrice_L != null)
                {
                    Info_价格_得到._Price_售价 = oGoodsPrice_L.零售价;
                    Info_价格_得到._售价来源 = Parameters.Type_售价来源.零售价格_本地;
                }
            }

            // Wholesale lines never earn points. A stored history price for this customer wins
            // when the history-price option is on.
            if (Frame.global_Set.ShopType == Frame.Type_Shop.批发)
            {
                Info_价格_得到._Is_积分 = false;

                Parameters.o_HistoryPrice oHistoryPrice = null;
                if (Frame.global_Set.Is_启用历史价销售_批发 && oCustomer_P != null)
                {
                    string strCond_历史价格 = "商品ID = " + oGoods.商品ID + " and 顾客ID = " + oCustomer_P.顾客ID.ToString()
                        + " and 销售类型 = '" + Frame.Type_Shop.批发.ToString() + "'";

                    oHistoryPrice = Parameters.biz_HistoryPrice.Query_oByCond(strCond_历史价格);
                }

                if (oHistoryPrice != null)
                {
                    Info_价格_得到._Price_售价 = oHistoryPrice.购买价格;
                    // The history price is used as it is in both invoice modes. Only the recorded
                    // source shows whether it counts as taxed or tax-free.
                    Info_价格_得到._售价来源 = Is_销售带票 ? Parameters.Type_售价来源.去DB查_正常价_改后 : Parameters.Type_售价来源.去DB查_正常价_改后_无税价;
                }
                else
                {
                    // With no stock row and no history price, the wholesale price stays 0 and the
                    // source stays at its retail default.
                    if (oNowLib != null)
                    {
                        strCond_商品ID = strCond_商品ID + " and 批号= '" + oNowLib.批号 +
                            "' and 价格小于等于 =" + oNowLib.实际进价;

                        // A price row for this batch and cost gives the batch price. Otherwise the
                        // product's uniform price is used. Either way, the tax-free column
                        // replaces the taxed one when no invoice goes with the sale.
                        Parameters.o_GoodsPrice_P oGoodsPrice_P = Parameters.biz_GoodsPrice_P.Query_oByCond(strCond_商品ID);
                        if (oGoodsPrice_P != null)
                        {
                            Info_价格_得到._Price_售价 = oGoodsPrice_P.批发价;
                            Info_价格_得到._售价来源 = Parameters.Type_售价来源.去DB查_正常价_改后;

                            if (!Is_销售带票)
                            {
                                Info_价格_得到._Price_售价 = oGoodsPrice_P.无税批发价;
                                Info_价格_得到._售价来源 = Parameters.Type_售价来源.去DB查_正常价_改后_无税价;
                            }
                        }
                        else
                        {
                            Info_价格_得到._Price_售价 = oGoods.批发价;
                            Info_价格_得到._售价来源 = Parameters.Type_售价来源.统一_正常售价;

                            if (!Is_销售带票)
                            {
                                Info_价格_得到._Price_售价 = oGoods.无税批发价;
                                Info_价格_得到._售价来源 = Parameters.Type_售价来源.统一_无税售价;
                            }
                        }
                    }
                }
            }

            return Info_价格_得到;
        }

        /// <summary>
        /// 获得商品的销售价格
        /// </summary>
        /// <param name="oNowLib"> 库存 </param>
        /// <param name="oGoods"> 商品 </param>
        /// <param name="Is_带票"> 是否带票 </param>
        /// <param name="oCustomer_P"> 批发顾客 </param>
        /// <returns> decimal </returns>
        public static decimal Get_商品销售价_正常_decimal(Parameters.o_NowLib oNowLib,
            Parameters.o_Goods oGoods, bool Is_带票, Parameters.o_Customer_P oCustomer_P)
        {
            Info_销售项_价格相关 oPrice = Get_商品销售价_正常_Info(oNowLib, oGoods, Is_带票, oCustomer_P);

            // Returns only the price number. It is 0 if the info were null.
            return oPrice != null ? oPrice._Price_售价 : 0;
        }

        /// <summary>
        /// 得到商品的特价价格
        /// </summary>
        /// <param name="oNowLib"> 库存 </param>
        /// <param name="oCustomer_L"> 零售顾客 </param>
        /// <returns> Info_销售项_价格相关 </returns>
        private static Info_销售项_价格相关 Get_商品销售价_特价_零售(Parameters.o_NowLib oNowLib,
            Parameters.o_Customer_L oCustomer_L)
        {
            // Special prices apply only to retail shops with a known customer. Otherwise null
            // means "no special" to the caller.
            if (Frame.global_Set.ShopType != Frame.Type_Shop.零售) return null;

            if (oCustomer_L == null) return null;

            // Level 0 when the customer's type is not found, as in IsOk_促销条件.
            string cl_顾客会员等级 = "0";
            string iCustomer_L_CustomType = oCustomer_L.会员等级.ToString();

            Parameters.o_CustomerType oCustType = Parameters.biz_CustomerType.Query_oByID(iCustomer_L_CustomType);
            if (oCustType != null) cl_顾客会员等级 = oCustType.等级.ToString();

            DateTime now = CommonBiz.Get_时间();
            if (now == DateTime.MinValue)
                return null;

            // Specials for member levels up to the customer's own level qualify, limited to this
            // shop and product. Batch, cost and server time are passed separately to the query.
            string str_查询语句 = "等级 <= " + cl_顾客会员等级
                + " and 店铺ID = " + Frame.global_Set.iShopID.ToString()
                + " and 商品ID = " + oNowLib.商品ID.ToString();

            System.Data.DataSet ds = Parameters.biz_Marketing_Promote.Query_促销项_特价(
                str_查询语句, oNowLib.批号, oNowLib.实际进价.ToString(), now);

            if (ds == null) return null;

            Info_销售项_价格相关 Info_价格 = new Info_销售项_价格相关();
            Info_价格._商品ID = oNowLib.商品ID;
            // Only the first returned row is used for the price, points flag and promotion ID.
            Info_价格._Price_售价 = Frame.DataType.strToDecimal(ds.Tables[0].Rows[0]["特价"].ToString());
            Info_价格._type_销售标示 = Parameters.Type_销售标识.限时特价促销_特价;
            Info_价格._Is_积分 = (ds.Tables[0].Rows[0]["是否积分"].ToString() == "是" ? true : false);
            Info_价格._促销项ID = Frame.DataType.int_from_obj(ds.Tables[0].Rows[0]["促销项ID"]);
            Info_价格._售价来源 = Parameters.Type_售价来源.限时特价;

            return Info_价格;
        }

        /// <summary>
        /// 获取商品销售价_折扣
        /// </summary>
        /// <param name="int_折扣等级"> 折扣等级 </param>
        /// <param name="oCustomer_L"> 零售顾客 </param>
        private static Parameters.o_Rebate Get_商品销售价_折扣_零售(int int_折扣等级, Parameters.o_Customer_L oCustomer_L)
        {
            if (oCustomer_L == null) return null;

            DateTime now = CommonBiz.Get_时间();
            if (now == DateTime.MinValue) return null;

            // The global member days apply unless the shop record sets its own 活动日 list.
            string strSaleDays = Frame.global_Set.sVipDays;
            Parameters.o_Shop oShop = Parameters.biz_Shop.Query_oByID(Frame.global_Set.iShopID.ToString());
            if (oShop != null && oShop.活动日 != "") strSaleDays = oShop.活动日;

            string[] active_dates = strSaleDays.Split(',');
            // "100" stays when today is not an activity day and becomes "1" when it is. The rebate
            // query below matches 活动日 against that value.
            string today = "100";
            for (int i = 0; i < active_dates.Length; i++)
            {
                string str_活动日 = active_dates[i];

                // When the day type contains "选择", list values 1–7 mean Monday–Sunday, checked
                // against the database date. Otherwise they are days of the month checked against
                // server time. For example, "1,15" matches on the 15th.
                if (Frame.global_Set.sVipDays_Type.Contains("选择"))
                {
                    if (Frame.global_Set.Database_Date.DayOfWeek == DayOfWeek.Monday && str_活动日 == "1")
                    {
                        today = "1";
                        break;
                    }
                    else if (Frame.global_Set.Database_Date.DayOfWeek == DayOfWeek.Tuesday && str_活动日 == "2")
                    {
                        today = "1";
                        break;
                    }
                    else if (Frame.global_Set.Database_Date.DayOfWeek == DayOfWeek.Wednesday && str_活动日 == "3")
                    {
                        today = "1";
                        break;
                    }
                    else if (Frame.global_Set.Database_Date.DayOfWeek == DayOfWeek.Thursday && str_活动日 == "4")
                    {
                        today = "1";
                        break;
                    }
                    else if (Frame.global_Set.Database_Date.DayOfWeek == DayOfWeek.Friday && str_活动日 == "5")
                    {
                        today = "1";
                        break;
                    }
                    else if (Frame.global_Set.Database_Date.DayOfWeek == DayOfWeek.Saturday && str_活动日 == "6")
                    {
                        today = "1";
                        break;
                    }
                    else if (Frame.global_Set.Database_Date.DayOfWeek == DayOfWeek.Sunday && str_活动日 == "7")
                    {
                        today = "1";
                        break;
                    }
                }
                else
                {
                    string str_日期 = now.Day.ToString();
                    if (str_日期 == str_活动日)
                    {
                        today = "1";
                        break;
                    }
                }
            }

            // Finds the enabled rebate for the customer's member level, the product's discount
            // class and today's activity value.
            string strCond = "会员等级=" + oCustomer_L.会员等级 + " and 折扣等级="
                + int_折扣等级 + " and 是否启用='是' and 活动日=" + today;

            Parameters.o_Rebate oRebate = Parameters.biz_Rebate.Query_oByCond(strCond);

            return oRebate;
        }
        #endregion

        #region 对外调用接口
        #region 方法
        /// <summary>
        /// 得到库存的价格_零售：用于 退货点击查询的时候消去特价
        /// </summary>
        /// <param name="oNowLib"> 库存 </param>
        /// <param name="oGoods"> 商品 </param>
        /// <param name="oCustomer_L"> 零售顾客 </param>
        /// <param name="oCustomer_P"> 批发顾客 </param>
        /// <param name="Is_销售带票"> 是否带票 </param>
        /// <param name="Is_强制非特价"> 是否强制非特价价格 </param>
        /// <returns> Info_销售项_价格相关 </returns>
        public static Info_销售项_价格相关 Get_售价(Parameters.o_NowLib oNowLib, Parameters.o_Goods oGoods,
            Parameters.o_Customer_L oCustomer_L, Parameters.o_Customer_P oCustomer_P, bool Is_销售带票, bool Is_强制非特价)
        {
            // Public access to the full pricing rules. Passing true drops timed specials, for
            // example when a return query should not show special prices.
            return Get_销售项_价格相关(oNowLib, oGoods,
                oCustomer_L, oCustomer_P, Is_销售带票, Is_强制非特价);
        }
        #endregion

        #region 1  构建 os_销售项
        #region 零售
        /// <summary>
        /// 根据不同的条件 构建 销售项集合
        /// </summary>
        /// <param name="oNowlib"> 库存 </param>
        /// <param name="oCustomer_L"> 零售顾客 </param>
        /// <param name="oCustomer_P"> 批发顾客 </param>
        /// <param name="Is_销售带票"> 是否带票 </param>
        /// <param name="Is_强制非特价"> 是否强制非特价价格 </param>
        /// <returns>os_销售项</returns>
        public static os_销售项 new_os_销售项_单品(
            Parameters.o_NowLib oNowlib, Parameters.o_Customer_L oCustomer_L,
           Parameters.o_Customer_P oCustomer_P, bool Is_销售带票, bool Is_强制非特价)
        {
            // Public entry for building a retail or wholesale single-item sale from a stock row.
            return create_os销售项_单品(oNowlib, oCustomer_L, oCustomer_P, Is_销售带票, Is_强制非特价);
        }
        #endregion

        #region 批发
        /// <summary>
        /// 返回某商品的批发价格（顾客在系统中存在历史价格时会得到历史价格）
        /// </summary>
        /// <param name="oCustomer_P"> 批发顾客 </param>
        /// <param name="oGoods"> 商品 </param>
        public static o_销售项 new_os_销售项_单品(Parameters.o_Customer_P oCustomer_P, Parameters.o_Goods oGoods)
        {
            // The stock object holds only the product ID, so no batch-price row is found by batch.
            // Pricing falls to history, or to the outcome of the empty-batch query.
            Parameters.o_NowLib oNowlib = new Parameters.o_NowLib();
            oNowlib.商品ID = oGoods.商品ID;

            // Priced for wholesale with no retail customer, tax-free (false) and specials forced
            // off.
            Info_销售项_价格相关 oInfo = Biz_销售策略.Get_销售项_价格相关(oNowlib, oGoods, null, oCustomer_P, false, true);

            o_销售项 oRet = new o_销售项(oNowlib, null, oCustomer_P, oGoods, oInfo);

            return oRet;
        }
        #endregion
        #endregion

        #region 零售、批发 -> 票尾 添加一行票尾
        /// <summary>
        /// 单品： zhang -> 构建一个 o销售项
        /// </summary>
        /// <param name="oZhangOutEdit"> 待转换的 单据 </param>
        /// <param name="int_顾客ID"> 商品顾客ID </param>
        public static os_销售项 new_os_销售项_单品(Parameters.o_Zhang_Out_Edit oZhangOutEdit, int int_顾客ID)
        {
            // Rebuilds an item from a saved ticket line without validation.
            return create_os销售项_单品(oZhangOutEdit, int_顾客ID);
        }
        #endregion

        #region 每行单品或几行买赠符合标准
        /// <summary>
        /// 单品： 验证一个 o销售项
        /// </summary>
        /// <param name="o销售项"> 待验证的 单据 </param>
        /// <param name="oCustomerL"> 零售顾客 </param>
        /// <param name="oCustomerP"> 批发顾客 </param>
        /// <param name="Is_销售带票"> 是否带票 </param>
        /// <returns> 销售项是否符合保存、销售条件 string </returns>
        public static string Check_单品保存_非买赠(o_销售项 o销售项,
            Parameters.o_Customer_L oCustomerL, Parameters.o_Customer_P oCustomerP, bool Is_销售带票)
        {
            // Validates a single non-buy-give item against the current prices, stock and
            // permissions. An empty string means it may be saved.
            return Checking_o销售项(o销售项, oCustomerL, oCustomerP, Is_销售带票);
        }

        /// <summary>
        /// 买赠：构建并验证买赠销售项
        /// </summary>
        /// <param name="oMarketingItem"> 促销项 </param>
        /// <param name="deci_礼包数量"> 买赠几次 </param>
        /// <param name="oCustomerL"> 零售顾客 </param>
        /// <param name="oCustomerP"> 批发顾客 </param>
        /// <param name="Is_销售带票"> 是否带票 </param>
        /// <returns> 销售项 os_销售项 </returns>
        public static os_销售项 Check_单品保存_买赠(Parameters.o_Marketing_Item oMarketingItem,
            decimal deci_礼包数量, Parameters.o_Customer_L oCustomerL,
            Parameters.o_Customer_P oCustomerP, bool Is_销售带票)
        {
            // Builds and checks a whole buy-give bundle in one step. A non-empty StrErr on the
            // result means it must not be added.
            return create_os销售项_买赠(
                oMarketingItem, deci_礼包数量, oCustomerL, oCustomerP, Is_销售带票);
        }
        #endregion

        #region 验证当前整单 销售项 是否计算正常。包括 -> 整单 退货
        /// <summary>
        /// 保存前： 当前填写 票尾 的有效性进行最终的验证
        /// </summary>
        /// <param name="oPiaoOutEdit"> 整单数据 </param>
        /// <param name="oCustomerL"> 零售顾客 </param>
        /// <param name="oCustomerP"> 批发顾客 </param>
        /// <returns>商品库存是否足够</returns>
        public static string Check_PiaoOutEdit(Parameters.o_Piao_Out_Edit oPiaoOutEdit,
            Parameters.o_Customer_L oCustomerL, Parameters.o_Customer_P oCustomerP)
        {
            // Final whole-ticket check before saving. It may show one confirmation dialog, and an
            // empty string means the ticket may be saved.
            return Checking_PiaoOutEdit(oPiaoOutEdit, oCustomerL, oCustomerP);
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
