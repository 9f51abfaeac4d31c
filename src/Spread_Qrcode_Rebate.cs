using NPoco;
using System;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 临时二维码抵扣码
    /// </summary>
    [TableName("spread_qrcode_rebate")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class Spread_Qrcode_Rebate
    {
        /// <summary>
        /// ID
        /// </summary>
        [Column("id")]
        public int Id { get; set; }

        /// <summary>
        /// 领取人
        /// </summary>
        [Column("openid")]
        public string OpenId { get; set; }

        /// <summary>
        /// 领取公众号
        /// </summary>
        [Column("tousername")]
        public string ToUserName { get; set; }

        /// <summary>
        /// 领取时间
        /// </summary>
        [Column("createtime")]
        public Int64 CreateTime { get; set; }

        /// <summary>
        /// 抵扣金额
        /// </summary>
        [Column("money")]
        public decimal Money { get; set; }

        /// <summary>
        /// 抵扣码类型
        /// </summary>
        [Column("typeid")]
        public int TypeId { get; set; }

        /// <summary>
        /// 最高抵扣金额
        /// </summary>
        [Column("limitmoney")]
        public decimal LimitMoney { get; set; }

        /// <summary>
        /// 是否使用 0未使用  正好使用订单ID
        /// </summary>
        [Column("isuse")]
        public short IsUse { get; set; }

        /// <summary>
        /// 抵扣名称
        /// </summary>
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        [Column("startdate")]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        [Column("enddate")]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// 是否限制一个人抵扣多个 1不限 2限制
        /// </summary>
        [Column("issingle")]
        public int IsSingle { get; set; }

        /// <summary>
        /// 二维码ID
        /// </summary>
        [Column("qrcodeid")]
        public int QrcodeId { get; set; }

        /// <summary>
        /// 是否已经领取(飞机票)
        /// </summary>
        [Column("isreceive")]
        public int Isreceive { get; set; }
    }
}
