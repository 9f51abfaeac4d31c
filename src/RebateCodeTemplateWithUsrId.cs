namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 带用户ID和领用时间的 抵扣码实体类
    /// </summary>
    public class RebateCodeTemplateWithUsrId : RebateCodeTemplate
    {
        /// <summary>
        /// 领取时间
        /// </summary>
        public int GainTime { get; set; }
    }
}
