using NPoco;
using System;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    ///白名单
    /// </summary>
    [TableName("wx_white_list")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class WxWhiteList
    {
        /// <summary>
        ///ID
        ///</summary>
        [Column("id")]
        public long Id { get; set; }

        /// <summary>
        ///IP
        ///</summary>
        [Column("ip")]
        public string IP { get; set; }

        /// <summary>
        ///用户ID
        ///</summary>
        [Column("usrid")]
        public long UsrId { get; set; }

        /// <summary>
        ///状态
        ///</summary>
        [Column("status")]
        public short Status { get; set; }

        /// <summary>
        ///创建时间
        ///</summary>
        [Column("ctime")]
        public DateTime CTime { get; set; }

        /// <summary>
        ///修改时间
        ///</summary>
        [Column("mtime")]
        public DateTime MTime { get; set; }

    }
}
