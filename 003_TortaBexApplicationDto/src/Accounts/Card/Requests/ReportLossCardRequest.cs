/*
 * Identifies the card to report as lost by its Id, owning account, tenant and card number.
 */
using System;

namespace TortaBex.Application.Dto.Accounts.Card.Requests
{
    /// <summary>
    /// 挂失
    /// </summary>
    public class ReportLossCardRequest
    {
        public Guid Id { get; set; }

        public Guid AccountId { get; set; }

        public Guid TenantId { get; set; }

        public string CardNo { get; set; }
    }
}
