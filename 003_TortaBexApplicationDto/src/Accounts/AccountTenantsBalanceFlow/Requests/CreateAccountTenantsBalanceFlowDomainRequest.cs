/*
 * Records one balance change for an account within a tenant: the order and card involved, the
 * balance before and after, the amount, how and why the balance moved, and the device where it
 * happened. It can be built in one call through the eighteen-argument constructor, or created
 * empty and filled property by property.
 */
using TortaBex.Application.Enums.Account;
using TortaBex.Application.Enums.Order;
using System;

namespace TortaBex.Application.Dto.Accounts.AccountTenantsBalanceFlow.Requests
{
    public class CreateAccountTenantsBalanceFlowDomainRequest
    {
        /// <summary>
        /// Copies each argument into the property of the same name without checking it, so nothing
        /// here ties AfterBalance to BeforeBalance and Money. The caller supplies all three already
        /// computed and must pass values that agree.
        /// </summary>
        public CreateAccountTenantsBalanceFlowDomainRequest(Guid accountId, Guid tenantId, Guid accountTenantsId, string orderNo, string cardNo, decimal beforeBalance, decimal afterBalance, decimal money, AccountBalancePayType payType, RechargeTypes rechargeType, BalanceFlowTypes balanceFlowType, string deviceNo, string deviceName, Guid deviceAreaId, string deviceAddress, PayMethodTypes payMethod, WaterIntakeMethods waterIntakeMethod, string remark)
        {
            AccountId = accountId;
            TenantId = tenantId;
            AccountTenantsId = accountTenantsId;
            OrderNo = orderNo;
            CardNo = cardNo;
            BeforeBalance = beforeBalance;
            AfterBalance = afterBalance;
            Money = money;
            PayType = payType;
            RechargeType = rechargeType;
            BalanceFlowType = balanceFlowType;
            DeviceNo = deviceNo;
            DeviceName = deviceName;
            DeviceAreaId = deviceAreaId;
            DeviceAddress = deviceAddress;
            PayMethod = payMethod;
            WaterIntakeMethod = waterIntakeMethod;
            Remark = remark;
        }

        /// <summary>
        /// The parameterless constructor lets the object be created empty and filled through its
        /// setters, for example by an object initializer.
        /// </summary>
        public CreateAccountTenantsBalanceFlowDomainRequest()
        {
        }

        public Guid AccountId { get; set; }
        public Guid TenantId { get; set; }
        public Guid AccountTenantsId { get; set; }
        public string OrderNo { get; set; }
        public string CardNo { get; set; }

        /// <summary>
        /// Balances and Money are decimals, so an amount such as 0.10 is held exactly, with no
        /// binary rounding.
        /// </summary>
        public decimal BeforeBalance { get; set; }
        public decimal AfterBalance { get; set; }
        public decimal Money { get; set; }

        public AccountBalancePayType PayType { get; set; }
        public RechargeTypes RechargeType { get; set; }
        public BalanceFlowTypes BalanceFlowType { get; set; }
        public string DeviceNo { get; set; }
        public string DeviceName { get; set; }
        /// <summary>
        /// DeviceAreaId is a Guid, so it is Guid.Empty when the object is built empty and never
        /// assigned.
        /// </summary>
        public Guid DeviceAreaId { get; set; }
        public string DeviceAddress { get; set; }
        public PayMethodTypes PayMethod { get; set; }
        public WaterIntakeMethods WaterIntakeMethod { get; set; }
        public string Remark { get; set; }
    }
}
