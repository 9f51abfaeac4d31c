using NPoco;
using System;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 抵扣码实体类
    /// </summary>
    [TableName("transport_rebate_code_template")]
    [PrimaryKey("code", AutoIncrement = false)]
    public class RebateCodeTemplate
    {
        /// <summary>
        /// 抵扣码
        /// </summary>
        [Column("code")]
        public string Code { get; set; }

        /// <summary>
        /// 成功抵扣金钱
        /// </summary>
        [Column("money")]
        public decimal Money { get; set; }

        /// <summary>
        /// 最高金额
        /// </summary>
        [Column("limitmoney")]
        public decimal LimitMoney { get; set; }

        /// <summary>
        /// 抵扣码名称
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
        /// 使用状态 0无效 1有效
        /// </summary>
        [Column("status")]
        public int Status { get; set; }

        /// <summary>
        /// 领取上限
        /// </summary>
        [Column("limittime")]
        public int LimitTime { get; set; }

        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <returns></returns>
        public RebateCodeTemplate Initialized()
        {
            // Status is only ever cleared here, never set to 1, so a template already marked
            // invalid stays invalid even when its dates and amount pass. It is cleared when now
            // falls outside StartDate to EndDate (both ends inclusive) or Money is zero, using
            // local time.
            if ((StartDate > DateTime.Now || EndDate < DateTime.Now) || Money == 0)
                Status = 0;
            // Returns the same instance so the call can be chained on a freshly loaded template.
            return this;
        }
    }
}
