using NPoco;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// Maps the dispatcher's order view for reads only, joining line and order data. It has no
    /// primary key, so one line can yield several rows that differ only in order or user.
    /// </summary>
    [TableName("view_steward_order")]
    public class View_Steward_Order
    {
        /// <summary>
        ///线路ID
        /// </summary>
        [Column("lineid")]
        public long LineId { get; set; }

        /// <summary>
        ///订单ID
        ///</summary>
        [Column("orderid")]
        public string OrderId { get; set; }

        /// <summary>
        ///用户Id
        ///</summary>
        [Column("usrid")]
        public long UsrId { get; set; }

        /// <summary>
        ///信息状态
        ///</summary>
        [Column("infostatus")]
        public short InfoStatus { get; set; }

        /// <summary>
        ///线路状态
        ///</summary>
        [Column("linestatus")]
        public short LineStatus { get; set; }

        /// <summary>
        ///订单状态 
        ///</summary>
        [Column("orderstatus")]
        public short OrderStatus { get; set; }

        /// <summary>
        ///验票码
        ///</summary>
        [Column("verifycode")]
        public string VerifyCode { get; set; }

    }
}
