using NPoco;
using System;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 专线实体类
    /// </summary>
    [TableName("transport_line")]
    [PrimaryKey("id")]
    public class Transport_Line
    {
        /// <summary>
        /// 专线ID
        /// </summary>
        [Column("id")]
        public long Id { get; set; }

        /// <summary>
        /// 始发地城市
        /// </summary>
        [Column("start_city_id")]
        public long Start_City_Id { get; set; }

        /// <summary>
        /// 途径城市
        /// </summary>
        [Column("across_city_id")]
        public string Across_City_Id { get; set; }

        /// <summary>
        /// 终点城市
        /// </summary>
        [Column("end_city_id")]
        public long End_City_Id { get; set; }

        /// <summary>
        /// 客服电话
        /// </summary>
        [Column("carmobile")]
        public string CarMobile { get; set; }

        /// <summary>
        /// 站点电话
        /// </summary>
        [Column("wicketmobile")]
        public string WicketMobile { get; set; }

        /// <summary>
        /// 联系地址
        /// </summary>
        [Column("address")]
        public string Address { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        [Column("coname")]
        public string CoName { get; set; }

        /// <summary>
        /// 班车编号
        /// </summary>
        [Column("shiftnum")]
        public string ShiftNum { get; set; }

        /// <summary>
        /// 线路模式
        /// </summary>
        [Column("route")]
        public string Route { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Column("ctime")]
        public DateTime CTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [Column("mtime")]
        public DateTime MTime { get; set; }

        /// <summary>
        /// 专线状态 1正常1删除
        /// </summary>
        [Column("status")]
        public short Status { get; set; }

        /// <summary>
        /// 线路ID
        /// </summary>
        [Column("routeid")]
        public int RouteId { get; set; }
    }
}
