/*
 * Records the splitting of a stock row of a large package into a smaller-unit product.
 * Auditing_药品拆零 moves quantities in NowLib and stores the o_ChaiLing row in one transaction, so a
 * failure at any step leaves stock and records as they were. Both quantities come from the caller;
 * 拆零比率 is only stored.
 */
using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>拆零记录：把一批大包装拆成小单位</summary>
    [Table("拆零ID")]
    public class o_ChaiLing
    {
        public int 拆零ID { get; set; }
        public int 库存ID { get; set; }
        public int 产品ID { get; set; }
        public int 仓库ID { get; set; }
        public int 门店ID { get; set; }
        public string 批号 { get; set; }
        public DateTime 有效期 { get; set; }
        public string 货位 { get; set; }
        public decimal 进价 { get; set; }
        public decimal 原库存量 { get; set; }
        public decimal 拆前数量 { get; set; }
        public int 拆后产品ID { get; set; }
        public int 拆后仓库ID { get; set; }
        public string 拆后货位 { get; set; }
        public int 拆后包装 { get; set; }
        public string 拆后单位 { get; set; }
        public string 拆后规格 { get; set; }
        public decimal 拆后进价 { get; set; }
        public decimal 拆后数量 { get; set; }
        public decimal 拆零比率 { get; set; }
        public DateTime 拆零日期 { get; set; }
        public DateTime 拆零时间 { get; set; }
        public string 拆零备注 { get; set; }
        public string 操作员 { get; set; }
        public string 审核人 { get; set; }
    }

    public static class Biz_Transact_Stock
    {
        /// <summary>
        /// 药品拆零，在一个事务中：大包装库存减少拆前数量；拆后商品在同仓库、货位、批号、有效期、进价的库存增加拆后数量
        /// （没有这样的库存时新建一行）；记下拆零记录。成功返回 ""，否则返回错误信息（什么也不改）。
        /// </summary>
        public static string Auditing_药品拆零(o_ChaiLing o)
        {
            DbFunction db = base_db.dbFunction;
            try
            {
                db.BeginTransaction();
                // The 数量>=@p1 guard makes the decrement and the stock check one statement: with 5
                // on hand, taking 2 leaves 3, while taking 6 updates nothing and throws, as does
                // an unknown 库存ID.
                if (db.Execute("update NowLib set 数量=数量-@p1 where 库存ID=@p0 and 数量>=@p1", o.库存ID, o.拆前数量) == 0)
                    throw new Exception("库存数量不足，不能拆零！");

                // One argument array serves both the update and the insert below, so @p0 … @p5
                // mean the same values in each.
                object[] args = { o.库存ID, o.拆后产品ID, o.拆后仓库ID, o.拆后货位, o.拆后进价, o.拆后数量 };
                // min(库存ID) picks a single target row when several match; 有效期 is compared with
                // explicit null handling because = never matches two nulls.
                if (db.Execute("update NowLib set 数量=数量+@p5 where 库存ID = (select min(n.库存ID) from NowLib n, NowLib s"
                    + " where s.库存ID=@p0 and n.商品ID=@p1 and n.仓库ID=@p2 and n.货位=@p3 and n.实际进价=@p4"
                    + " and n.门店ID=s.门店ID and n.批号=s.批号 and (n.有效期=s.有效期 or n.有效期 is null and s.有效期 is null))", args) == 0)
                    db.Execute("insert into NowLib(商品ID, 仓库ID, 货位, 实际进价, 数量, 门店ID, 供应商ID, 批号, 有效期)"
                        + " select @p1, @p2, @p3, @p4, @p5, 门店ID, 供应商ID, 批号, 有效期 from NowLib where 库存ID=@p0", args);

                Table<o_ChaiLing>.Add(o);
                db.Commit();
                return "";
            }
            catch (Exception ex)
            {
                db.RollBack(ex);
                return ex.Message;
            }
        }
    }
}
