/*
 * Ten kinds numbered 0 to 9 in declaration order, with 未设置 last.
 */
namespace Common
{
    public enum enum_单位类型
    {
        供应商,
        供货方人员,
        批发顾客,
        客户人员,
        首营企业, 
        临时资质人员,
        本企业,
        本企业门店,
        本企业门店申请,
        未设置,
    }

}
