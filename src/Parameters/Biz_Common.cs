/*
 * Scales loyalty points on member days, reading the day list from the current shop's 活动日 or, when
 * that is empty, from global settings.
 */
using System;
using Frame;
using Frame.Database;

namespace Parameters
{
    public static class Biz_Common
    {
        /// <summary>会员日的积分倍数</summary>
        public static decimal 会员日积分倍数 = 2;

        /// <summary>
        /// 今天是会员日时积分乘以会员日积分倍数。会员日取本门店的活动日，没有时取 global_Set.sVipDays（逗号分隔）；
        /// sVipDays_Type 含 "选择" 时为星期几（1 为星期一 … 7 为星期日），否则为每月几号。
        /// </summary>
        public static decimal Compute_会员日多倍积分(decimal dec_积分)
        {
            string days = global_Set.sVipDays;
            string shopDays = DataType.string_from_obj(
                base_db.dbFunction.ExecuteScalar("select 活动日 from Shop where 门店ID=@p0", global_Set.iShopID));
            if (shopDays != "") days = shopDays;

            DateTime d = global_Set.Database_Date;
            // Sunday's DayOfWeek value 0 becomes 7, so a Wednesday gives "3"; in day-of-month mode
            // the 5th gives "5", so list entries must be written without leading zeros.
            string today = global_Set.sVipDays_Type.Contains("选择")
                ? (d.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)d.DayOfWeek).ToString()
                : d.Day.ToString();
            foreach (string s in days.Split(','))
                if (s.Trim() == today) return dec_积分 * 会员日积分倍数;
            return dec_积分;
        }
    }
}
