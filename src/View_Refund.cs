using NPoco;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// Maps the refund view for reads only. It declares no primary key, so key-based updates and
    /// deletes through NPoco are not set up here. Amounts and order time come back as text, so
    /// parse them before doing any sums or comparisons.
    /// </summary>
    [TableName("view_refund")]
    public class View_Refund
    {
        /// <summary>
        ///退货ID
        ///</summary>
        [Column("id")]
        public string Id { get; set; }

        /// <summary>
        ///订单ID
        /// </summary>
        [Column("orderid")]
        public string OrderId { get; set; }

        /// <summary>
        ///退货款
        ///</summary>
        [Column("refundfee")]
        public string RefundFee { get; set; }

        /// <summary>
        ///回复
        ///</summary>
        [Column("reply")]
        public string Reply { get; set; }

        /// <summary>
        ///备注信息
        ///</summary>
        [Column("remark")]
        public string Remark { get; set; }

        /// <summary>
        ///退货状态 0：未完成，1：已完成（后台操作完成）,2，拒绝退货
        ///</summary>
        [Column("status")]
        public short Status { get; set; }

        /// <summary>
        ///下单时间
        ///</summary>
        [Column("ctime")]
        public string CTime { get; set; }

        /// <summary>
        ///下单人ID
        ///</summary>
        [Column("usrid")]
        public long UsrId { get; set; }

        /// <summary>
        ///是否未成功出票
        ///</summary>
        [Column("is_sold_fail")]
        public short IsSoldFail { get; set; }
    }
}
