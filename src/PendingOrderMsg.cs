using NPoco;
using System;

namespace Shop.Weixin.Domain.Models
{
    ///<summary>
    /// 订单待发消息表
    /// </summary>
    [TableName("pending_order_msg")]
    [PrimaryKey("orderid,openid", AutoIncrement = false)]
    public class PendingOrderMsg
    {
        /// <summary>
        /// 订单ID
        /// </summary>
        [Column("orderid")]
        public string OrderId { get; set; }

        /// <summary>
        /// 订单Bookingwx Openid
        /// </summary>
        [Column("openid")]
        public string OpenId { get; set; }

        /// <summary>
        /// 布布接口返回的Markdown格式文本
        /// </summary>
        [Column("remark")]
        public string Remark { get; set; }

        /// <summary>
        /// 解析文本匹配内容
        /// </summary>
        [Column("requestdata")]
        public string RequestData { get; set; }

        /// <summary>
        /// 消息ID
        /// </summary>
        [Column("msgid")]
        public long Msgid { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Column("ctime")]
        public DateTime Ctime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [Column("mtime")]
        public DateTime Mtime { get; set; }
    }
}
