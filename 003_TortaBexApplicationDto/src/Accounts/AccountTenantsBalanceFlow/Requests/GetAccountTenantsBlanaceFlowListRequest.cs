using TortaBex.Application.Enums.Account;
using System;
using System.ComponentModel.DataAnnotations;

namespace TortaBex.Application.Dto.Accounts.AccountTenantsBalanceFlow.Requests
{
    /// <summary>
    /// Paged balance flow query in which only TenantId is marked required; the other filters keep
    /// their defaults when unset.
    /// </summary>
    public class GetAccountTenantsBlanaceFlowListRequest : RequestPagingBase
    {
        /// <summary>
        /// 账户Id
        /// </summary>
        public Guid AccountId { get; set; }

        /// <summary>
        /// 租户Id
        /// </summary>
        [Required]
        public Guid TenantId { get; set; }


        /// <summary>
        /// 设备编号
        /// </summary>
        public string DeviceNo { get; set; } = string.Empty;

        /// <summary>
        /// 查询类型
        /// </summary>
        public BalanceFlowTypes BalanceFlowType { get; set; }


        /// <summary>
        /// Unset enum filters hold their zero value, so the query code decides whether zero means
        /// no filter.
        /// </summary>
        public AccountBalancePayType PayType { get; set; }

        /// <summary>
        /// 充值类型
        /// </summary>
        public RechargeTypes RechargeType { get; set; }

        /// <summary>
        /// Defaults to empty rather than null, like DeviceNo, so callers can test for an empty
        /// string without a null check.
        /// </summary>
        public string OrderNo { get; set; } = string.Empty;

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }
    }
}
