using NPoco;
using System;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    ///线路工作计划表
    /// </summary>
    [TableName("transport_work_plan")]
    [PrimaryKey("id")]
    public class Transport_Work_Plan
    {
        /// <summary>
        ///日程ID
        ///</summary>
        [Column("id")]
        public long Id { get; set; }

        /// <summary>
        ///线路ID
        ///</summary>
        [Column("lineid")]
        public long LineId { get; set; }

        /// <summary>
        ///日期
        ///</summary>
        [Column("workdate")]
        public DateTime WorkDate { get; set; }

        /// <summary>
        ///原始票量=实际票量
        ///</summary>
        [Column("ticketnum")]
        public int TicketNum { get; set; }

        /// <summary>
        ///剩余票量
        ///</summary>
        [Column("remainingnum")]
        public int RemainingNum { get; set; }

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
        ///状态（0删除1正常）
        ///</summary>
        [Column("status")]
        public short Status { get; set; }

    }
}
