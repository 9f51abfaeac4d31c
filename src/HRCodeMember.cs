using System;
using NPoco;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 临时HR二维码拉新用户
    /// </summary>
    [TableName("spread_hrcode_member")]
    [PrimaryKey("openid", AutoIncrement = false)]
    public class HRCodeMember
    {
        /// <summary>
        /// 扫码场景值
        /// </summary>
        [Column("qrorigin")]
        public string QROrigin { get; set; }

        /// <summary>
        /// 公众号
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
        /// 二维码ID
        /// </summary>
        [Column("qrcodeid")]
        public int QrcodeId { get; set; }

    }
}
