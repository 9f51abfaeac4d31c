using NPoco;

namespace Shop.Weixin.Domain.Models
{
    ///<summary>
    /// 临时二维码的返佣规则实体类
    /// </summary>
    [TableName("spread_qrcode_rebate_template")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class QrcodeRebateTemplate
    {
        /// <summary>
        /// ID
        /// </summary>
        [Column("id")]
        public int Id { get; set; }

        /// <summary>
        /// 成功返佣
        /// </summary>
        [Column("money")]
        public decimal Money { get; set; }

        /// <summary>
        /// 最高返佣金额
        /// </summary>
        [Column("limitmoney")]
        public decimal LimitMoney { get; set; }

        /// <summary>
        /// 返佣名称
        /// </summary>
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 二维码有效天数
        /// </summary>
        [Column("effectiveday")]
        public int EffectiveDay { get; set; }

        /// <summary>
        /// 状态 0禁用1使用
        /// </summary>
        [Column("status")]
        public int Status { get; set; }

        /// <summary>
        /// 是否限制一个人抵扣多个 1不限 2限制
        /// </summary>
        [Column("issingle")]
        public int IsSingle { get; set; }
    }
}
