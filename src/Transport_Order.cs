using NPoco;
using System;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 订单信息
    /// </summary>
    [TableName("transport_order")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class Transport_Order
    {
        /// <summary>
        /// 订单ID
        /// </summary>
        [Column("id")]
        public string Id { get; set; }

        /// <summary>
        /// 班车专线ID
        /// </summary>
        [Column("lineid")]
        public long LineId { get; set; }

        /// <summary>
        /// 购票人
        /// </summary>
        [Column("usrid")]
        public long UsrId { get; set; }

        /// <summary>
        /// 车次ID
        /// </summary>
        [Column("planid")]
        public long PlanId { get; set; }

        /// <summary>
        /// 班次ID
        /// </summary>
        [Column("scheduleid")]
        public long ScheduleId { get; set; }

        /// <summary>
        /// 是否发车后 0待支付/1发车后 是否发车后支付
        /// </summary>
        [Column("isarrive")]
        public short IsArrive { get; set; }

        /// <summary>
        /// 是否支付
        /// </summary>
        [Column("ispay")]
        public short IsPay { get; set; }

        /// <summary>
        /// 订单状态 
        /// </summary>
        [Column("status")]
        public short Status { get; set; }

        /// <summary>
        /// 合计费用
        /// </summary>
        [Column("totalprice")]
        public decimal TotalPrice { get; set; }

        /// <summary>
        /// 乘机人
        /// </summary>
        [Column("linkmanid")]
        public string LinkmanId { get; set; }

        /// <summary>
        /// 乘车日期
        /// </summary>
        [Column("boarddate")]
        public DateTime BoardDate { get; set; }

        /// <summary>
        /// 乘车时间
        /// </summary>
        [Column("boardtime")]
        public string Boardtime { get; set; }

        /// <summary>
        /// 订单凭证码
        /// </summary>
        [Column("verifycode")]
        public string VerifyCode { get; set; }

        /// <summary>
        /// 抵扣码实体类ID
        /// </summary>
        [Column("rebateid")]
        public string RebateId { get; set; }

        /// <summary>
        /// 上车地点
        /// </summary>
        [Column("startaddress")]
        public string StartAddress { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Column("remark")]
        public string Remark { get; set; }

        /// <summary>
        /// 支付完成短信行程描述
        /// </summary>
        [Column("journeyrmk")]
        public string JourneyRmk { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Column("ctime")]
        public DateTime CTime { get; set; }
    }
}
