using NPoco;
using System;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    ///订单提成
    /// </summary>
    [TableName("wx_order_brokerage")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class WxBrokerage
    {
        /// <summary>
        ///订单号
        /// </summary>
        [Column("id")]
        public string Id { get; set; }

        /// <summary>
        ///提成比例
        ///</summary>
        [Column("percentage")]
        public double Percentage { get; set; }

        /// <summary>
        ///是否有退款
        ///</summary>
        [Column("has_refund")]
        public short HasRefund { get; set; }

        /// <summary>
        ///状态
        ///</summary>
        [Column("status")]
        public short Status { get; set; }

        /// <summary>
        ///提成金额
        ///</summary>
        [Column("money")]
        public double Money { get; set; }

        /// <summary>
        ///创建时间
        ///</summary>
        [Column("ctime")]
        public DateTime Ctime { get; set; }

        /// <summary>
        ///到期时间
        ///</summary>
        [Column("expired_time")]
        public DateTime ExpiredTime { get; set; }

        /// <summary>
        ///最后修改时间
        ///</summary>
        [Column("mtime")]
        public DateTime MTime { get; set; }

        /// <summary>
        ///OpenId
        ///</summary>
        [Column("openid")]
        public string OpenId { get; set; }

        /// <summary>
        ///用户ID
        ///</summary>
        [Column("usrid")]
        public long UsrId { get; set; }

    }
}
