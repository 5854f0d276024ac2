/*
 * Shapes income figures in three levels. AccountIncomeListResponse holds a tenant's monthly total
 * and its per-day groups; each AccountSumDayIncomeListResponse holds a day's total and its
 * entries; each AccountDayIncomeListResponse gives one income type's amount for that day.
 */
using TortaBex.Application.Enums.Order;
using System;
using System.Collections.Generic;

namespace TortaBex.Application.Dto.Accounts.AccountTenantsBalanceFlow.Responses
{
    public class AccountDayIncomeListResponse
    {
        /// <summary>
        /// 收入类型
        /// </summary>
        public IncomeTypes IncomeType { get; set; }
        /// <summary>
        ///当天所有总金额 
        /// </summary>
        public decimal DayTotalRevenue { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreationTime { get; set; }
    }

    public class AccountIncomeListResponse
    {
        /// <summary>
        /// TenantId is nullable, so a result may carry no tenant at all.
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 当月总收益
        /// </summary>
        public decimal MonthTotalRevenue { get; set; }

        /// <summary>
        /// SumDayIncomes has no initializer and is null until a list is assigned.
        /// </summary>
        public List<AccountSumDayIncomeListResponse> SumDayIncomes { get; set; }
    }

    public class AccountSumDayIncomeListResponse
    {
        /// <summary>
        ///当天所有总金额 
        /// </summary>
        public decimal SumDayTotalRevenue { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreationTime { get; set; }

        public List<AccountDayIncomeListResponse> DayIncomes { get; set; }
    }
}
