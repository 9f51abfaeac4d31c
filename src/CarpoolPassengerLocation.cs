using NPoco;
using NpgsqlTypes;
using System;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 拼车乘客路线位置信息
    /// </summary>
    [TableName("wx_carpool_traveller")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class CarpoolPassengerLocation
    {
        /// <summary>
        /// 发布订单ID
        /// </summary>
        [Column("id")]
        public long Id { get; set; }

        /// <summary>
        /// 发布者ID
        /// </summary>
        [Column("usrid")]
        public long UsrId { get; set; }

        /// <summary>
        /// 起点坐标
        /// </summary>
        [Column("spointlocation")]
        public NpgsqlPoint SpointLocation { get; set; }

        /// <summary>
        /// 终点坐标
        /// </summary>
        [Column("epointlocation")]
        public NpgsqlPoint EpointLocation { get; set; }

        /// <summary>
        /// 拼车时间
        /// </summary>
        [Column("boardtime")]
        public DateTime BoardTime { get; set; }

        /// <summary>
        /// 乘车人数
        /// </summary>
        [Column("num")]
        public int Num { get; set; }
    }
}
