/*
 * Holds, per function, which ticket one operator has taken, in the BusyState table. TestBusy reads
 * who holds a function and compares that with the current operator and ticket. Set_BusyPiao takes,
 * switches or releases the hold for global_Set.sNowOperatorID.
 */
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>票据功能，每个功能同一时刻由一个操作员占着一张票（表 BusyState.功能 存其数值）</summary>
    public enum BusyState_功能
    {
        无效 = 0,
        结帐 = 1,
        销售录入 = 2,
        销售修改 = 3,
        销售作废 = 4,
        销售冲单修改 = 5,
        销售退货修改 = 6,
        调库修改 = 7,
        调库退货录入 = 8
    }

    /// <summary>TestBusy 的结果</summary>
    public enum BusyType
    {
        /// <summary>功能没有被别人占着，这张票也不在其中</summary>
        空闲 = 0,
        /// <summary>本操作员以这个功能占着这张票</summary>
        占用 = 1,
        /// <summary>其他操作员占着这个功能</summary>
        抢占 = 2
    }

    /// <summary>票忙状态：表 BusyState 每个功能一行，存所占的票ID（0 为空闲）和占用的操作员</summary>
    public static class biz_BusyState
    {
        public static BusyType TestBusy(BusyState_功能 功能, int 票ID)
        {
            int int_占用票ID = 0;
            return TestBusy(功能, 票ID, ref int_占用票ID);
        }

        /// <summary>功能被占着时，int_占用票ID 得到所占的票ID。</summary>
        public static BusyType TestBusy(BusyState_功能 功能, int 票ID, ref int int_占用票ID)
        {
            DataTable dt = base_db.dbFunction.GetDataTable("select 票ID, 操作员ID from BusyState where 功能=@p0 and 票ID<>0", (int)功能);
            // Only rows with a non-zero 票ID count, and only the first such row is examined.
            if (dt.Rows.Count == 0) return BusyType.空闲;
            int_占用票ID = DataType.int_from_obj(dt.Rows[0]["票ID"]);
            // Another operator's hold is reported as 抢占 whatever ticket was asked about, with
            // int_占用票ID already set to the held ticket.
            if (dt.Rows[0]["操作员ID"].ToString() != global_Set.sNowOperatorID) return BusyType.抢占;
            return int_占用票ID == 票ID ? BusyType.占用 : BusyType.空闲;
        }

        /// <summary>
        /// 本操作员以这个功能占住这张票；功能被其他操作员占着时返回 false。
        /// 票ID 为 0 时放开本操作员所占的（没有占着也算成功）。
        /// </summary>
        public static bool Set_BusyPiao(BusyState_功能 功能, int 票ID)
        {
            if (票ID == 0)
            {
                base_db.dbFunction.Execute("update BusyState set 票ID=0, 时间=current_timestamp where 功能=@p0 and 操作员ID=@p1",
                    (int)功能, global_Set.sNowOperatorID);
                return true;
            }
            // Succeeds when the function's row is free or already held by this operator, which
            // also moves the hold from one ticket to another.
            int n = base_db.dbFunction.Execute("update BusyState set 票ID=@p1, 操作员ID=@p2, 时间=current_timestamp"
                + " where 功能=@p0 and (票ID=0 or 操作员ID=@p2)", (int)功能, 票ID, global_Set.sNowOperatorID);
            // The insert adds the first row for a function only when none exists; if a row exists
            // but another operator holds it, neither statement changes anything and the method
            // returns false.
            if (n == 0)
                n = base_db.dbFunction.Execute("insert into BusyState(功能, 票ID, 操作员ID, 时间) select @p0, @p1, @p2, current_timestamp"
                    + " where not exists (select 1 from BusyState where 功能=@p0)", (int)功能, 票ID, global_Set.sNowOperatorID);
            return n > 0;
        }
    }
}
