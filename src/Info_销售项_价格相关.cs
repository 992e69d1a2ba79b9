/*
 * Carries the price-related results for one sale line as plain public fields, with no logic of its
 * own.
 */
using Parameters;

namespace Common
{
    ///
    /// 销售项的价格相关：售价、原价及售价来源，销售标识，是否积分，折扣，促销项
    /// 
    public class Info_销售项_价格相关
    {
        public int _商品ID;
        public decimal _Price_售价;
        public decimal _Price_原价;
        public Type_售价来源 _售价来源;
        public Type_销售标识 _type_销售标示;
        public bool _Is_积分;
        public o_Rebate _oRebate;
        public int _促销项ID;
    }
}
