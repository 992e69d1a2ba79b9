/*
 * Static business checks for a pharmacy trading system. Before purchase, sales, order and transfer
 * documents go ahead, these methods check partner and staff certificate dates, per-partner variety
 * lists, business-scope drug categories, storage conditions and stock, reading records through the
 * biz_/db_ query classes and global_Set switches. The per-document checks load the header, the
 * partner and the lines, then call the shared scope and variety checks line by line and stop at
 * the first failure. Results come back in one of two ways: a bool after a MessageBox has been
 * shown, or a reason string where "" means pass. The class also builds SQL filter fragments for
 * product lookup, computes retail points, price floors and package counts, and claims or releases
 * busy locks on documents through biz_BusyState.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Parameters;
using Frame;
using System.Runtime.CompilerServices;

namespace Common
{
    public static class CommonBiz
    {
        /// <summary>
        /// 开单时判断品种控制（采购版）
        /// </summary>
        /// <param name="oSupplier"></param>
        /// <param name="int_供货方人员ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsOk_品种控制(o_Supplier oSupplier, int int_供货方人员ID,int int_商品ID)
        {
            // Purchase-side variety check for one product. A nonzero 供货方人员ID must resolve to a
            // person record whose filing and authorisation end dates, where set, are not before
            // the database date. DateTime.MinValue marks an unset date, and that test is then
            // skipped. Each failure shows a box and returns false. An ID of 0 skips the person
            // checks entirely and leaves oZiZhi null.
            o_ZiZhi oZiZhi = null;

            if (int_供货方人员ID != 0)
            {
                oZiZhi = biz_ZiZhi.Query_oByID(int_供货方人员ID.ToString());
                if (oZiZhi == null)
                {
                    MessageBox.Show("未找到指定供货方人员：" + int_供货方人员ID.ToString());
                    return false;
                }

                if (oZiZhi.备案结束日期 != DateTime.MinValue)
                {
                    if (oZiZhi.备案结束日期 < global_Set.Database_Date)
                    {
                        MessageBox.Show("供货方人员备案结束日期过期，不允许交易");
                        return false;
                    }
                }

                if (oZiZhi.授权结束日期 != DateTime.MinValue)
                {
                    if (oZiZhi.授权结束日期 < global_Set.Database_Date)
                    {
                        MessageBox.Show("供货方人员授权结束日期过期，不允许交易");
                        return false;
                    }
                }
            
            }


            // Variety control applies when either the supplier or the resolved person has 品种控制 =
            // 1. The product must then appear in the supplier-goods table. With person 12 the
            // condition reads like 供应商ID=5 and 商品ID=88 and 供应商人员ID=12, so a row registered for
            // another person does not count. Without a person, only the supplier and product must
            // match.
            if (oSupplier.品种控制==1|| (oZiZhi!=null && oZiZhi.品种控制==1))
            {
                string sqlCond="供应商ID="+oSupplier.供应商ID.ToString()+" and "+
                "商品ID="+int_商品ID.ToString();
                
                if(int_供货方人员ID!=0)
                    sqlCond+=" and "+"供应商人员ID=" + int_供货方人员ID.ToString();

                o_Supplier_Goods  oSupplier_Goods=biz_Supplier_Goods.Query_oByCond(sqlCond);
                if (oSupplier_Goods == null)
                {
                    MessageBox.Show("该品种不在《供应商品种对照表》中");
                    return false;
                }

            }

            return true;
        }

        /// <summary>
        ///下载时判断品种控制（销售版）
        /// </summary>
        /// <param name="oCustomer_P"></param>
        /// <param name="oZiZhi"></param>
        /// <param name="int_商品ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string IsOk_品种控制_原因(o_Customer_P oCustomer_P, o_ZiZhi oZiZhi, int int_商品ID)
        {
            // Sales-side counterpart that returns the first failing reason instead of showing it.
            // This lets batch callers such as check_允许生成销售单 collect a reason per line; "" means
            // the product passes. It receives the person object rather than an ID, so it never
            // reports a missing person. A null oZiZhi skips both the date checks and the person
            // filter.
            if (oZiZhi != null)
            {
                if (oZiZhi.备案结束日期 != DateTime.MinValue)
                {
                    if (oZiZhi.备案结束日期 < global_Set.Database_Date)
                    {
                        return "下载人员备案结束日期过期，不允许交易";
                    }
                }

                if (oZiZhi.授权结束日期 != DateTime.MinValue)
                {
                    if (oZiZhi.授权结束日期 < global_Set.Database_Date)
                    {
                        return "下载人员授权结束日期过期，不允许交易";
                    }
                }
            }


            // The mapping lookup is keyed by 顾客ID and 商品ID. When a person is given, it is narrowed
            // further by oZiZhi.人员ID, so a customer-level row alone does not satisfy a
            // person-specific order.
            if (oCustomer_P.品种控制 == 1 || (oZiZhi != null && oZiZhi.品种控制 == 1))
            {
                string sqlCond = "顾客ID=" + oCustomer_P.顾客ID.ToString() + " and " +
                "商品ID=" + int_商品ID.ToString();

                if (oZiZhi != null)
                    sqlCond += " and " + "客户人员ID=" + oZiZhi.人员ID.ToString();

                o_Customer_P_goods oCustomer_P_goods = biz_Customer_P_goods.Query_oByCond(sqlCond);
                if (oCustomer_P_goods == null)
                {
                    return "该品种不在《下游药店品种对照表》中";
                }
            }


            if (global_Set.is_医疗机构诊疗科目控制)
            { 
            }


            return "";
        }

        /// <summary>
        /// 开单时判断品种控制（销售版）
        /// </summary>
        /// <param name="oCustomer_P"></param>
        /// <param name="oZiZhi"></param>
        /// <param name="int_商品ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsOk_品种控制(o_Customer_P oCustomer_P, o_ZiZhi oZiZhi, int int_商品ID)
        {
            // Wraps the reason-returning check for interactive use: a nonempty reason is shown in
            // a box and becomes false.
            string str_tmp = IsOk_品种控制_原因(oCustomer_P, oZiZhi, int_商品ID);
            if (str_tmp != "")
            {
                MessageBox.Show(str_tmp);
                return false;
            }

            return true;
        }

         

        /// <summary>
        ///判断草稿销售票销售控制、GSP控制
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsOk_Gsp控制_草稿销售票(int int_销售票ID_草稿)
        {
            // Retail shops skip every check here and pass. Otherwise the draft header, its
            // customer and its lines are loaded in that order. Any missing record shows a box and
            // returns false before the line checks start.
            if (global_Set.ShopType == Type_Shop.零售) return true;

            o_Piao_Out_Edit oPiao_Out_Edit = biz_Piao_Out_Edit.Query_oByID(int_销售票ID_草稿.ToString());
            if (oPiao_Out_Edit == null)
            {
                MessageBox.Show("未找到指定销售票ID：" + int_销售票ID_草稿);
                return false;
            }

            o_Customer_P oCustomerP = biz_Customer_P.Query_oByID(oPiao_Out_Edit.顾客ID.ToString());

            if (oCustomerP == null)
            {
                MessageBox.Show("未找到指定顾客ID：" + oPiao_Out_Edit.顾客ID);
                return false;
            }


            os_Zhang_Out_Edit os_Zhang_Out_Edit = biz_Zhang_Out_Edit.Query_osByCond("销售票ID="+oPiao_Out_Edit.销售票ID);
            if(os_Zhang_Out_Edit==null)
            {
                MessageBox.Show("未找到指定销售票ID："+oPiao_Out_Edit.销售票ID);
                return false;
            }


            // A person is looked up only when 客户人员ID is nonzero. If none is set, or the lookup
            // finds nothing, oZiZhi stays null and every person-level check below is skipped. The
            // customer certificate check runs once for the whole document and may already show its
            // own warning boxes.
            o_ZiZhi oZiZhi=null;
            if (oPiao_Out_Edit.客户人员ID != 0)
                oZiZhi = biz_ZiZhi.Query_oByID(oPiao_Out_Edit.客户人员ID.ToString());
            if (!Check_批发顾客有效性检测(oCustomerP))
            {
                return false;
            }
          
            // Each line runs, in order, variety control, customer scope, person scope,
            // own-enterprise and operator scope, then the stock record's lock flag. The first
            // failure ends the whole document, so later lines are not examined and only one
            // message appears.
            foreach (o_Zhang_Out_Edit oZhang_Out_Edit in os_Zhang_Out_Edit.objs)
            {
                if (!IsOk_品种控制(oCustomerP, oZiZhi, oZhang_Out_Edit.商品ID)) return false;

                if (!isHave_经营范围控制权(oCustomerP, oZhang_Out_Edit.商品ID))
                {
                    MessageBox.Show("客户药店经营范围控制类型中不包括该药品分类,不允许交易");
                    return false;
                }

                if (oZiZhi != null)
                {
                    if (!isHave_经营范围控制权(oZiZhi, oZhang_Out_Edit.商品ID))
                    {
                        MessageBox.Show("客户人员经营范围控制类型中不包括该药品分类,不允许交易");
                        return false;
                    }
                }

                if (!isHave_经营范围控制权_本企业_操作员(oZhang_Out_Edit.商品ID))
                {
                    MessageBox.Show("本企业的　经营范围或　操作员岗位经营范围中的经营范围类型　不包括该药品分类\r\n　　请在[系统设置]→[00企业设置]　或　[系统设置]→[01岗位管理]中设置正确的药品分类");
                    return false;
                }

                o_NowLib oNowLib = biz_NowLib.Query_oByID(oZhang_Out_Edit.库存ID.ToString());
                if (oNowLib == null)
                {
                    MessageBox.Show("未找到指定库存ID：" + oZhang_Out_Edit.库存ID);
                    return false;
                }
                // A stock record with 锁定 = 1 blocks the document even when every GSP check on that
                // line passed.
                if (oNowLib.锁定 == 1)
                {
                    MessageBox.Show("明细有已锁定的商品，系统不允许修改");
                    return false;
                }

            }

            return true;
        }

        

        /// <summary>
        /// 开单前判断销售策略
        /// </summary>
        /// <param name="piaoOrder">订单票</param>
        /// <param name="zhangList">当前需要处理</param>
        /// <param name="msg"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataSet check_允许生成销售单(o_Piao_Out_Order piaoOrder, System.Collections.Generic.List<o_Zhang_Out_Order> zhangList, ref string msg)
        {
            o_Customer_P oCustomerP;
            o_ZiZhi oZiZhi;

            // Screens order lines before a sales document is generated. Unlike the interactive
            // checks, it shows no boxes itself. A missing customer, a missing person or an empty
            // line list sets msg and returns null at once.
            oCustomerP = biz_Customer_P.Query_oByID(piaoOrder.顾客ID.ToString());
            if (oCustomerP == null)
            {
                msg = "没有找到指定顾客";
                return null;
            }

            oZiZhi = biz_ZiZhi.Query_oByID(piaoOrder.客户人员ID.ToString());
            if (oZiZhi == null)
            {
                msg = "没有找到客户经办人";
                return null;
            }

            if (zhangList == null || zhangList.Count == 0)
            {
                msg = "订单帐为空";
                return null;
            }

            // Maps 订单帐ID to the first reason that line failed. Every Add is followed by continue
            // or break, so each line adds at most one entry. An 订单帐ID that occurs twice in
            // zhangList and fails both times makes Dictionary.Add throw.
            var dic_not = new Dictionary<int, string>();//记录未通过的订单帐
            foreach (var zhang in zhangList)
            {
                o_Goods goods = biz_Goods.Query_oByID(zhang.商品ID.ToString());
                if (goods == null)
                {
                    dic_not.Add(zhang.订单帐ID, "本地商品信息未同步");
                    continue;
                }

                if (!isHave_经营范围控制权(oCustomerP, zhang.商品ID))
                {
                    dic_not.Add(zhang.订单帐ID, "客户药店经营范围控制类型中不包括该药品分类,不允许交易");
                    continue;
                }
                if (!isHave_经营范围控制权(oZiZhi, zhang.商品ID))
                {
                    dic_not.Add(zhang.订单帐ID, "客户人员经营范围控制类型中不包括该药品分类,不允许交易");
                    continue;
                }
                if (!isHave_经营范围控制权_本企业_操作员(zhang.商品ID))
                {
                    dic_not.Add(zhang.订单帐ID, "本企业的　经营范围或　操作员岗位经营范围中的经营范围类型　不包括该药品分类\r\n　　请在[系统设置]→[00企业设置]　或　[系统设置]→[01岗位管理]中设置正确的药品分类");
                    continue;
                }


                // Variety control and the person's dates are tested through the reason-returning
                // form, after the scope checks, so its text lands in the dictionary unchanged.
                string str_原因 = CommonBiz.IsOk_品种控制_原因(oCustomerP, oZiZhi, zhang.商品ID);
                if (str_原因 != "")
                {
                    dic_not.Add(zhang.订单帐ID, str_原因);
                    continue;
                }

                // The order's 是否带票 equal to "是" is passed as the invoice flag to the wholesale
                // price rule. Any nonempty result is recorded as a fixed price message, not the
                // rule's own text.
                string str_售价 = Biz_销售策略.IsOk_禁止低于售价_批发版(zhang.售价, goods, null, piaoOrder.是否带票 == "是", oCustomerP);
                if (str_售价 != "")
                {
                    dic_not.Add(zhang.订单帐ID, "批发价＜售价，不允许出库");
                    continue;
                }

                string sql = "(a.商品ID=" + zhang.商品ID + ")";

                db_NowLib oDb_NowLib = new db_NowLib();

                // Stock for this product is read for the current shop in wholesale-out query mode.
                // When no rows come back, the line is rejected with the no-stock reason.
                DataSet oDataSet = oDb_NowLib.Get_商品及库存(sql, Frame.global_Set.iShopID,Type_库存查询条件.批发出  ,global_Set.is_禁用库存商品显示数量);

                if (oDataSet != null && oDataSet.Tables[0].Rows.Count != 0)
                {
                    // The outstanding quantity is drawn from stock rows in query order, and each
                    // batch drawn from is price-checked against its own 实际进价. For example, 30
                    // outstanding over batches of 20 and 50 takes 20 then 10, checks both batches,
                    // and stops before a third. Only the batches actually used can reject the
                    // line. Quantity still outstanding after the last row adds no reason.
                    decimal dec_remind = zhang.未完成数量;

                    // Stock rows that cannot be loaded, or that have zero quantity, are skipped.
                    // The first batch whose 实际进价 makes the sale price fail records the reason and
                    // ends the scan for this line; so does a fully covered quantity.
                    foreach (DataRow oRow in oDataSet.Tables[0].Rows)
                    {
                        if (dec_remind <= 0) break;
                        o_NowLib nowLib = biz_NowLib.Query_oByID(Frame.DataType.string_from_obj(oRow["库存ID"]));
                        if (nowLib == null) continue;
                        if (nowLib.数量 == 0) continue;

                        decimal dec_tmp = (dec_remind > nowLib.数量) ? nowLib.数量 : dec_remind;
                        dec_remind = dec_remind - dec_tmp;

                        string msg_tmp = Biz_销售策略.IsOk_商品售价高于进价(goods, nowLib.实际进价, zhang.售价);
                        if (msg_tmp != "")
                        {
                            dic_not.Add(zhang.订单帐ID, msg_tmp);
                            break;
                        }
                    }
                }
                else
                {
                    dic_not.Add(zhang.订单帐ID, "没有可供销售的库存");
                    continue;
                }
            }

            // Rejected lines are fetched back as full order rows in one call, by joining their IDs
            // into a list such as 101,105. Each returned row gets a 处理意见 column holding that
            // line's reason, so the DataSet lists only failures.
            if (dic_not.Count != 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (var item in dic_not)
                {
                    sb.Append(item.Key.ToString() + ",");
                }
                var sqlCond = sb.ToString().TrimEnd(',');

                DataSet oDataSet = new db_Zhang_Out_Order().Select_销售帐By_帐ID(sqlCond);
                if (oDataSet == null)
                {
                    msg = "检查销售策略时出错";
                    return null;
                }
                oDataSet.Tables[0].Columns.Add("处理意见", typeof(string));
                foreach (DataRow oRow in oDataSet.Tables[0].Rows)
                {
                    int tmp_订单帐ID = DataType.int_from_obj(oRow["订单帐ID"]);
                    oRow["处理意见"] = dic_not[tmp_订单帐ID];
                }

                return oDataSet;
            }

            // null here, with msg untouched, means every line passed. Callers tell this apart from
            // the early error returns, which also return null, by reading msg.
            return null;
        }

        /// <summary>
        ///判断历史销售票销售控制、GSP控制
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsOk_Gsp控制_历史销售票(int int_销售票ID)
        {
            // Same sequence as the draft sales check, but over posted sales documents and their
            // lines read through biz_Piao_Out and biz_Zhang_Out. Retail shops again pass
            // unconditionally.
            if (global_Set.ShopType == Type_Shop.零售) return true;

            o_Piao_Out oPiao_Out = biz_Piao_Out.Query_oByID(int_销售票ID.ToString());
            if (oPiao_Out == null)
            {
                MessageBox.Show("未找到指定销售票ID：" + int_销售票ID);
                return false;
            }

            o_Customer_P oCustomerP = biz_Customer_P.Query_oByID(oPiao_Out.顾客ID.ToString());

            if (oCustomerP == null)
            {
                MessageBox.Show("未找到指定顾客ID：" + oPiao_Out.顾客ID);
                return false;
            }


            os_Zhang_Out os_Zhang_Out = biz_Zhang_Out.Query_osByCond("销售票ID=" + oPiao_Out.销售票ID);
            if (os_Zhang_Out == null)
            {
                MessageBox.Show("未找到指定销售票ID：" + oPiao_Out.销售票ID);
                return false;
            }


            o_ZiZhi oZiZhi = null;
            if (oPiao_Out.客户人员ID != 0)
                oZiZhi = biz_ZiZhi.Query_oByID(oPiao_Out.客户人员ID.ToString());
            if (!Check_批发顾客有效性检测(oCustomerP))
            {
                return false;
            }

            foreach (o_Zhang_Out oZhang_Out in os_Zhang_Out.objs)
            {
                if (!IsOk_品种控制(oCustomerP, oZiZhi, oZhang_Out.商品ID)) return false;

                if (!isHave_经营范围控制权(oCustomerP, oZhang_Out.商品ID))
                {
                    MessageBox.Show("客户药店经营范围控制类型中不包括该药品分类,不允许交易");
                    return false;
                }

                if (oZiZhi != null)
                {
                    if (!isHave_经营范围控制权(oZiZhi, oZhang_Out.商品ID))
                    {
                        MessageBox.Show("客户人员经营范围控制类型中不包括该药品分类,不允许交易");
                        return false;
                    }
                }

                if (!isHave_经营范围控制权_本企业_操作员(oZhang_Out.商品ID))
                {
                    MessageBox.Show("本企业的　经营范围或　操作员岗位经营范围中的经营范围类型　不包括该药品分类\r\n　　请在[系统设置]→[00企业设置]　或　[系统设置]→[01岗位管理]中设置正确的药品分类");
                    return false;
                }

                o_NowLib oNowLib = biz_NowLib.Query_oByID(oZhang_Out.库存ID.ToString());
                if (oNowLib == null)
                {
                    MessageBox.Show("未找到指定库存ID：" + oZhang_Out.库存ID);
                    return false;
                }
                if (oNowLib.锁定 == 1)
                {
                    MessageBox.Show("明细有已锁定的商品，系统不允许修改");
                    return false;
                }

            }

            return true;
        }

       /// <summary>
        /// 采购订单票Gsp控制
       /// </summary>
       /// <param name="int_采购票ID_草稿"></param>
       /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Check_Gsp控制_采购订单票(int int_采购票ID_草稿)
        {
            // Purchase-order check that returns a reason string, "" on success. Header, supplier
            // and lines are loaded first, and a missing record returns a not-found message.
            o_Piao_In_Order oPiao_In_Order = biz_Piao_In_Order.Query_oByID(int_采购票ID_草稿.ToString());
            if (oPiao_In_Order == null)
            {
                return ("未找到指定采购票ID：" + int_采购票ID_草稿.ToString());
            }

            o_Supplier oSupplier = biz_Supplier.Query_oByID(oPiao_In_Order.供应商ID.ToString());

            if (oSupplier == null)
            {
                return ("未找到指定供应商ID：" + oPiao_In_Order.供应商ID);
            }

            os_Zhang_In_Order os_Zhang_In = biz_Zhang_In_Order.Query_osByCond("采购票ID="+int_采购票ID_草稿.ToString());
            if (os_Zhang_In == null)
            {
                return ("未找到指定采购票ID：");
            }

            o_ZiZhi oZiZhi = null;
            if (oPiao_In_Order.供货方人员ID != 0)
                oZiZhi = biz_ZiZhi.Query_oByID(oPiao_In_Order.供货方人员ID.ToString());

            // A certificate failure becomes a returned reason only when Is_启用证照过期禁止出入库 is on.
            // Otherwise the boxes already shown by Check_供应商有效性检测 are the only effect, and the
            // line checks continue.
            if (!Check_供应商有效性检测(oSupplier))
            {
                if (global_Set.Is_启用证照过期禁止出入库)
                {
                    return ("有效性检测-所选供应商已超过证照有效期");
                }
            }

            foreach (o_Zhang_In_Order oZhang_In in os_Zhang_In.objs)
            {
                // IsOk_品种控制 shows its own box on failure, including failures on the person's
                // dates. The fixed variety message returned here is used whatever the cause. Scope
                // checks follow for the supplier, the supplier person (only when resolved) and the
                // own enterprise and operator, and the first failure is returned.
                if (!IsOk_品种控制(oSupplier, oPiao_In_Order.供货方人员ID, oZhang_In.商品ID))
                {
                    return("品种控制-该品种不在《供应商品种对照表》中");
                }
                if (!isHave_经营范围控制权(oSupplier, oZhang_In.商品ID))
                {
                    return("供应商经营范围控制权-所选中的供应商经营范围中不包括该药品分类");
                }
                if (oZiZhi != null)
                {
                    if (!isHave_经营范围控制权(oZiZhi, oZhang_In.商品ID))
                    {
                        return("供应商人员经营范围控制权-所选中的供应商下的经办人经营范围中不包括该药品分类");
                    }
                }
                if (!isHave_经营范围控制权_本企业_操作员(oZhang_In.商品ID))
                {
                    return("始营品种经营范围或操作员经营范围控制权-本企业的　经营范围或　操作员岗位经营范围中的经营范围类型　不包括该药品分类\r\n　　请在[系统设置]→[00企业设置]　或　[系统设置]→[01岗位管理]中设置正确的药品分类");
                }
            }

            return "";
        }

        /// <summary>
        /// 历史采购票Gsp控制
        /// </summary>
        /// <param name="int_采购票ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Check_Gsp控制_历史采购票(int int_采购票ID)
        {
            // Posted purchase document version of the purchase-order check, reading biz_Piao_In
            // and biz_Zhang_In, with the same steps and messages.
            o_Piao_In oPiao_In = biz_Piao_In.Query_oByID(int_采购票ID.ToString());
            if (oPiao_In == null)
            {
                return ("未找到指定销售票ID：" + int_采购票ID.ToString());
            }

            o_Supplier oSupplier = biz_Supplier.Query_oByID(oPiao_In.供应商ID.ToString());

            if (oSupplier == null)
            {
                return ("未找到指定供应商ID：" + oPiao_In.供应商ID);
            }

            os_Zhang_In os_Zhang_In = biz_Zhang_In.Query_osByCond("采购票ID=" +int_采购票ID.ToString());
            if (os_Zhang_In == null)
            {
                return ("未找到指定采购票ID：");
            }

            o_ZiZhi oZiZhi = null;
            if (oPiao_In.供货方人员ID != 0)
                oZiZhi = biz_ZiZhi.Query_oByID(oPiao_In.供货方人员ID.ToString());

            if (!Check_供应商有效性检测(oSupplier))
            {
                if (global_Set.Is_启用证照过期禁止出入库)
                {
                    return ("有效性检测-所选供应商已超过证照有效期");
                }
            }

            foreach (o_Zhang_In oZhang_In in os_Zhang_In.objs)
            {
                if (!IsOk_品种控制(oSupplier, oPiao_In.供货方人员ID, oZhang_In.商品ID))
                {
                    return ("品种控制-该品种不在《供应商品种对照表》中");
                }
                if (!isHave_经营范围控制权(oSupplier, oZhang_In.商品ID))
                {
                    return ("供应商经营范围控制权-所选中的供应商经营范围中不包括该药品分类");
                }
                if (oZiZhi != null)
                {
                    if (!isHave_经营范围控制权(oZiZhi, oZhang_In.商品ID))
                    {
                        return ("供应商人员经营范围控制权-所选中的供应商下的经办人经营范围中不包括该药品分类");
                    }
                }
                if (!isHave_经营范围控制权_本企业_操作员(oZhang_In.商品ID))
                {
                    return ("始营品种经营范围或操作员经营范围控制权-本企业的　经营范围或　操作员岗位经营范围中的经营范围类型　不包括该药品分类\r\n　　请在[系统设置]→[00企业设置]　或　[系统设置]→[01岗位管理]中设置正确的药品分类");

                }
            }

            return "";
        }




        /// <summary>
        /// 草稿采购票Gsp控制
        /// </summary>
        /// <param name="int_采购票ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Check_Gsp控制_草稿采购票(int int_采购票ID)
        {
            // Draft purchase document version, reading biz_Piao_In_Edit and biz_Zhang_In_Edit,
            // with the same steps and messages.
            o_Piao_In_Edit oPiao_In = biz_Piao_In_Edit.Query_oByID(int_采购票ID.ToString());
            if (oPiao_In == null)
            {
                return ("未找到指定销售票ID：" + int_采购票ID.ToString());
            }

            o_Supplier oSupplier = biz_Supplier.Query_oByID(oPiao_In.供应商ID.ToString());

            if (oSupplier == null)
            {
                return ("未找到指定供应商ID：" + oPiao_In.供应商ID);
            }

            os_Zhang_In_Edit os_Zhang_In = biz_Zhang_In_Edit.Query_osByCond("采购票ID=" + int_采购票ID.ToString());
            if (os_Zhang_In == null)
            {
                return ("未找到指定采购票ID：");
            }

            o_ZiZhi oZiZhi = null;
            if (oPiao_In.供货方人员ID != 0)
                oZiZhi = biz_ZiZhi.Query_oByID(oPiao_In.供货方人员ID.ToString());

            if (!Check_供应商有效性检测(oSupplier))
            {
                if (global_Set.Is_启用证照过期禁止出入库)
                {
                    return ("有效性检测-所选供应商已超过证照有效期");
                }
            }

            foreach (o_Zhang_In_Edit oZhang_In in os_Zhang_In.objs)
            {
                if (!IsOk_品种控制(oSupplier, oPiao_In.供货方人员ID, oZhang_In.商品ID))
                {
                    return ("品种控制-该品种不在《供应商品种对照表》中");
                }
                if (!isHave_经营范围控制权(oSupplier, oZhang_In.商品ID))
                {
                    return ("供应商经营范围控制权-所选中的供应商经营范围中不包括该药品分类");
                }
                if (oZiZhi != null)
                {
                    if (!isHave_经营范围控制权(oZiZhi, oZhang_In.商品ID))
                    {
                        return ("供应商人员经营范围控制权-所选中的供应商下的经办人经营范围中不包括该药品分类");
                    }
                }
                if (!isHave_经营范围控制权_本企业_操作员(oZhang_In.商品ID))
                {
                    return ("始营品种经营范围或操作员经营范围控制权-本企业的　经营范围或　操作员岗位经营范围中的经营范围类型　不包括该药品分类\r\n　　请在[系统设置]→[00企业设置]　或　[系统设置]→[01岗位管理]中设置正确的药品分类");

                }
            }

            return "";
        }

 

        /// <summary>
        /// 本企业是否超过证照有效期
        /// 如果启用，--然后判断本企业证照有效期          
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string IsOk_本企业有效期检测()
        {
            // With the certificate-expiry switch off, this always passes. Otherwise the enterprise
            // record is read with condition 1=1, and only the business-licence date of the record
            // returned is compared with the database date.
            if (!global_Set.Is_启用证照过期禁止出入库) return "";

            o_Enterprise oEnterprise = biz_Enterprise.Query_oByCond(" 1=1");
            if (oEnterprise == null)
                return ("未设置过企业信息");
            if (oEnterprise.营业执照有效期 < global_Set.Database_Date)
                return ("企业的《营业执照》已过有效期，禁止操作");

            return "";
        }

        /// <summary>
        /// 判断经营控制权 外部调拨到门店
        /// </summary>
        /// <param name="oShop_到门店"></param>
        /// <param name="int_商品ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isHave_经营范围控制权_外部调拨到门店(o_Shop oShop_到门店, int int_商品ID)
        {
            // Unlike the customer, supplier and person overloads, a null destination shop fails
            // instead of passing. When scope control is switched off, every product passes.
            if (oShop_到门店 == null) return false;

            if (!global_Set.Is_开启入库和销售经营范围控制) return true;
            return return_is_经营范围控制权_private(oShop_到门店.药品分类IDs, int_商品ID);
        }

        /// <summary>
        /// 判断经营控制权 客户
        /// </summary>
        /// <param name="oCustomer"></param>
        /// <param name="int_商品ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isHave_经营范围控制权(o_Customer_P oCustomer, int int_商品ID)
        {
            // A null customer and a disabled scope switch both pass. Otherwise the product must
            // belong to one of the customer's allowed categories.
            if (oCustomer == null) return true;

            if (!global_Set.Is_开启入库和销售经营范围控制) return true;
            return return_is_经营范围控制权_private(oCustomer.药品分类IDs, int_商品ID);
        }

        /// <summary>
        /// 判断经营控制权 供应商
        /// </summary>
        /// <param name="oSupplier"></param>
        /// <param name="int_商品ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isHave_经营范围控制权(o_Supplier oSupplier, int int_商品ID)
        {
            if (oSupplier == null) return true;

            if (!global_Set.Is_开启入库和销售经营范围控制) return true;
            return return_is_经营范围控制权_private(oSupplier.药品分类IDs, int_商品ID);
        }

        /// <summary>
        /// 判断经营控制权 客户人员 供应商人员
        /// </summary>
        /// <param name="oZiZhi"></param>
        /// <param name="int_商品ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isHave_经营范围控制权(o_ZiZhi oZiZhi, int int_商品ID)
        {
            if (oZiZhi == null) return true;

            if (!global_Set.Is_开启入库和销售经营范围控制) return true;
            return return_is_经营范围控制权_private(oZiZhi.药品分类IDs, int_商品ID);
        }

        /// <summary>
        /// 私有函数 判断经营控制权 通用过程
        /// </summary>
        /// <param name="str_药品分类IDs"></param>
        /// <param name="int_商品ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool return_is_经营范围控制权_private(string str_药品分类IDs, int int_商品ID)
        {

            // Shared scope test. Surrounding commas are removed, so a stored list like ,3,7,
            // becomes 3,7 and can sit inside an SQL IN list; an empty list denies every product.
            // The product passes only when a goods row exists with that 商品ID and a 药品分类ID in the
            // list.
            str_药品分类IDs = str_药品分类IDs.Trim(',');

            if (str_药品分类IDs.Trim() == "") return false;

            string cond = "药品分类ID in (" + str_药品分类IDs + ") and 商品ID" + "=" + int_商品ID;
            o_Goods oGoods = biz_Goods.Query_oByCond(cond);

            if (oGoods == null) return false;

            return true;
        }

        /// <summary>
        /// 得到经营控制权 调库票
        /// </summary>
        /// <param name="str_药品分类IDs_到门店"></param>
        /// <param name="int_调库票ID_草稿"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string return_经营范围控制权_调库票_到门店(string str_药品分类IDs_到门店, int int_调库票ID_草稿)
        {
            return "";

        }

        /// <summary>
        /// 判断经营控制权 本企业、本操作员
        /// </summary>
        /// <param name="int_商品ID"></param>
        /// <returns></returns>
        /// 注意：商品的ID要正确，在销售业务上更要保证商品属性的正确
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isHave_经营范围控制权_本企业_操作员(int int_商品ID)
        {
            // Enterprise and operator scope for a product already in the goods table. The
            // enterprise list goes directly into an IN clause, and a missing enterprise record or
            // a blank list denies. When operator control is on, a non-null result from
            // db_Operator_FanWei counts as permission for the current operator.
            if (!global_Set.Is_开启入库和销售经营范围控制) return true;

            o_Enterprise oEnterprise = biz_Enterprise.Query_oByCond(" 1=1");
            if (oEnterprise == null) return false;
            if (oEnterprise.药品分类IDs.Trim()=="") return false;

            string cond = "商品ID" + "=" + int_商品ID + " and 药品分类ID" + " in ("
                + oEnterprise.药品分类IDs + ")";
            o_Goods oGoods = biz_Goods.Query_oByCond(cond);

            if (oGoods == null) return false;

            if (global_Set.is_启用操作员经营范围控制)
            {
                DataSet oDataSet = new db_Operator_FanWei().return_经营范围控制权_本操作员(int_商品ID);
                if (oDataSet == null) return false;
            }

            return true;
        }

        /// <summary>
        /// 判断经营控制权 本企业、本操作员
        /// </summary>
        /// <param name="goods"></param>
        /// <returns></returns>
        /// 注意：商品的ID要正确，在销售业务上更要保证商品属性的正确
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isHave_经营范围控制权_本企业_操作员_首营品种(o_G_Goods goods)
        {
            // Same rule for a first-business product, tested on its 商品分类ID by string matching
            // instead of a goods query. Both sides are wrapped in commas: the enterprise list 3,7
            // becomes ,3,7,. Category 7 matches because ,7, is present, while 17 does not, because
            // ,17, is absent.
            if (!global_Set.Is_开启入库和销售经营范围控制) return true;

            #region 本企业级
            o_Enterprise oEnterprise = biz_Enterprise.Query_oByCond(" 1=1");
            if (oEnterprise == null || (oEnterprise.药品分类IDs.Trim(',') == "")) return false;


            string enterpriseIDs = "," + oEnterprise.药品分类IDs + ",";

            if (!enterpriseIDs.Contains("," + goods.商品分类ID + ",")) { return false; }
            #endregion


            #region 操作员级
            // Operator scope uses the operator record keyed by sNowOperatorID. A missing record,
            // an empty list or category 0 denies.
            if (global_Set.is_启用操作员经营范围控制)
            {
                o_Operator_FanWei oOperator_FanWei = biz_Operator_FanWei.Query_oByID(global_Set.sNowOperatorID.ToString());
                if (oOperator_FanWei == null) return false;
                if (oOperator_FanWei.药品分类IDs == "") return false;
                if (goods.商品分类ID == 0) { return false; }

                string ctrlIDs = "," + oOperator_FanWei.药品分类IDs + ",";

                if (!ctrlIDs.Contains("," + goods.商品分类ID + ",")) { return false; }
            }
            #endregion

            return true;
        }


        /// <summary>
        /// 判断库存检查【入库】
        /// </summary>
        /// <param name="int_仓库ID"></param>
        /// <param name="int_商品ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string isOK_检查存储条件(int int_仓库ID, int int_商品ID)
        {

            // Storage-condition check for receiving a product into a warehouse; a missing
            // warehouse or product returns not-found text. A mismatch counts only when both sides
            // have a nonblank condition, and a 阴凉 product entering a 常温 warehouse is tolerated.
            o_Lib oLib = biz_Lib.Query_oByID(int_仓库ID.ToString());
            if (oLib == null)
                return("未找到指定仓库ID：" + int_仓库ID);

            o_Goods oGoods = biz_Goods.Query_oByID(int_商品ID.ToString());
            if (oGoods == null)
                return("未找到指定商品ID：" + int_商品ID);


            if (oGoods.储存条件.Trim() != "")
            {
                if (oLib != null && oLib.储存条件.Trim() != "")
                {
                    if (oGoods.储存条件 != oLib.储存条件)
                    {
                        if (oGoods.储存条件 == "阴凉" && oLib.储存条件 == "常温")
                        {
                            //如果商品库为阴凉区 允许 常温门店往来，避免开票不便
                        }
                        else
                        {
                            // When type_入库储存条件检查 is "警告", a mismatch only shows a box and the
                            // method still returns "", so the caller continues. Any other setting
                            // returns the text, so the caller blocks.
                            if (Frame.global_Set.type_入库储存条件检查=="警告")
                            {
                                MessageBox.Show("警告，" + oLib.储存条件 + "仓库中出现" + oGoods.储存条件 + "要求的商品");
                            }
                            else
                            {
                                return ("警告，" + oLib.储存条件 + "仓库中出现" + oGoods.储存条件 + "要求的商品");
                            }
                        }
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// 判断库存检查【入库】调库票ID
        /// </summary>
        /// <param name="int_调库票ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string isOK_检查存储条件_调库票ID(int int_调库票ID,string str_调入or退入)
        {
            // Transfer-document version. The consistency query returns "" or a message, and the
            // same 警告 setting decides whether the message is only shown (and "" returned) or
            // returned to block.
            string str_return = new db_Piao_To_Edit().Query_仓库存储条件_商品存储条件_一致性检测(int_调库票ID, str_调入or退入);
            if (str_return == "") return "";
            else
            {
                if (Frame.global_Set.type_入库储存条件检查 == "警告")
                {
                    MessageBox.Show(str_return);
                }
                else
                {
                    return str_return;
                }
            }

            return "";
        }

        /// <summary>
        /// 判断货位是否存在
        /// </summary>
        /// <param name="cb_货位"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Is_存在货位(MyComboBox cb_货位)
        {
            // With pre-set locations disabled, any text passes. Otherwise the typed text must
            // equal one of the combo's items. On failure a box is shown and focus returns to the
            // combo so the user can pick again.
            if (!global_Set.Allow_预先设置货位) return true;

            int int_index = cb_货位.Items.IndexOf(cb_货位.Text);
            if (int_index < 0)
            {
                MessageBox.Show("指定的货位不存在，请重新选择", "警告", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cb_货位.Focus();
                return false;
            }

            return true;
        }



        /// <summary>
        /// 判断能否结账
        /// </summary>
        /// <param name="ShopID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Is_已准备好结账(int ShopID)
        {

            // Returns true only when the shop's 结帐状态 is exactly 已结帐. Set_票忙状态 uses this to stop
            // business in a chain shop once it is ready to close accounts. A missing shop shows a
            // box and returns false.
            o_Shop oShop = biz_Shop.Query_oByID(ShopID.ToString());

            if (oShop == null)
            {
                MessageBox.Show("无法找到门店ShopID=" + ShopID.ToString());
                return false;
            }
            
            if (oShop.结帐状态 == "已结帐")
                return true;

            return false;
        }
        /// <summary>
        /// 如果库存不够则返回串
        /// </summary>
        /// <param name="int_库存ID"></param>
        /// <param name="str_品名"></param>
        /// <param name="deci_减少数量"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string check_NoLib_Enough(int int_库存ID, string str_品名, decimal deci_减少数量)
        {
            // Returns "" when stock suffices, otherwise a shortage message naming the product. The
            // sign of the quantity is dropped, so -8 is treated as 8, and with 5 in stock either
            // value gives a shortage. A missing stock record is also reported as a shortage,
            // without the F7 hint.
            string str_no = "";
            o_NowLib oNowLib = biz_NowLib.Query_oByID(int_库存ID.ToString());
            if (oNowLib == null)
            {
                str_no = str_no + str_品名 + "库存余额不足";
            }
            else
            {
                if (deci_减少数量 < 0)
                    deci_减少数量 = -deci_减少数量;

                if (oNowLib.数量 < deci_减少数量)
                {
                    str_no = str_no + str_品名 + "库存余额不足"+"\r\n请按[F7]在[销售动态库存]中检查该库存余额";
                }

            }
            return str_no;
        }



        /// <summary>
        /// 判断能否允许做出入库业务的供应商
        /// </summary>
        /// <param name="oSupplier"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Check_供应商有效性检测(o_Supplier oSupplier)
        {
            // Collects hard failures in Str_No and near-expiry notices in Str_Adv;
            // DateTime.MinValue means a date is unset and is ignored. A date before the database
            // date counts as expired. A date earlier than the database date plus i提前几天提醒证照过期 is a
            // reminder: with 30 reminder days, a licence ending in 10 days goes to Str_Adv.
            string Str_No = "";
            string Str_Adv = "";

            if (oSupplier.质管停用 == 1)
            {
                Str_No += "质管停用；";
            }

            if (DateTime.MinValue < oSupplier.许可证有效期 && oSupplier.许可证有效期.Date < global_Set.Database_Date)
            {
                Str_No += "《供应商许可证》：有效期已过；";
            }
            else if (DateTime.MinValue < oSupplier.许可证有效期 && oSupplier.许可证有效期 < global_Set.Database_Date.AddDays(global_Set.i提前几天提醒证照过期))
            {
                Str_Adv += "《供应商许可证》：证件有效期角日(" +oSupplier.许可证有效期.ToString("yyyy年M月d日") + ")：请尽快更新企业证照数据以备下次业务用";
            }

            if (DateTime.MinValue < oSupplier.营业执照有效期 && oSupplier.营业执照有效期.Date < global_Set.Database_Date)
            {
                Str_No += "《营业执照》：有效期已过；";
            }
            else if (DateTime.MinValue < oSupplier.营业执照有效期 && oSupplier.营业执照有效期 < global_Set.Database_Date.AddDays(global_Set.i提前几天提醒证照过期))
            {
                Str_Adv += "《营业执照》：证件有效期角日(" + oSupplier.营业执照有效期.ToString("yyyy年M月d日") + ")：请尽快更新企业证照数据以备下次业务用";
            }

            if (DateTime.MinValue < oSupplier.质保协议有效期 && oSupplier.质保协议有效期.Date < global_Set.Database_Date.Date)
            {
                Str_No += "《质量保证书等》：有效期已过；";
            }
            else if (DateTime.MinValue < oSupplier.质保协议有效期 && oSupplier.质保协议有效期 < global_Set.Database_Date.AddDays(global_Set.i提前几天提醒证照过期))
            {
                Str_Adv += "《质量保证书等》：证件有效期角日(" + oSupplier.质保协议有效期.ToString("yyyy年M月d日") + ")：请尽快更新企业证照数据以备下次业务用";
            }

            if (DateTime.MinValue < oSupplier.委托书有效期 && oSupplier.委托书有效期.Date < global_Set.Database_Date)
            {
                Str_No += "《企业法定代表人授权委托书》：有效期已过；";
            }
            else if (DateTime.MinValue < oSupplier.委托书有效期 && oSupplier.委托书有效期 < global_Set.Database_Date.AddDays(global_Set.i提前几天提醒证照过期))
            {
                Str_Adv += "《企业法定代表人授权委托书》：证件有效期角日(" + oSupplier.委托书有效期.ToString("yyyy年M月d日") + ")：请尽快更新企业证照数据以备下次业务用";
            }

            if (DateTime.MinValue < oSupplier.器械许可证有效期 && oSupplier.器械许可证有效期.Date < global_Set.Database_Date)
            {
                Str_No += "《企业器械许可证》：有效期已过。";
            }
            else if (DateTime.MinValue < oSupplier.器械许可证有效期 && oSupplier.器械许可证有效期 < global_Set.Database_Date.AddDays(global_Set.i提前几天提醒证照过期))
            {
                Str_Adv += "《企业器械许可证》：证件有效期角日(" + oSupplier.器械许可证有效期.ToString("yyyy年M月d日") + ")：请尽快更新企业证照数据以备下次业务用";
            }

            // Expired certificates always show a box but block only when Is_启用证照过期禁止出入库 is on.
            // Reminders are shown and never block. With the switch off, the method returns true
            // even after reporting expired papers.
            if (Str_No != "")
            {
                MessageBox.Show(oSupplier.名称 + ":发现如下证件已经失效\r\n" + Str_No, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (global_Set.Is_启用证照过期禁止出入库)
                    return false;
            }

            if (Str_Adv != "")
                MessageBox.Show(oSupplier.名称 + ":发现如下证件已经失效\r\n" + Str_Adv, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            return true;
        }


        /// <summary>
        /// 检查客户人员资质
        /// </summary>
        /// <param name="int_客户人员ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Check_人员资质(int int_客户人员ID)
        {
            // Person qualification check. A missing person, an expired filing or authorisation end
            // date, or 质管停用 = 1 each return a blocking reason, tested in that order.
            o_ZiZhi oZiZhi = biz_ZiZhi.Query_oByID(int_客户人员ID.ToString());
            if (oZiZhi == null)
            {
                return ("经营品种控制全时核查-未找到指定人员：" + int_客户人员ID.ToString());
            }

            if (oZiZhi.备案结束日期 != DateTime.MinValue)
            {
                if (oZiZhi.备案结束日期 < global_Set.Database_Date)
                {
                    return "下载人员备案结束日期过期，不允许交易";
                }
            }

            if (oZiZhi.授权结束日期 != DateTime.MinValue)
            {
                if (oZiZhi.授权结束日期 < global_Set.Database_Date)
                {
                    return "下载人员授权结束日期过期，不允许交易";
                }
            }

            if (oZiZhi.质管停用 == 1)
            {
                return "经营品种控制全时核查-　客户人员资质　财务停用，不允许销售";
            }

            // End dates not yet past but inside the reminder window only show a box and do not
            // block. With 30 reminder days and an end date 20 days ahead, the end date minus 30
            // days falls before the database date, so the warning appears.
            if (oZiZhi.备案结束日期!=DateTime.MinValue && oZiZhi.备案结束日期.AddDays(-global_Set.i提前几天提醒证照过期) < global_Set.Database_Date)
            {
                MessageBox.Show("客户人员:备案时间到期了,如果有必要，请立刻更新授权书内容\r\n\r\n如果超过有效期，则不允许开票，如何处理见F1帮助");
            }

            if (oZiZhi.授权结束日期 !=DateTime.MinValue&&oZiZhi.授权结束日期 .AddDays(-global_Set.i提前几天提醒证照过期) < global_Set.Database_Date )
            {
                MessageBox.Show("客户人员:授权时间到期了,如果有必要，请立刻更新授权书内容\r\n\r\n如果超过有效期，则不允许开票，如何处理见F1帮助");
            }
 
            return "";
        }
        




        /// <summary>
        /// 判断能否允许做出入库业务的顾客
        /// </summary>
        /// <param name="oCustomerP"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Check_批发顾客有效性检测(o_Customer_P oCustomerP)
        {
            // Customer counterpart of Check_供应商有效性检测, with the same Str_No/Str_Adv split, reminder
            // window and blocking switch; it checks the GSP certificate instead of the supplier
            // licence. A null customer shows a box and returns false regardless of the switch.
            if (oCustomerP == null)
            {
                MessageBox.Show("指定顾客不存在");
                return false;
            }
            string Str_No = "";
            string Str_Adv = "";
            
            if (oCustomerP.质管停用 == 1)
            {
                Str_No += "质管停用；";
            }

            if (DateTime.MinValue < oCustomerP.认证证书有效期 && oCustomerP.认证证书有效期.Date < global_Set.Database_Date)
            {
                Str_No += "《GSP许可证》：有效期已过；";
            }
            else if (DateTime.MinValue < oCustomerP.认证证书有效期 && oCustomerP.认证证书有效期 < global_Set.Database_Date.AddDays(global_Set.i提前几天提醒证照过期))
            {
                Str_Adv += "《GSP许可证》：证件有效期角日(" + oCustomerP.认证证书有效期.ToString("yyyy年M月d日") + ")：请尽快更新客户证照数据以备下次业务用";

            }

            if (DateTime.MinValue < oCustomerP.营业执照有效期 && oCustomerP.营业执照有效期.Date < global_Set.Database_Date)
            {
                Str_No += "《营业执照》：有效期已过；";
            }
            else if (DateTime.MinValue < oCustomerP.营业执照有效期 && oCustomerP.营业执照有效期 < global_Set.Database_Date.AddDays(global_Set.i提前几天提醒证照过期))
            {
                Str_Adv += "《营业执照》：证件有效期角日(" + oCustomerP.营业执照有效期.ToString("yyyy年M月d日") + ")：请尽快更新客户证照数据以备下次业务用";
            }

            if (DateTime.MinValue < oCustomerP.质保协议有效期 && oCustomerP.质保协议有效期.Date < global_Set.Database_Date)
            {
                Str_No += "《质量保证书等》：有效期已过；";
            }
            else if (DateTime.MinValue < oCustomerP.质保协议有效期 && oCustomerP.质保协议有效期 < global_Set.Database_Date.AddDays(global_Set.i提前几天提醒证照过期))
            {
                Str_Adv += "《质量保证书等》：证件有效期角日(" + oCustomerP.质保协议有效期.ToString("yyyy年M月d日") + ")：请尽快更新客户证照数据以备下次业务用";
            }

            if (DateTime.MinValue < oCustomerP.委托书有效期 && oCustomerP.委托书有效期.Date < global_Set.Database_Date)
            {
                Str_No += "《企业法定代表人授权委托书》：有效期已过；";
            }
            else if (DateTime.MinValue < oCustomerP.委托书有效期 && oCustomerP.委托书有效期 < global_Set.Database_Date.AddDays(global_Set.i提前几天提醒证照过期))
            {
                Str_Adv += "《企业法定代表人授权委托书》：证件有效期角日(" + oCustomerP.委托书有效期.ToString("yyyy年M月d日") + ")：请尽快更新客户证照数据以备下次业务用";
            }

            if (DateTime.MinValue < oCustomerP.器械许可证有效期 && oCustomerP.器械许可证有效期.Date < global_Set.Database_Date)
            {
                Str_No += "《企业器械许可证》：有效期已过。";
            }
            else if (DateTime.MinValue < oCustomerP.器械许可证有效期 && oCustomerP.器械许可证有效期 < global_Set.Database_Date.AddDays(global_Set.i提前几天提醒证照过期))
            {
                Str_Adv += "《企业器械许可证》：证件有效期角日(" + oCustomerP.器械许可证有效期.ToString("yyyy年M月d日") + ")：请尽快更新企业证照数据以备下次业务用";
            }

            if (Str_No != "")
            {
                MessageBox.Show(oCustomerP.顾客名称 + ":发现如下证件已经失效\r\n" + Str_No, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (global_Set.Is_启用证照过期禁止出入库)
                    return false;
            }

            if (Str_Adv != "")
            {
                MessageBox.Show(oCustomerP.顾客名称 + ":发现如下证件已经失效\r\n" + Str_Adv, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            
            return true;
        }


        /// <summary>
        /// 检查客户经营控制
        /// </summary>
        /// <param name="oCustomerP"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Check_批发顾客_销售控制(o_Customer_P oCustomerP)
        {
            // Returns the first blocking reason for selling to the customer, where any nonzero
            // flag counts as stopped. Both stop flags are tested together first, so a customer
            // stopped for both reasons gets one combined message.
            if (oCustomerP == null)
            {
                return "指定顾客不存在";
            }
            else if (oCustomerP.财务停用!=0 && oCustomerP.质管停用!=0)
            {
                return oCustomerP .顾客名称+"已被[顾客档案]管理为[财务停用][质管停用]，不允许销售给该顾客";
            }
            else if (oCustomerP.财务停用 !=0)
            {
                return oCustomerP.顾客名称 + "已被[顾客档案]管理为[财务停用]状态，不允许销售给该顾客";
            }
            else if (oCustomerP.质管停用 !=0)
            {
                return oCustomerP.顾客名称 + "已被[顾客档案]管理为[质管停用]状态，不允许销售给该顾客";
            }
            return "";
        }

        /// <summary>
        /// 检查供应商经营控制
        /// </summary>
        /// <param name="oSupplier"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Check_供应商_采购控制(o_Supplier oSupplier)
        {
            // Purchasing gate: a null supplier or a nonzero 质管停用 returns a reason, and "" means
            // the supplier may be used.
            if (oSupplier == null)
            {
                return "指定顾客不存在";
            }
            else if (oSupplier.质管停用 != 0)
            {
                return oSupplier.名称 + "已被[供应商档案]管理为[质管停用]状态，不允许采购该供应商";
            }
            return "";
        }

        //+零售
         [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal Compute_顾客积分_零售(o_Piao_Out_Edit oPiaoOut)
        {
            // Retail points for a draft sale. Under 统一积分规则, the sale total is divided by
            // JiFen_JinE, so 235 / 10 gives 23.5, and a zero JiFen_JinE throws
            // DivideByZeroException. Otherwise the per-discount-category total from the database
            // is used as is. The member-day multiplier is applied to either result.
            decimal dec_积分_有效计算数 = 0;
            if (global_Set.JiFen_Type == "统一积分规则")
            {
                decimal dec_有效计算数=new db_Piao_Out_Edit().get_销售票总金额_统一积分规则(oPiaoOut.销售票ID.ToString());
                
                dec_积分_有效计算数 = dec_有效计算数 / global_Set.JiFen_JinE;

            }
            else
            {
                dec_积分_有效计算数=new db_Piao_Out_Edit().get_销售票总积分_按折扣分类积分规则(oPiaoOut.销售票ID.ToString());
            }

            dec_积分_有效计算数 = Parameters.Biz_Common.Compute_会员日多倍积分(dec_积分_有效计算数);

            // JiFen_XiaoShu picks 0, 1 or 2 decimal places, and any other value falls through to
            // 0. After CommFun.To_四舍五入, Math.Ceiling raises the value at that precision: 12.31 at
            // one place becomes Ceiling(123.1)/10 = 12.4.
            if (global_Set.JiFen_XiaoShu == 0)
            {
                dec_积分_有效计算数 = CommFun.To_四舍五入(dec_积分_有效计算数, 0, "由进到舍");
                return Math.Ceiling(dec_积分_有效计算数);
            }
            if (global_Set.JiFen_XiaoShu == 1)
            {
                dec_积分_有效计算数 = CommFun.To_四舍五入(dec_积分_有效计算数, 1, "由进到舍");
                return Math.Ceiling(dec_积分_有效计算数*10)/10;
            }
            if (global_Set.JiFen_XiaoShu == 2)
            {
                dec_积分_有效计算数 = CommFun.To_四舍五入(dec_积分_有效计算数, 2, "由进到舍");
                return Math.Ceiling(dec_积分_有效计算数 * 100) / 100;
            }

            dec_积分_有效计算数 = CommFun.To_四舍五入(dec_积分_有效计算数, 0, "由进到舍");
            return Math.Ceiling(dec_积分_有效计算数);
 
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal Compute_批发价限价(decimal deci_进价, decimal deci_采购税点, bool is_采购带票)
        {
            // Wholesale price floor from purchase cost. With an invoiced purchase the cost already
            // includes tax and is the floor. Otherwise the tax point is added: cost 10 at 13 gives
            // 10 × 113 / 100 = 11.3.
            if (is_采购带票)
                return deci_进价;
            else
                return deci_进价 * (100 + deci_采购税点) / 100;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal Compute_无税批发限价(decimal deci_进价, decimal deci_采购税点, bool is_采购带票)
        {
            // Tax-free floor, the reverse case. An invoiced cost has the tax point removed, so 10
            // at 13 gives 8.7; a non-invoiced cost is used unchanged.
            if (is_采购带票)
                return deci_进价 * (100 - deci_采购税点) / 100;
            else
                return deci_进价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		public static decimal Compute_件数(o_Goods oGoods, decimal deci_数量) {
			// Converts a quantity to packages by dividing by 包装, so 25 with a 包装 of 10 gives 2.5.
			// A null product or a 包装 of 0 returns 0 instead of dividing.
			decimal deci_tmp = 0;

			if (oGoods!=null && oGoods.包装!=0) {
				deci_tmp = deci_数量/oGoods.包装;;				
			}
			return deci_tmp;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string SQLCond_商品输入码_条码(string strBianMa) {
			// Percent signs are removed so the input cannot widen the LIKE pattern, and single
			// quotes are doubled so the value stays inside its SQL string literal.
			strBianMa=strBianMa.Replace("%","");
			strBianMa=strBianMa.Replace("'","''");

			string str="";

			if (Frame.global_Set.is商品模糊查询)
			{
				// Each group of codes is joined with the 。 separator at both ends, and the pattern
				// is 。 followed by the input, so the input matches only at the start of some code.
				// For codes ABC and XYZ, the text 。ABC。XYZ。 matches XY but not BC. The groups are
				// ORed inside one bracket within a 商品ID IN subquery on View_S_Goods.
				str="商品ID in (select 商品ID from View_S_Goods where ('。' + convert(varchar(100),Isnull(Code_多用途码,'')) + '。' + convert(varchar(100),Isnull(Code_国标编码,'')) + '。' + convert(varchar(100),Isnull(Code_批准文号,'')) + '。'  like '%。"+strBianMa+"%'";
				
				str+= " or '。' + convert(varchar(100),Isnull(Code_拼音,'')) + '。' + convert(varchar(100),Isnull(Code_五笔,'')) + '。' + convert(varchar(100),Isnull(Code_注册证,'')) + '。' + convert(varchar(100),Isnull(Code_说明书,'')) + '。'  like '%。"+strBianMa+"%'";
				// With UseMultiCode, one further match runs over all codes joined together,
				// including 助记符. Otherwise 助记符 is tried on its own. Either branch ends the
				// condition by closing the group of matches and the subquery.
				if (Frame.global_Set.UseMultiCode)
				{
					str+=" or '。' + convert(varchar(100),Isnull(Code_多用途码,'')) + '。' + convert(varchar(100),Isnull(Code_国标编码,'')) + '。' + convert(varchar(100),Isnull(Code_批准文号,'')) + '。' + convert(varchar(100),Isnull(Code_拼音,'')) + '。' + convert(varchar(100),Isnull(Code_五笔,'')) + '。' + convert(varchar(100),Isnull(Code_注册证,'')) + '。' + convert(varchar(100),Isnull(Code_说明书,'')) + '。' + convert(varchar(100),Isnull(助记符,''))+ '。'  like '%。"+strBianMa+ "%'))";
				}
				else
				{
					str+=" or '。' + convert(varchar(100),Isnull(助记符,''))+ '。'  like '%。"+strBianMa+ "%'))";
				}
				
			}
			else
			{
				str="商品ID in (select 商品ID from View_S_Goods where ('。' + convert(varchar(100),Isnull(Code_多用途码,'')) + '。' + convert(varchar(100),Isnull(Code_国标编码,'')) + '。' + convert(varchar(100),Isnull(Code_批准文号,'')) + '。'  like '%。"+strBianMa+"%'";

				str+= " or '。' + convert(varchar(100),Isnull(Code_拼音,'')) + '。' + convert(varchar(100),Isnull(Code_五笔,'')) + '。' + convert(varchar(100),Isnull(Code_注册证,'')) + '。' + convert(varchar(100),Isnull(Code_说明书,'')) + '。'  like '%。"+strBianMa+"%'";
				if (Frame.global_Set.UseMultiCode)
				{
					str+=" or '。' + convert(varchar(100),Isnull(Code_多用途码,'')) + '。' + convert(varchar(100),Isnull(Code_国标编码,'')) + '。' + convert(varchar(100),Isnull(Code_批准文号,'')) + '。' + convert(varchar(100),Isnull(Code_拼音,'')) + '。' + convert(varchar(100),Isnull(Code_五笔,'')) + '。' + convert(varchar(100),Isnull(Code_注册证,'')) + '。' + convert(varchar(100),Isnull(Code_说明书,'')) + '。' + convert(varchar(100),Isnull(助记符,''))+ '。'  like '%。"+strBianMa+ "%'))";
				}
				else
				{
					str+=" or '。' + convert(varchar(100),Isnull(助记符,''))+ '。'  like '%。"+strBianMa+ "%'))";
				}
			}
			return str;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string SQLCond_商品品名(string strBianMa) {
			strBianMa=strBianMa.Replace("%","");
			strBianMa=strBianMa.Replace("'","''");

			string str="";

			if (Frame.global_Set.is商品模糊查询)
			{
                // The name search matches the input anywhere in Code_品名, since the pattern has %
                // on both sides.
                str = "商品ID in (select 商品ID from View_S_Goods where  convert(varchar(100),Isnull(Code_品名,''))  like '%" + strBianMa + "%')";
			}
			else
			{
                str = "商品ID in (select 商品ID from View_S_Goods where  convert(varchar(100),Isnull(Code_品名,'')) like '%" + strBianMa + "%')";
			}
			return str;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string SQLCond_商品产品注册证(string strBianMa) {
			strBianMa=strBianMa.Replace("%","");
			strBianMa=strBianMa.Replace("'","''");

			string str="";
            if (Frame.global_Set.is商品模糊查询)
            {
                // Matches the input anywhere inside Code_国标编码.
                str = "商品ID in (select 商品ID from View_S_Goods where  convert(varchar(100),Isnull(Code_国标编码,'')) like '%" + strBianMa + "%')";
            }
            else
            {
                str = "商品ID in (select 商品ID from View_S_Goods where  convert(varchar(100),Isnull(Code_国标编码,'')) like '%" + strBianMa + "%')";
            }
			return str;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string SQLCond_自编码(string strBianMa) {
			strBianMa=strBianMa.Replace("%","");
			strBianMa=strBianMa.Replace("'","''");

			string str="";
            if (Frame.global_Set.is商品模糊查询)
            {
                // Matches the input anywhere inside Code_批准文号.
                str = "商品ID in (select 商品ID from View_S_Goods where  convert(varchar(100),Isnull(Code_批准文号,'')) like '%" + strBianMa + "%')";
            }
            else
            {
                str = "商品ID in (select 商品ID from View_S_Goods where  convert(varchar(100),Isnull(Code_批准文号,'')) like '%" + strBianMa + "%')";
            }
			return str;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SQLCond_仓库属性()
        {
            // The default hides both stopped-sale rows and temporary-stock rows.
            return SQLCond_仓库属性(false,false);
        }

        /// <summary>
        /// 生成几种不允许销售的查询
        /// </summary>        
        /// <param name="Is_显示停售"></param>
        /// <param name="Is_显示临时库"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SQLCond_仓库属性(bool Is_显示停售, bool Is_显示临时库)
        {
            // Builds an extra filter that starts with " and ", so callers append it to an existing
            // WHERE condition. With both flags false and 隐藏 on, it yields and 对客禁销=0 and 当前=0 and
            // 标记=0. When every option lets rows through, it is empty.
            string sqlcondi = "";

            if (!Is_显示停售) 
                sqlcondi = sqlcondi + " and 对客禁销=0";

            if (!Is_显示临时库)
                sqlcondi = sqlcondi + " and 当前=0";

            if (global_Set.is隐藏标记过的商品)
                sqlcondi = sqlcondi + " and 标记=0";

            return sqlcondi;
        }


        /// <summary>
        /// 取得当前的时间
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime Get_时间()
        {
            DateTime dt = DateTime.MinValue;
            try
            {

                // Combines the database date string with the local clock time, so the result
                // carries the business date and the current time of day. An unparsable date gives
                // DateTime.MinValue instead of throwing.
                dt = DateTime.Parse(Frame.global_Set.Database_strDate + " " + DateTime.Now.ToString("HH:mm:ss"));
            }
            catch
            {

                dt = DateTime.MinValue;
            }

            return dt;

        }
	

		///<summary>
		///生成SQL查询的基本条件
		///</summary> 
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string SQLCond_商品输入码_通用名编码_条码(string strBianMa)
        {
            // The single-argument form passes false for the local switch.
            return SQLCond_商品输入码_通用名编码_条码(strBianMa, false);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SQLCond_商品输入码_通用名编码_条码(string strBianMa, bool is_本地设置禁用通用名编码查询)
        {
            // Builds the same prefix-match condition as SQLCond_商品输入码_条码, with the same escaping
            // and the same 。-delimited code groups.
            strBianMa = strBianMa.Replace("%", "");
            strBianMa = strBianMa.Replace("'", "''");

			string cond="";

			if (Frame.global_Set.is商品模糊查询)
			{
				cond="商品ID in (select 商品ID from View_S_Goods where ('。' + convert(varchar(100),Isnull(Code_多用途码,'')) + '。' + convert(varchar(100),Isnull(Code_国标编码,'')) + '。' + convert(varchar(100),Isnull(Code_批准文号,'')) + '。'  like '%。"+strBianMa+"%'";
				cond+= " or '。' + convert(varchar(100),Isnull(Code_拼音,'')) + '。' + convert(varchar(100),Isnull(Code_五笔,'')) + '。' + convert(varchar(100),Isnull(Code_注册证,'')) + '。' + convert(varchar(100),Isnull(Code_说明书,'')) + '。'  like '%。"+strBianMa+"%'";
				if (Frame.global_Set.UseMultiCode)
				{
					cond+=" or '。' + convert(varchar(100),Isnull(Code_多用途码,'')) + '。' + convert(varchar(100),Isnull(Code_国标编码,'')) + '。' + convert(varchar(100),Isnull(Code_批准文号,'')) + '。' + convert(varchar(100),Isnull(Code_拼音,'')) + '。' + convert(varchar(100),Isnull(Code_五笔,'')) + '。' + convert(varchar(100),Isnull(Code_注册证,'')) + '。' + convert(varchar(100),Isnull(Code_说明书,'')) + '。' + convert(varchar(100),Isnull(助记符,''))+ '。'  like '%。"+strBianMa+ "%'))";
				}
				else
				{
					cond+=" or '。' + convert(varchar(100),Isnull(助记符,''))+ '。'  like '%。"+strBianMa+ "%'))";
				}
				
			}
			else
			{
				cond="商品ID in (select 商品ID from View_S_Goods where ('。' + convert(varchar(100),Isnull(Code_多用途码,'')) + '。' + convert(varchar(100),Isnull(Code_国标编码,'')) + '。' + convert(varchar(100),Isnull(Code_批准文号,'')) + '。'  like '%。"+strBianMa+"%'";
				cond+= " or '。' + convert(varchar(100),Isnull(Code_拼音,'')) + '。' + convert(varchar(100),Isnull(Code_五笔,'')) + '。' + convert(varchar(100),Isnull(Code_注册证,'')) + '。' + convert(varchar(100),Isnull(Code_说明书,'')) + '。'  like '%。"+strBianMa+"%'";
				if (Frame.global_Set.UseMultiCode)
				{
					cond+=" or '。' + convert(varchar(100),Isnull(Code_多用途码,'')) + '。' + convert(varchar(100),Isnull(Code_国标编码,'')) + '。' + convert(varchar(100),Isnull(Code_批准文号,'')) + '。' + convert(varchar(100),Isnull(Code_拼音,'')) + '。' + convert(varchar(100),Isnull(Code_五笔,'')) + '。' + convert(varchar(100),Isnull(Code_注册证,'')) + '。' + convert(varchar(100),Isnull(Code_说明书,'')) + '。' + convert(varchar(100),Isnull(助记符,''))+ '。'  like '%。"+strBianMa+ "%'))";
				}
				else
				{
					cond+=" or '。' + convert(varchar(100),Isnull(助记符,''))+ '。'  like '%。"+strBianMa+ "%'))";
				}
			}


			return cond;
        }

        #region 检查票忙状态


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Set_票忙状态(BusyState_功能 busyState, int i_票ID)
        {
            // The two-argument form shows every failure box.
            return Set_票忙状态(busyState, i_票ID,true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Set_票忙状态(BusyState_功能 busyState, int i_票ID,bool isShow_对话框)
        {
            #region 【无效的票忙状态】判断
            // Claims a busy lock on document i_票ID for one function, checking in a fixed order. An
            // invalid state fails first. Setting isShow_对话框 to false suppresses every box but
            // leaves the return values unchanged, for callers that report on their own.
            if (busyState == BusyState_功能.无效)
            {
                if (isShow_对话框)
                MessageBox.Show("无效的状态值", "提示");
                return false;
            }
            #endregion

            #region 已准备好结账
            // Every function except 结帐 is refused in a chain edition once the current shop is
            // ready to close accounts.
            if (busyState != BusyState_功能.结帐)
            {
                if (global_Set.is_连锁版 && Is_已准备好结账(global_Set.iShopID))
                {
                    if (isShow_对话框)
                    MessageBox.Show("已准备好结账，禁止业务");
                    return false;
                }
            }
            #endregion

            int i_tmp = 0;

            #region 自占抢占
            // 抢占 from TestBusy means another user holds this function's lock on the document.
            // i_tmp receives the ID that the message reports.
            if (biz_BusyState.TestBusy(busyState, i_票ID, ref i_tmp) == BusyType.抢占)
            {
                if (isShow_对话框)
                MessageBox.Show("票[ID=" + i_tmp.ToString() + "]正在被其它用户使用,暂不允许设置票忙状态");
                return false;
            }
            #endregion

            string str_tmp;

            #region 销售
            // The four sales edit functions conflict with 销售录入 on the same document, and both 占用
            // and 抢占 are refused, with different messages. The next block tests the reverse
            // direction, so entry and editing exclude each other whichever starts first.
            if (busyState == BusyState_功能.销售修改 || busyState == BusyState_功能.销售作废 || busyState == BusyState_功能.销售冲单修改 || busyState == BusyState_功能.销售退货修改)
            {
                if (biz_BusyState.TestBusy(BusyState_功能.销售录入, i_票ID) == BusyType.占用)
                {
                    str_tmp = "当前销售票正在录入状态[" + BusyState_功能.销售录入.ToString() + "]，禁止其它操作";
                    if(isShow_对话框)
                    MessageBox.Show(str_tmp);
                    return false;
                }

                if (biz_BusyState.TestBusy(BusyState_功能.销售录入, i_票ID, ref i_tmp) == BusyType.抢占)
                {
                    if(isShow_对话框)
                    MessageBox.Show("票[ID=" + i_tmp.ToString() + "]正在被其它用户使用,暂不允许设置票忙状态");
                    return false;
                }
            }
            #endregion

            #region 销售录入
            // 销售录入 is refused while any of the four edit functions holds the document, first
            // testing 占用 for each, then 抢占.
            if (busyState == BusyState_功能.销售录入)
            {
                if (biz_BusyState.TestBusy(BusyState_功能.销售修改, i_票ID) == BusyType.占用)
                {
                    str_tmp = "当前销售票正在录入状态[" + BusyState_功能.销售修改.ToString() + "]，禁止其它操作";
                    if(isShow_对话框)
                    MessageBox.Show(str_tmp);
                    return false;
                }
                if (biz_BusyState.TestBusy(BusyState_功能.销售作废, i_票ID) == BusyType.占用)
                {
                    str_tmp = "当前销售票正在录入状态[" + BusyState_功能.销售作废.ToString() + "]，禁止其它操作";
                    if(isShow_对话框)
                    MessageBox.Show(str_tmp);
                    return false;
                }
                if (biz_BusyState.TestBusy(BusyState_功能.销售冲单修改, i_票ID) == BusyType.占用)
                {
                    str_tmp = "当前销售票正在录入状态[" + BusyState_功能.销售冲单修改.ToString() + "]，禁止其它操作";
                    if(isShow_对话框)
                    MessageBox.Show(str_tmp);
                    return false;
                }
                if (biz_BusyState.TestBusy(BusyState_功能.销售退货修改, i_票ID) == BusyType.占用)
                {
                    str_tmp = "当前销售票正在录入状态[" + BusyState_功能.销售退货修改.ToString() + "]，禁止其它操作";
                    if(isShow_对话框)
                    MessageBox.Show(str_tmp);
                    return false;
                }

                if (biz_BusyState.TestBusy(BusyState_功能.销售修改, i_票ID, ref i_tmp) == BusyType.抢占)
                {
                    if(isShow_对话框)
                    MessageBox.Show("票[ID=" + i_tmp.ToString() + "]正在被其它用户使用,暂不允许设置票忙状态");
                    return false;
                }
                if (biz_BusyState.TestBusy(BusyState_功能.销售作废, i_票ID, ref i_tmp) == BusyType.抢占)
                {
                    if(isShow_对话框)
                    MessageBox.Show("票[ID=" + i_tmp.ToString() + "]正在被其它用户使用,暂不允许设置票忙状态");
                    return false;
                }
                if (biz_BusyState.TestBusy(BusyState_功能.销售冲单修改, i_票ID, ref i_tmp) == BusyType.抢占)
                {
                    if(isShow_对话框)
                    MessageBox.Show("票[ID=" + i_tmp.ToString() + "]正在被其它用户使用,暂不允许设置票忙状态");
                    return false;
                }
                if (biz_BusyState.TestBusy(BusyState_功能.销售退货修改, i_票ID, ref i_tmp) == BusyType.抢占)
                {
                    if(isShow_对话框)
                    MessageBox.Show("票[ID=" + i_tmp.ToString() + "]正在被其它用户使用,暂不允许设置票忙状态");
                    return false;
                }
            }
            #endregion

            #region 调库修改
            // 调库修改 and 调库退货录入 exclude each other in the same two-way manner.
            if (busyState == BusyState_功能.调库修改)
            {
                if (biz_BusyState.TestBusy(BusyState_功能.调库退货录入, i_票ID) == BusyType.占用)
                {
                    str_tmp = "当前销售票正在录入状态[" + BusyState_功能.调库退货录入.ToString() + "]，禁止其它操作";
                    if(isShow_对话框)
                    MessageBox.Show(str_tmp);
                    return false;
                }

                if (biz_BusyState.TestBusy(BusyState_功能.调库退货录入, i_票ID, ref i_tmp) == BusyType.抢占)
                {
                    if(isShow_对话框)
                    MessageBox.Show("票[ID=" + i_tmp.ToString() + "]正在被其它用户使用,暂不允许设置票忙状态");
                    return false;
                }
            }

            #endregion

            #region 调库退货录入
            if (busyState == BusyState_功能.调库退货录入)
            {
                if (biz_BusyState.TestBusy(BusyState_功能.调库修改, i_票ID) == BusyType.占用)
                {
                    str_tmp = "当前销售票正在录入状态[" + BusyState_功能.调库修改.ToString() + "]，禁止其它操作";
                    if(isShow_对话框)
                    MessageBox.Show(str_tmp);
                    return false;
                }

                if (biz_BusyState.TestBusy(BusyState_功能.调库修改, i_票ID, ref i_tmp) == BusyType.抢占)
                {
                    if(isShow_对话框)
                    MessageBox.Show("票[ID=" + i_tmp.ToString() + "]正在被其它用户使用,暂不允许设置票忙状态");
                    return false;
                }

            }

            #endregion

            // The lock is written only after every conflict test passes. A failed write is
            // reported and returns false.
            if (!biz_BusyState.Set_BusyPiao(busyState, i_票ID))
            {
                if(isShow_对话框)
                MessageBox.Show("更新票忙状态时失败,具体原因查看内部日志警告");
                return false;
            }

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Cancel_票忙状态(BusyState_功能 busyState)
        {
            // The one-argument form shows the failure box.
            return Cancel_票忙状态(busyState,true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Cancel_票忙状态(BusyState_功能 busyState, bool isShow_对话框)
        {
            // Releases the lock for this function by setting its document ID to 0. Failure shows a
            // box only when isShow_对话框 is true.
            if (!biz_BusyState.Set_BusyPiao(busyState, 0))
            {

                if(isShow_对话框)
                MessageBox.Show("更新票忙状态时失败,具体原因查看内部日志警告");
                return false;
            }

            return true;
        }

        #endregion
    }
}
