using NPoco;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 带头像的用户信息
    /// </summary>
    [TableName("wx_userinfo")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class HeadimgUser
    {
        /// <summary>
        /// 用户唯一ID
        /// </summary>
        [Column("id")]
        public long Id { get; set; }

        /// <summary>
        /// 昵称
        /// </summary>
        [Column("nickname")]
        public string Nickname { get; set; }

        /// <summary>
        /// 用户头像
        /// </summary>
        [Column("headimgurl")]
        public string Headimgurl { get; set; }
    }
}
