using NPoco;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 临时二维码样例类
    /// </summary>
    [TableName("spread_qrcode")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class SpreadQrcodeSample
    {
        /// <summary>
        /// ID
        /// </summary>
        [Column("id")]
        public int Id { get; set; }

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
        /// 场景值
        /// </summary>
        [Column("origin")]
        public string Origin { get; set; }

        /// <summary>
        /// 类型1持久2临时3HR
        /// </summary>
        [Column("type")]
        public short Type { get; set; }

    }
}
