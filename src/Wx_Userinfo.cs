using NPoco;
using System;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    ///微信用户信息表
    /// </summary>
    [TableName("wx_userinfo"), PrimaryKey("id", AutoIncrement = false)]
    public class Wx_Userinfo
    {
        /// <summary>
        ///用户在这个微信公众帐号的唯一标识
        /// </summary>
        [Column("openid")]
        public string Openid { get; set; }

        /// <summary>
        ///用户唯一ID
        ///</summary>
        [Column("id")]
        public long Id { get; set; }

        /// <summary>
        ///昵称
        ///</summary>
        [Column("nickname")]
        public string Nickname { get; set; }

        /// <summary>
        ///性别（1时是男性，2时是女性）
        ///</summary>
        [Column("sex")]
        public short Sex { get; set; }

        /// <summary>
        ///省份
        ///</summary>
        [Column("province")]
        public string Province { get; set; }

        /// <summary>
        ///市
        ///</summary>
        [Column("city")]
        public string City { get; set; }

        /// <summary>
        ///国家
        ///</summary>
        [Column("country")]
        public string Country { get; set; }

        /// <summary>
        ///用户头像，最后一个数值代表正方形头像大小（有0、46、64、96、132数值可选，0代表640*640正方形头像），用户没有头像时该项为空
        ///</summary>
        [Column("headimgurl")]
        public string Headimgurl { get; set; }

        /// <summary>
        /// Privilege list stored as one text value rather than as separate rows.
        /// </summary>
        [Column("privilege")]
        public string Privilege { get; set; }

        /// <summary>
        /// Unionid is stored as received and may be empty; it links the same person across
        /// applications.
        /// </summary>
        [Column("unionid")]
        public string Unionid { get; set; }

        /// <summary>
        ///手机
        ///</summary>
        [Column("mobile")]
        public string Mobile { get; set; }

        /// <summary>
        ///状态(0删除 1正常)
        ///</summary>
        [Column("status")]
        public int Status { get; set; }

        /// <summary>
        ///创建时间
        ///</summary>
        [Column("ctime")]
        public DateTime Ctime { get; set; }

        /// <summary>
        ///最后登录时间
        ///</summary>
        [Column("logintime")]
        public DateTime Logintime { get; set; }

        /// <summary>
        ///修改时间
        ///</summary>
        [Column("mtime")]
        public DateTime Mtime { get; set; }

        /// <summary>
        ///用户调用凭证
        ///</summary>
        [Column("access_token")]
        public string Access_Token { get; set; }

        /// <summary>
        ///用户调用凭证
        ///</summary>
        [Column("access_token_time")]
        public DateTime Access_Token_Time { get; set; }

        /// <summary>
        ///公众号唯一ID
        ///</summary>
        [Column("appid")]
        public string AppId { get; set; }

        /// <summary>
        /// Session key is kept with the profile, so any copy or log of this record also carries it.
        /// The key is the numeric id, not openid, so callers must assign id themselves before
        /// inserting, because AutoIncrement is false. Alias_Id is a separate key for lookups and is
        /// not the primary key. The same openid under a different AppId refers to a different row.
        /// </summary>
        [Column("session_key")]
        public string Session_Key { get; set; }

        /// <summary>
        ///别名主键
        ///</summary>
        [Column("alias_id")]
        public string Alias_Id { get; set; }

    }
}
