/*
 * Carries the card number, recharge type and remark for updating a tenant balance flow record.
 */
using TortaBex.Application.Enums.Account;

namespace TortaBex.Application.Dto.Accounts.AccountTenantsBalanceFlow.Requests
{
    public class UpdateAccountTenantsBalanceFlowRequest
    {

        /// <summary>
        /// The setters are private, so code outside this class cannot assign these values.
        /// </summary>
        public string CardNo { get; private set; }

        public RechargeTypes RechargeType { get; private set; }

        public string Remark {  get; private set; }

    }
}
