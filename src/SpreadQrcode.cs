using NPoco;
using System;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 临时二维码实体类
    /// </summary>
    [TableName("spread_qrcode")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class SpreadQrcode
    {
        /// <summary>
        /// ID
        /// </summary>
        [Column("id")]
        public int Id { get; set; }

        /// <summary>
        /// 场景值
        /// </summary>
        [Column("origin")]
        public string Origin { get; set; }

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

        /// <summary>
        /// 过期时间
        /// </summary>
        [Column("expirytime")]
        public DateTime? Expirytime { get; set; }

        /// <summary>
        /// 票据
        /// </summary>
        [Column("ticket")]
        public string Ticket { get; set; }

        /// <summary>
        /// 参数二维码图片解析后的地址，开发者可根据该地址自行生成需要的二维码图片
        /// </summary>
        [Column("url")]
        public string Url { get; set; }

        /// <summary>
        /// 关注状态 0删除1正常
        /// </summary>
        [Column("status")]
        public short Status { get; set; }

        /// <summary>
        /// 关注公众号后回复的信息
        /// </summary>
        [Column("replymsg")]
        public string ReplyMsg { get; set; }

        /// <summary>
        /// 关注公众后推送的信息
        /// </summary>
        [Column("submsg")]
        public string SubMsg { get; set; }

        /// <summary>
        /// 扫码者WxOpenId
        /// </summary>
        [Column("usrid")]
        public long UsrId { get; set; }

        /// <summary>
        /// 类型1持久2临时3HR
        /// </summary>
        [Column("type")]
        public short Type { get; set; }
    }
}
