using NPoco;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 临时二维码样例类
    /// </summary>
    [TableName("spread_qrcode")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class SpreadQrcodeUsrIdSample
    {
        /// <summary>
        /// ID
        /// </summary>
        [Column("id")]
        public int Id { get; set; }

        /// <summary>
        /// 扫码者WxOpenId
        /// </summary>
        [Column("usrid")]
        public long UsrId { get; set; }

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
