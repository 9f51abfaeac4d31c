using NPoco;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 地区信息
    /// </summary>
    [TableName("lkk_cnarea")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class CNArea
    {
        /// <summary>
        /// 地区ID
        /// </summary>
        [Column("id")]
        public int Id { get; set; }

        /// <summary>
        /// 父ID
        /// </summary>
        [Column("parent_id")]
        public int ParentId { get; set; }

        /// <summary>
        /// 级别
        /// </summary>
        [Column("level")]
        public short Level { get; set; }

        /// <summary>
        ///  邮政编码
        /// </summary>
        [Column("zip_code")]
        public string ZipCode { get; set; }

        /// <summary>
        /// 城市编码
        /// </summary>
        [Column("city_code")]
        public string CityCode { get; set; }

        /// <summary>
        ///  区域编码
        /// </summary>
        [Column("area_code")]
        public string AreaCode { get; set; }

        /// <summary>
        /// 地区名称
        /// </summary>
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        ///  地区简称
        /// </summary>
        [Column("short_name")]
        public string ShortName { get; set; }

        /// <summary>
        /// 归属地区
        /// </summary>
        [Column("merger_name")]
        public string MergerName { get; set; }

        /// <summary>
        /// 地区拼音
        /// </summary>
        [Column("pinyin")]
        public string PinYin { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        [Column("lng")]
        public decimal Lng { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        [Column("lat")]
        public decimal Lat { get; set; }
    }

    /// <summary>
    /// 地区信息
    /// </summary>
    [TableName("lkk_cnarea")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class CNAreaSimple
    {
        /// <summary>
        /// 地区ID
        /// </summary>
        [Column("id")]
        public int Id { get; set; }

        /// <summary>
        /// 父ID
        /// </summary>
        [Column("parent_id")]
        public int ParentId { get; set; }

        /// <summary>
        /// 地区名称
        /// </summary>
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 地区拼音
        /// </summary>
        [Column("pinyin")]
        public string PinYin { get; set; }
    }
}
