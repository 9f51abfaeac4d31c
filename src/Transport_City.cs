using NPoco;
using System;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 城市实体类
    /// </summary>
    [TableName("transport_city")]
    [PrimaryKey("id")]
    public class Transport_City
    {
        /// <summary>
        /// 城市ID
        /// </summary>
        [Column("id")]
        public long id { get; set; }

        /// <summary>
        /// 城市名
        /// </summary>
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 状态 1正常1删除
        /// </summary>
        [Column("status")]
        public short Status { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Column("ctime")]
        public DateTime CTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [Column("mtime")]
        public DateTime MTime { get; set; }
    }
}
