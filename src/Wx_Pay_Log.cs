/*
 * Maps one row of the wx_pay_log table through NPoco, with every column held as a string.
 */
using NPoco;

namespace Shop.Weixin.Domain.Models
{
    [TableName("wx_pay_log"), PrimaryKey("transaction_id", AutoIncrement = false)]
    public class Wx_Pay_Log
    {
        /// <summary>
        ///应用ID
        ///</summary>
        [Column("appid")]
        public string appid { get; set; }

        [Column("is_subscribe")]
        public string is_subscribe { get; set; }

        /// <summary>
        ///商户ID
        ///</summary>
        [Column("mch_id")]
        public string mch_id { get; set; }

        [Column("openid")]
        public string openid { get; set; }

        /// <summary>
        ///商户订单号
        ///</summary>
        [Column("out_trade_no")]
        public string out_trade_no { get; set; }

        [Column("sub_mch_id")]
        public string sub_mch_id { get; set; }

        /// <summary>
        /// time_end is text rather than DateTime, so any date comparison must parse it first.
        /// </summary>
        [Column("time_end")]
        public string time_end { get; set; }

        /// <summary>
        /// total_fee is text, so sums or amount checks need parsing first.
        /// </summary>
        [Column("total_fee")]
        public string total_fee { get; set; }

        [Column("trade_type")]
        public string trade_type { get; set; }

        /// <summary>
        ///微信支付订单号
        ///</summary>
        [Column("transaction_id")]
        public string transaction_id { get; set; }

    }
}
