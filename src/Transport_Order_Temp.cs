using NPoco;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 临时订单实体类
    /// </summary>
    [TableName("transport_order_temp")]
    [PrimaryKey("orderid", AutoIncrement = false)]
    public class Transport_Order_Temp
    {
        /// <summary>
        ///判断是退票还是改签
        /// </summary>
        [Column("passengerids")]
        public string Passengerids { get; set; }

        /// <summary>
        /// 订单ID
        /// </summary>
        [Column("orderid")]
        public string OrderId { get; set; }
    }
}
