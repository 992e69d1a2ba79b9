/*
 * Categories numbered 0 to 12 in order, then 14 and 16, which leaves 13 and 15 unused.
 */
using System.Windows.Forms;

namespace Common
{
    public enum Small_Class
    {
        付款方式 = 0,
        摘要_采购,
        摘要_销售,
        摘要_损溢,
        摘要_盘点,
        摘要_财务,
        单位,
        商品品牌,
        供应商分类,
        销售区域,
        摘要_调库,
        摘要_报价,
        药品折扣分类,
        药品功能分类 = 14,
        客户机构 = 16,
    }

}
