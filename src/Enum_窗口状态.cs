/*
 * Nine states numbered 0 to 8 in declaration order, 新增 first and 已审核 last.
 */
namespace Common
{
    public enum Enum_窗口状态
    {
        新增 = 0,
        修改,
        只读,
        销售部签字,
        质管部签字,
        财务部签字,
        经理签字,
        待审核,
        已审核,
    }
}
