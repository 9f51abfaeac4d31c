using NPoco;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 退票实体类
    /// </summary>
    [TableName("transport_order_refund")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class Transport_Order_Refund
    {
        /// <summary>
        /// 退票ID
        /// </summary>
        [Column("id")]
        public string Id { get; set; }

        /// <summary>
        /// 订单ID
        /// </summary>
        [Column("orderid")]
        public string OrderId { get; set; }

        /// <summary>
        /// 退票金额
        /// </summary>
        [Column("refundfee")]
        public string Refundfee { get; set; }

        /// <summary>
        /// 退票状态
        /// </summary>
        [Column("status")]
        public short Status { get; set; }

        /// <summary>
        /// 申请人
        /// </summary>
        [Ignore]
        public long PassengerId { get; set; }

        /// <summary>
        /// 订单明细ID
        ///</summary>
        [Column("dids")]
        public string DIds { get; set; }

        /// <summary>
        /// 交易单号
        /// </summary>
        [Column("transactionid")]
        public string TransactionId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Column("remark")]
        public string Remark { get; set; }
    }
}
