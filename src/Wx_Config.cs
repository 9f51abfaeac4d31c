using NPoco;
using ProtoBuf;
using System;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    ///微信公众平台配置
    /// </summary>
    [TableName("wx_config"), PrimaryKey("appid", AutoIncrement = false)]
    [ProtoContract(ImplicitFields = ImplicitFields.AllPublic)]
    public class Wx_Config
    {
        /// <summary>
        ///公众平台唯一凭证
        /// </summary>
        [Column("appid")]
        public string AppId { get; set; }

        /// <summary>
        ///接口调用凭证
        ///</summary>
        [Column("access_token")]
        public string Access_Token { get; set; }

        /// <summary>
        ///超时时间
        ///</summary>
        [Column("expires_time")]
        public DateTime Expires_Time { get; set; }

        /// <summary>
        ///ticket
        ///</summary>
        [Column("ticket")]
        public string Ticket { get; set; }

    }
}
