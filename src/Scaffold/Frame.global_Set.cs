// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame.Database;
namespace Frame
{
    public static class global_Set
    {
        public static bool Allow_预先设置货位;
        public static string AppStartPath;
        public static DateTime Database_Date;
        public static string Database_strDate;
        public static bool Is_启用历史价销售_批发;
        public static bool Is_启用证照过期禁止出入库;
        public static bool Is_启用预付款;
        public static bool Is_开启入库和销售经营范围控制;
        public static decimal JiFen_JinE;
        public static string JiFen_Type;
        public static int JiFen_XiaoShu;
        public static string ReportPath;
        public static bool Save_别名_商品资料字段(string a0, string a1, string a2, string a3) { throw new NotImplementedException(); }
        public static Frame.Type_Shop ShopType;
        public static bool UseMultiCode;
        public static int iShopID;
        public static bool is_医疗机构诊疗科目控制;
        public static bool is_启用供应商区别所属门店;
        public static bool is_启用操作员经营范围控制;
        public static bool is_禁用库存商品显示数量;
        public static bool is_连锁版;
        public static bool is商品模糊查询;
        public static bool is隐藏标记过的商品;
        public static int i提前几天提醒证照过期;
        public static int i销售几天后不能退货;
        public static int i首营证照提前天数;
        public static string return_别名_商品资料字段(int a0) { throw new NotImplementedException(); }
        public static string sNowOperatorID;
        public static string sNowOperatorName;
        public static string sVipDays;
        public static string sVipDays_Type;
        public static string str_会员_零售价折扣or会员价;
        public static string type_入库储存条件检查;
        public static string type_批发销售模式;
        public static Frame.Type_运行模式 type_运行模式;
    }
}
