namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 地址详细
    /// </summary>
    public class AddressDetail
    {
        /// <summary>
        /// 地区pcode
        /// </summary>
        public string PCode { get; set; }
    }
}
