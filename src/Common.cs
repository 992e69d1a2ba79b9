using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Net.Sockets;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Runtime.CompilerServices;
using Parameters;
using Frame;
namespace Common
{
    /// <summary>
    /// Holds the license-check helpers: dai_ma_right checks a stored software code against the
    /// hardware code and falls back to the dongle check in gou_cuo_wu, while getNow_RRQQ returns a
    /// current time that cannot be earlier than a reference time taken from the system.
    /// </summary>
    public static class testSomething
    {
        /// <summary>
        /// Encrypted hardware code string; dai_ma_right decrypts it and reads its third '-'
        /// segment, and rrr below is read the same way.
        /// </summary>
        public static string uuu = "";
        public static string rrr = "";

        public static bool _testHenHao = true;
        public static bool _tested = false;

        public static bool _pe_Jie_ban = false;

        /// <summary>
        /// Returns true when the software code's third segment equals the number derived from the
        /// hardware code; otherwise, or when any step throws, it returns true only if gou_cuo_wu
        /// reports no failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        
        public static bool dai_ma_right()
        {
            try
            {
                SymmetryCrypt desx = new SymmetryCrypt("VelmetorGoodLuck");
                string s_hard = desx.DecryptString(testSomething.uuu);
                string s_soft = desx.DecryptString(testSomething.rrr);

                // Both strings must have at least three '-' separated segments, since index 2 is
                // read; fewer segments throw and go to the catch below.
                string[] s_hards = s_hard.Split('-');
                string[] s_softs = s_soft.Split('-');

                int n_krpBianHaoID = Convert.ToInt32(s_hards[2]);
                // The hardware segment is XORed with this constant and then shifted by
                // safeSetting.xor_add, so software codes made for one xor_add value fail under
                // another. For example, a segment of 100 becomes 667945 before xor_add is added.
                uint n_xor = 667981;
                n_krpBianHaoID = (int)(n_krpBianHaoID ^ n_xor);

                n_krpBianHaoID = n_krpBianHaoID + safeSetting.xor_add;

                // The derived number seeds Random, so the same hardware segment gives the same
                // first Next value; Next(10000, 99999) yields 10000 to 99998, which the software
                // segment must match exactly as text.
                Random random = new Random(n_krpBianHaoID);
                if (s_softs[2] == random.Next(10000, 99999).ToString())
                    return true;
                // A mismatch is not a failure by itself; the dongle check can still pass the
                // license.
                return !gou_cuo_wu();
            }
            catch
            {
                return !gou_cuo_wu();
            }
        }
        /// <summary>
        /// Returns true on any failure: no dongle found, open failure, PIN check failure, a
        /// hardware/software digest mismatch, or any exception. It returns false only when every
        /// step passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool gou_cuo_wu()
        {
            try
            {

                if (DogFunction.FindDog() < 1) return true;
                if (DogFunction.OpenDog() == false) return true;
                // The dongle is closed before returning when the PIN check fails, and closed
                // before the digests are compared, so no path that returns after a successful open
                // leaves it open.
                if (DogFunction.Check_UserPin() == false)
                {
                    DogFunction.CloseDog();
                    return true;
                }
                string s_硬盘 = DogFunction.Hard_MD5(1, "VelmetorPee");
                string s_软件 = DogFunction.Soft_MD5("VelmetorPee", "VelmetorDong");
                DogFunction.CloseDog();
                if (s_硬盘 != s_软件) return true;

                return false;
            }
            catch
            {
                return true;
            }

        }
        /// <summary>
        /// Returns the later of the reference time from getXXTT_RRQQ and DateTime.Now, so a clock
        /// set back before the reference time still yields the reference time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime getNow_RRQQ()
        {
            DateTime d_时间 = getXXTT_RRQQ();
            if (d_时间 > DateTime.Now) return d_时间; else return DateTime.Now;
        }
        /// <summary>
        /// Uses the creation time of the system folder as the reference time, with a
        /// registry-stored second count used only when no such folder exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static DateTime getXXTT_RRQQ()
        {
            // Paths shorter than three characters are treated as unusable and replaced, first by
            // Environment.SystemDirectory.
            string s_path = Environment.GetFolderPath(Environment.SpecialFolder.System);
            if (s_path.Length < 3) s_path = Environment.SystemDirectory;
            if (s_path.Length < 3) s_path = "VelmetorFluXuan";
            if (Directory.Exists(s_path))
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(s_path);
                return directoryInfo.CreationTime;
            }
            else
            {
                int n_seconds = CommonX.LoadRegInt("VelmetorKey");
                DateTime t = DateTime.Parse("VelmetorTime");
                DateTime n = t.AddSeconds(n_seconds);
                // Any computed time before the year 2000 is replaced by the current time.
                if (n.Year < 2000)
                    n = DateTime.Now;
                return n;
            }

        }


    }






    ///
    /// 退货缓存项
    /// 
    public class Info_销售退货
    {
        public int _商品ID;
        public int _顾客ID;
        public decimal _进价;
        public decimal _数量;
        public string _批号;
        public Type_Shop _零售或批发;

        /// <summary>
        /// Starts with zero IDs, amounts and quantity, an empty batch number and the 请选择 shop type,
        /// so unset fields never hold null strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Info_销售退货()
        {
            _商品ID = 0;
            _顾客ID = 0;
            _进价 = 0;
            _数量 = 0;
            _批号 = "";
            _零售或批发 = Type_Shop.请选择;
        }
    }
    ///
    /// 销售项类
    /// 
    public class o_销售项
    {
        public string _str_序列号;
        private Type_销售标识 _type_销售标示;
        private Type_售价来源 _type_售价来源;
        private int _ID_顾客;
        private bool _is积分;
        private decimal _deci_数量;
        private decimal _deci_进价;
        private decimal _deci_原价;
        private decimal _deci_现价;
        private o_NowLib _oNowLib;
        private o_Marketing_Item _oMarketing_Item;
        private o_Rebate _oRebate;
        private bool _isAllow_销售;
        private string _str_Err;
        /// <summary>
        /// Builds an item from price info for a new sale. Sales are allowed unless the shop is
        /// wholesale and the wholesale policy check returns an error text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public o_销售项(o_NowLib oNowlib, o_Customer_L oCustomer_L, o_Customer_P oCustomer_P, o_Goods oGoods, Info_销售项_价格相关 info_销售项_价格相关)
        {
            _str_序列号 = "";
            _type_销售标示 = Type_销售标识.零售价;
            _type_售价来源 = Type_售价来源.未取得;
            _ID_顾客 = 0;
            _is积分 = false;
            _deci_数量 = 0;
            _deci_进价 = 0;
            _deci_原价 = 0;
            _deci_现价 = 0;
            _oNowLib = null;
            _oMarketing_Item = null;
            _oRebate = null;
            _isAllow_销售 = false;
            _str_Err = "";

            _isAllow_销售 = false;
            DateTime d = CommonBiz.Get_时间();
            int int_sellCustomerID = 0;
            // When both customers are given, oCustomer_L's ID wins because it is assigned last.
            if (oCustomer_P != null) int_sellCustomerID = oCustomer_P.顾客ID;
            if (oCustomer_L != null) int_sellCustomerID = oCustomer_L.顾客ID;
            // Points are taken from the price info only for a non-null oCustomer_L whose 是否默认顾客 is
            // not 1; otherwise they stay false.
            if (oCustomer_L != null)
                if (oCustomer_L.是否默认顾客 != 1) _is积分 = info_销售项_价格相关._Is_积分;

            _ID_顾客 = int_sellCustomerID;
            _deci_现价 = info_销售项_价格相关._Price_售价;
            _deci_原价 = info_销售项_价格相关._Price_原价;
            _deci_进价 = oNowlib.实际进价;
            // A new item always starts with a quantity of 1; callers change it through deci_数量.
            _deci_数量 = 1;

            _oNowLib = oNowlib;
            _oRebate = info_销售项_价格相关._oRebate;
            _oMarketing_Item = biz_Marketing_Item.Query_oByID(info_销售项_价格相关._促销项ID.ToString());
            _type_销售标示 = info_销售项_价格相关._type_销售标示;
            _type_售价来源 = info_销售项_价格相关._售价来源;

            if (global_Set.ShopType == Type_Shop.批发)
            {
                _str_Err = Biz_销售策略.IsOk_销售政策条件_批发(oGoods, oCustomer_P);
                // On a policy error, _isAllow_销售 stays false and str_Err holds the reason, so
                // callers must check isAllow_销售 before using the item.
                if (str_Err != "") return;
            } 
            _isAllow_销售 = true;
        }
        /// <summary>
        /// 仅销售
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public o_销售项(bool bl_是否积分, o_Marketing_Item oMarketingItem, o_NowLib oNowlib, Type_销售标识 Price_Type, int int_顾客ID, decimal deci_数量, decimal deci_现价, o_Goods oGoods, bool Is_带票)
        {
            _str_序列号 = "";
            _type_销售标示 = Type_销售标识.零售价;
            _type_售价来源 = Type_售价来源.未取得;
            _ID_顾客 = 0;
            _is积分 = false;
            _deci_数量 = 0;
            _deci_进价 = 0;
            _deci_原价 = 0;
            _deci_现价 = 0;
            _oNowLib = null;
            _oMarketing_Item = null;
            _oRebate = null;
            _isAllow_销售 = false;
            _str_Err = "";

            _is积分 = bl_是否积分;
            _oMarketing_Item = oMarketingItem;
            _oNowLib = oNowlib;
            _oRebate = null;
            _type_销售标示 = Price_Type;
            _str_Err = "";
            _ID_顾客 = int_顾客ID;
            _deci_进价 = oNowlib.实际进价;
            _isAllow_销售 = true;
            _deci_数量 = deci_数量;
            _deci_现价 = deci_现价;
            // Items built here are marked with the 退货价格 price source and have no rebate. The
            // original price is recomputed by Biz_销售策略, with a wholesale customer looked up only
            // in wholesale mode and null otherwise.
            _type_售价来源 = Type_售价来源._退货价格;
            o_Customer_P oCustomer_P = null;
            if (global_Set.ShopType == Type_Shop.批发) oCustomer_P = biz_Customer_P.Query_oByID(int_顾客ID.ToString());
            _deci_原价 = Biz_销售策略.Get_商品销售价_正常_decimal(oNowlib, oGoods, Is_带票, oCustomer_P);

        }

        /// <summary>
        /// 挂单构造
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public o_销售项(o_Zhang_Out_Edit oZhangOut, int int_顾客ID)
        {
            _str_序列号 = "";
            _type_销售标示 = Type_销售标识.零售价;
            _type_售价来源 = Type_售价来源.未取得;
            _ID_顾客 = 0;
            _is积分 = false;
            _deci_数量 = 0;
            _deci_进价 = 0;
            _deci_原价 = 0;
            _deci_现价 = 0;
            _oNowLib = null;
            _oMarketing_Item = null;
            _oRebate = null;
            _isAllow_销售 = false;
            _str_Err = "";

            // Rebuilds an item from a held order. A promotion is looked up only for a nonzero
            // 促销项ID, and an empty 促销标记 keeps the 零售价 default. The price source stays 未取得, and
            // sales are always allowed.
            _is积分 = oZhangOut.是否积分 == 1 ? true : false;
            _oMarketing_Item = oZhangOut.促销项ID == 0 ? null : biz_Marketing_Item.Query_oByID(oZhangOut.促销项ID.ToString());
            _oNowLib = biz_NowLib.Query_oByID(oZhangOut.库存ID.ToString());
            if (oZhangOut.促销标记 != "") _type_销售标示 = biz_Enum.GetType<Type_销售标识>(oZhangOut.促销标记);
            _ID_顾客 = int_顾客ID;
            _deci_进价 = oZhangOut.实际进价;
            _deci_数量 = oZhangOut.数量;
            _deci_现价 = oZhangOut.实际售价;
            _deci_原价 = oZhangOut.折前售价;
            _isAllow_销售 = true;
        }
        /// <summary>
        /// Every property except deci_数量 and deci_现价 is read-only, so those values are fixed once a
        /// constructor finishes.
        /// </summary>
        public Type_销售标识 type_销售标示 { [MethodImpl(MethodImplOptions.NoInlining)] get { return _type_销售标示; } }
        public Type_售价来源 type_售价来源 { [MethodImpl(MethodImplOptions.NoInlining)] get { return _type_售价来源; } }
        public int ID_顾客 { [MethodImpl(MethodImplOptions.NoInlining)] get { return _ID_顾客; } }
        public bool is积分 { [MethodImpl(MethodImplOptions.NoInlining)] get { return _is积分; } }
        public decimal deci_进价 { [MethodImpl(MethodImplOptions.NoInlining)] get { return _deci_进价; } }
        public decimal deci_原价 { [MethodImpl(MethodImplOptions.NoInlining)] get { return _deci_原价; } }
        public o_NowLib oNowLib { [MethodImpl(MethodImplOptions.NoInlining)] get { return _oNowLib; } }
        public o_Marketing_Item oMarketing_Item { [MethodImpl(MethodImplOptions.NoInlining)] get { return _oMarketing_Item; } }
        public o_Rebate oRebate { [MethodImpl(MethodImplOptions.NoInlining)] get { return _oRebate; } }
        public bool isAllow_销售 { [MethodImpl(MethodImplOptions.NoInlining)] get { return _isAllow_销售; } }
        public string str_Err { [MethodImpl(MethodImplOptions.NoInlining)] get { return _str_Err; } }
        /// <summary>
        /// Quantity and current price are the only values callers may change after construction.
        /// </summary>
        public decimal deci_数量 { [MethodImpl(MethodImplOptions.NoInlining)] get { return _deci_数量; } [MethodImpl(MethodImplOptions.NoInlining)] set { _deci_数量 = value; } }
        public decimal deci_现价 { [MethodImpl(MethodImplOptions.NoInlining)] get { return _deci_现价; } [MethodImpl(MethodImplOptions.NoInlining)] set { _deci_现价 = value; } }
    }

    /// <summary>
    /// Pairs an array of sale items with an error text. objs is not set by the constructor and
    /// stays null until a caller assigns it.
    /// </summary>
    public class os_销售项
    {
        public o_销售项[] objs;
        public string StrErr;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public os_销售项()
        {

            StrErr = "";
        }
    }
}
