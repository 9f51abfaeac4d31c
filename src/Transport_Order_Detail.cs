using NPoco;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 订单详细表
    /// </summary>
    [TableName("transport_order_detail")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class Transport_Order_Detail
    {
        /// <summary>
        /// 订单明细ID
        /// </summary>
        [Column("id")]
        public long Id { get; set; }

        /// <summary>
        /// 订单ID
        /// </summary>
        [Column("orderid")]
        public string OrderId { get; set; }

        /// <summary>
        /// 乘客ID
        /// </summary>
        [Column("passengerid")]
        public long PassengerId { get; set; }

        /// <summary>
        /// 成人 0儿童 1
        /// </summary>
        [Column("status")]
        public short Status { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        [Column("price")]
        public decimal Price { get; set; }

        /// <summary>
        /// 人数
        /// </summary>
        [Column("num")]
        public int Num { get; set; }

        /// <summary>
        /// 成人儿童字段
        /// </summary>
        [Column("title")]
        public string Title { get; set; }

    }
}
