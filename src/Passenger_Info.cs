using NPoco;
using ProtoBuf;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 乘机人信息
    /// </summary>
    [TableName("passenger_info")]
    [PrimaryKey("id", AutoIncrement = false)]
    [ProtoContract(ImplicitFields = ImplicitFields.AllPublic)]
    public class Passenger_Info
    {
        /// <summary>
        /// 订单号
        /// </summary>
        [Column("id")]
        public long Id { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        [Column("usrid")]
        public long UsrId { get; set; }

        /// <summary>
        ///  是否默认
        /// </summary>
        [Column("isdefault")]
        public short IsDefault { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        [Column("mobile")]
        public string Mobile { get; set; }

        /// <summary>
        /// 适合
        /// </summary>
        [Column("status")]
        public short Status { get; set; }
    }
}
