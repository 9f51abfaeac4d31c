using System;
using System.Collections.Generic;
using System.Linq;
using NPoco;

namespace Shop.Weixin.Domain.Models
{
    /// <summary>
    /// 抵扣实体类
    /// </summary>
    [TableName("transport_rebate")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class Transport_Rebate
    {
        /// <summary>
        /// 抵扣码ID
        /// </summary>
        [Column("id")]
        public long Id { get; set; }

        /// <summary>
        /// 最适应用户
        /// </summary>
        [Column("usrid")]
        public long UsrId { get; set; }

        /// <summary>
        /// 抵扣码类型 
        /// </summary>
        [Column("typeid")]
        public short TypeId { get; set; }

        /// <summary>
        /// 抵扣金额
        /// </summary>
        [Column("money")]
        public decimal Money { get; set; }

        /// <summary>
        /// 最高金额
        /// </summary>
        [Column("limitmoney")]
        public decimal LimitMoney { get; set; }

        /// <summary>
        /// 使用状态 0未使用 1已使用
        /// </summary>
        [Column("isuse")]
        public short IsUse { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 使用开始日期
        /// </summary>
        [Column("startdate")]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 使用结束日期
        /// </summary>
        [Column("enddate")]
        public DateTime EndDate { get; set; }

        /// <summary>
        ///是否限制一个人抵扣多个 1不限 2限制
        /// </summary>
        [Column("issingle")]
        public int IsSingle { get; set; }

        /// <summary>
        /// 抵扣码
        /// </summary>
        [Column("code")]
        public string Code { get; set; }

        /// <summary>
        /// 检查是否可以添加
        /// </summary>
        /// <param name="rebates">抵扣金模板集合</param>
        /// <param name="usrId">用户ID</param>
        /// <returns></returns>
        public static bool ValidateList(IEnumerable<Transport_Rebate> rebates, long usrId)
        {
            // Rejects the whole set if any rebate is already used, is bound to another user (UsrId
            // 0 means unbound), or is outside its date window by local time. It also rejects any
            // set of two or more where at least one has IsSingle == 2 (limited), so such a rebate
            // can only be applied alone. The sequence is enumerated several times, so pass a
            // materialized collection.
            if (rebates.Any(i =>
                 i.IsUse == 1 || ((i.UsrId != 0 && i.UsrId != usrId) || i.EndDate < DateTime.Now)
                || i.StartDate > DateTime.Now) ||
                (rebates.Where(i => i.IsSingle == 2).Count() > 0 && rebates.Count() > 1)
                )
                return false;
            // An empty set passes, since no rule can match.
            return true;
        }
    }
}
