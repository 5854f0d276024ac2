/*
 * Balance flow entry nested in CreateAccountTenantsRequest that holds a card number, a recharge
 * type and a remark. Each has a private setter, so only this class can assign them.
 */
using TortaBex.Application.Enums.Account;

namespace TortaBex.Application.Dto.Accounts.AccountTenantsBalanceFlow.Requests
{
    public class CreateAccountTenantsBalanceFlowRequest
    {
        /// <summary>
        /// 卡片编号
        /// </summary>
        public string CardNo { get; private set; }
        /// <summary>
        /// 充值类型
        /// </summary>
        public RechargeTypes RechargeType { get; private set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; private set; }
    }
}
