/*
 * Holds process-wide settings as mutable static fields with defaults that other code may assign,
 * plus helpers that reach the database through base_db.dbFunction. Database_Date and
 * Database_strDate read the server clock on every access, and the 别名 helpers read or rewrite the
 * display names of four custom goods fields stored in 商品资料字段别名. Nothing here loads the settings
 * themselves; each field keeps its default until assigned.
 */
using System;
using System.IO;
using Frame.Database;

namespace Frame
{
    /// <summary>
    /// 程序的设置：静态成员，取平常的默认值，调用者可以修改。
    /// </summary>
    public static class global_Set
    {
        /// <summary>程序所在的文件夹（本程序集所在处），以分隔符结尾。</summary>
        public static string AppStartPath = Path.GetDirectoryName(typeof(global_Set).Assembly.Location) + Path.DirectorySeparatorChar;
        /// <summary>
        /// Static initializers run in textual order, so AppStartPath is already set here;
        /// ReportPath is computed once and does not follow later changes to AppStartPath.
        /// </summary>
        public static string ReportPath = Path.Combine(AppStartPath, "Reports");

        public static string sNowOperatorID = "";
        public static string sNowOperatorName = "";

        public static Type_Shop ShopType = Type_Shop.零售;
        public static int iShopID = 0;
        public static bool is_连锁版 = false;
        public static Type_运行模式 type_运行模式;

        public static bool Allow_预先设置货位 = false;
        public static bool Is_启用历史价销售_批发 = false;
        public static bool Is_启用证照过期禁止出入库 = false;
        public static bool Is_启用预付款 = false;
        public static bool Is_开启入库和销售经营范围控制 = false;
        public static bool is_医疗机构诊疗科目控制 = false;
        public static bool is_启用供应商区别所属门店 = false;
        public static bool is_启用操作员经营范围控制 = false;
        public static bool is_禁用库存商品显示数量 = false;
        public static bool is商品模糊查询 = false;
        public static bool is隐藏标记过的商品 = false;
        public static bool UseMultiCode = false;

        public static int i提前几天提醒证照过期 = 30;
        public static int i首营证照提前天数 = 30;
        public static int i销售几天后不能退货 = 30;

        public static string JiFen_Type = "";
        public static decimal JiFen_JinE = 1;
        public static int JiFen_XiaoShu = 0;
        public static string sVipDays = "";
        public static string sVipDays_Type = "";
        public static string str_会员_零售价折扣or会员价 = "";
        public static string type_入库储存条件检查 = "";
        public static string type_批发销售模式 = "";

        /// <summary>数据库服务器的当前时间。</summary>
        public static DateTime Database_Date
        {
            // Each read is a fresh query, so two reads can differ; localtimestamp is the server's
            // current time without a time zone.
            get { return Convert.ToDateTime(base_db.dbFunction.ExecuteScalar("select localtimestamp")); }
        }

        public static string Database_strDate
        {
            // Keeps only the date part, written as four-digit year, month and day joined by
            // dashes.
            get { return Database_Date.ToString("yyyy-MM-dd"); }
        }

        /// <summary>商品资料自定义字段 n (1-4) 的显示名称。</summary>
        public static string return_别名_商品资料字段(int n)
        {
            object o = base_db.dbFunction.ExecuteScalar("select 别名 from 商品资料字段别名 where 序号=@p0", n);
            // When the query yields null, the name falls back to 自定义 plus the number, e.g. 自定义3
            // for n = 3.
            return o == null ? "自定义" + n : o.ToString();
        }

        public static bool Save_别名_商品资料字段(string s1, string s2, string s3, string s4)
        {
            string[] names = { s1, s2, s3, s4 };
            for (int i = 0; i < names.Length; i++)
            {
                // Each index 1 to 4 is deleted then inserted, so the table ends with one row per
                // index whether or not a row existed before.
                base_db.dbFunction.Execute("delete from 商品资料字段别名 where 序号=@p0", i + 1);
                base_db.dbFunction.Execute("insert into 商品资料字段别名(序号, 别名) values (@p0, @p1)", i + 1, names[i]);
            }
            // The result is always true and carries no failure information.
            return true;
        }
    }
}
