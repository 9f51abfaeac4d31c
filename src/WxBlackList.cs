using NPoco;
using System;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    ///作弊黑名单
    /// </summary>
    [TableName("wx_black_list")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class WxBlackList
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
        ///状态 0表示彻底删除 1表示数据正常 2表示异常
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

        /// <summary>
        ///最近操作时间
        ///</summary>
        [Column("rectime")]
        public DateTime RecTime { get; set; }

        /// <summary>
        ///异常计数
        ///</summary>
        [Column("count")]
        public int Count { get; set; }

    }
}
