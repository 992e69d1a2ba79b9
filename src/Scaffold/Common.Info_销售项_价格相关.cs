// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame; using Frame.Database;
namespace Common
{
    public partial class Info_销售项_价格相关
    {
        public bool _Is_积分;
        public decimal _Price_原价;
        public decimal _Price_售价;
        public o_Rebate _oRebate;
        public Type_销售标识 _type_销售标示;
        public int _促销项ID;
        public Type_售价来源 _售价来源;
        public int _商品ID;
    }
}
