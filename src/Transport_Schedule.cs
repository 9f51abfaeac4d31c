using NPoco;
using System;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    ///线路排班表
    /// </summary>
    [TableName("transport_schedule")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class Transport_Schedule
    {
        /// <summary>
        ///排班ID
        ///</summary>
        [Column("id")]
        public long Id { get; set; }

        /// <summary>
        ///线路ID
        ///</summary>
        [Column("lineid")]
        public long LineId { get; set; }

        /// <summary>
        ///排班表ID
        ///</summary>
        [Column("planid")]
        public long PlanId { get; set; }

        /// <summary>
        ///上车点ID
        ///</summary>
        [Column("spointid")]
        public long SPointId { get; set; }

        /// <summary>
        ///下车点ID
        ///</summary>
        [Column("epointid")]
        public long EPointId { get; set; }

        /// <summary>
        ///票价
        ///</summary>
        [Column("price")]
        public decimal Price { get; set; }

        /// <summary>
        ///发车时间
        ///</summary>
        [Column("starttime")]
        public DateTime StartTime { get; set; }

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
        ///状态（0删除1正常2异常）
        ///</summary>
        [Column("status")]
        public short Status { get; set; }

    }
}
