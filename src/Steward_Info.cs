using NPoco;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 管家信息
    /// </summary>
    [TableName("steward_info")]
    [PrimaryKey("id")]
    public class Steward_Info
    {
        /// <summary>
        /// 管家ID
        /// </summary>
        [Column("id")]
        public long Id { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        [Column("usrid")]
        public long UsrId { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [Column("sex")]
        public short Sex { get; set; }

        /// <summary>
        /// 头像
        /// </summary>
        [Column("headimgurl")]
        public string HeadimgUrl { get; set; }
    }
}
