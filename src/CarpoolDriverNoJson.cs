using NPoco;
using NpgsqlTypes;
using System;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 拼车司机发布实体类(不含Json类型字段，会导致自动解析异常)
    /// </summary>
    [TableName("wx_carpool_driver")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class CarpoolDriverNoJson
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
        /// 起点名称
        /// </summary>
        [Column("spoint")]
        public string Spoint { get; set; }

        /// <summary>
        /// 起点坐标
        /// </summary>
        [Column("spointlocation")]
        public NpgsqlPoint SpointLocation { get; set; }

        /// <summary>
        /// 起点ID
        /// </summary>
        [Column("spointid")]
        public string Spointid { get; set; }

        /// <summary>
        /// 终点pcode
        /// </summary>
        [Column("enddetail")]
        public string EndDetail { get; set; }

        /// <summary>
        /// 起点pcode
        /// </summary>
        [Column("startdetail")]
        public string StartDetail { get; set; }

        /// <summary>
        /// 终点名称
        /// </summary>
        [Column("epoint")]
        public string Epoint { get; set; }

        /// <summary>
        /// 终点坐标
        /// </summary>
        [Column("epointlocation")]
        public NpgsqlPoint EpointLocation { get; set; }

        /// <summary>
        /// 终点ID
        /// </summary>
        [Column("epointid")]
        public string EpointId { get; set; }

        /// <summary>
        /// 拼车时间
        /// </summary>
        [Column("boardtime")]
        public DateTime BoardTime { get; set; }

        /// <summary>
        /// 拼车状态
        /// </summary>
        [Column("status")]
        public short Status { get; set; }

        /// <summary>
        /// 总座位数
        /// </summary>
        [Column("seat")]
        public int Seat { get; set; }

        /// <summary>
        /// 剩余座位数
        /// </summary>
        [Column("remainingseat")]
        public int RemainingSeat { get; set; }

        /// <summary>
        /// 发布时间
        /// </summary>
        [Column("ctime")]
        public DateTime Ctime { get; set; }

        /// <summary>
        /// 距离
        /// </summary>
        [ResultColumn("distance")]
        public string Distance { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        [Column("phone")]
        public string Phone { get; set; }

        /// <summary>
        /// 用户
        /// </summary>
        [Ignore]
        public HeadimgUser UserInfo { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Column("remark")]
        public string Remark { get; set; }
    }
}
