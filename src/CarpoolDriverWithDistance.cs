using NPoco;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 带距离的拼车车找乘客列表信息
    /// </summary>
    public class CarpoolDriverWithDistance : CarpoolDriverShow
    {
        /// <summary>
        /// 距离
        /// </summary>
        [ResultColumn("distance")]
        public string Distance { get; set; }
    }
}
