using NPoco;
using System;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 临时订单停靠站实体类
    /// </summary>
    [TableName("transport_place")]
    [PrimaryKey("id")]
    public class Transport_Place
    {
        /// <summary>
        /// 停靠站ID
        /// </summary>
        [Column("id")]
        public long Id { get; set; }

        /// <summary>
        /// 地点名称
        /// </summary>
        [Column("place")]
        public string Place { get; set; }

        /// <summary>
        /// 城市ID
        /// </summary>
        [Column("cityid")]
        public long CityId { get; set; }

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

        /// <summary>
        /// 是否删除 0正常/1删除
        /// </summary>
        [Column("status")]
        public short Status { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        [Column("lat")]
        public double Lat { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        [Column("lng")]
        public double Lng { get; set; }

        /// <summary>
        /// 停靠站详细地址
        /// </summary>
        [Column("address")]
        public string Address { get; set; }

    }
}
