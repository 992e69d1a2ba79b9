/*
 * Maps sales order tickets keyed by 订单票ID, with the customer, contact and the 是否带票 flag.
 */
namespace Parameters
{
    /// <summary>销售订单票</summary>
    [Table("订单票ID")]
    public class o_Piao_Out_Order
    {
        public int 订单票ID { get; set; }
        public int 顾客ID { get; set; }
        public int 客户人员ID { get; set; }
        public string 是否带票 { get; set; }
    }
}
