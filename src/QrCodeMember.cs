using NPoco;
using System;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 临时二维码拉新用户
    /// </summary>
    [TableName("spread_qrcode_member")]
    [PrimaryKey("openid", AutoIncrement = false)]
    public class QrCodeMember
    {
        /// <summary>
        ///扫码场景值
        /// </summary>
        [Column("qrorigin")]
        public string QROrigin { get; set; }

        /// <summary>
        ///公众号
        /// </summary>
        [Column("tousername")]
        public string ToUserName { get; set; }

        /// <summary>
        /// 关注者微信号
        /// </summary>
        [Column("openid")]
        public string OpenId { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        [Column("ctime")]
        public DateTime CTime { get; set; }

        /// <summary>
        ///二维码ID
        /// </summary>
        [Column("qrcodeid")]
        public int QrcodeId { get; set; }

        /// <summary>
        /// 是否关注
        /// </summary>
        [Column("isfllow")]
        public short IsFllow { get; set; }
    }
}
