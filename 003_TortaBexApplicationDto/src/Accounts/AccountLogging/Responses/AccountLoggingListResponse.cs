using System;

namespace TortaBex.Application.Dto.Accounts.AccountLogging.Responses
{
    /// <summary>
    /// One account change log entry per instance; the values are read-only from outside the class.
    /// </summary>
    public class AccountLoggingListResponse
    {
        /// <summary>
        /// 租户Id【管理员ID】
        /// </summary>
        public Guid TenantId { get; private set; }

        /// <summary>
        /// 账户Id
        /// </summary>
        public Guid AccountId { get; private set; }

        /// <summary>
        /// 修改记录
        /// </summary>
        public string Context { get; private set; }


    }
}
