/*
 * Content kinds, where several explicit values put members out of declaration order.
 */
namespace Common
{
    public enum EnumContentType
    {
        none,
        SmallDoc,
        Libs,
        Employee,
        EmployeeName,
        Supplier,
        Customer_P,
        FinanceItem_银行,
        FinanceItem_医保,
        FinanceItem_医保及银行 = 13,
        /// <summary>
        /// Counting resumes at 9 here, so Shop, Dept and Type_会员等级 get 10, 11 and 12.
        /// </summary>
        HuoWei = 9,
        Shop,
        Dept,
        Type_会员等级,
        Type_会员类型名称 = 17,
        Operator = 14,
        Shop_批发或零售,
        Type_存储条件,
        Libs_带存储条件 = 20,

        Max_None = 9999,
    }
}
