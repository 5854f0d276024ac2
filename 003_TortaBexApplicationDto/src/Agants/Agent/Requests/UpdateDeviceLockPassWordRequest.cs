namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    /// <summary>
    /// Carries both the current and the new device password. Neither field has validation
    /// attributes.
    /// </summary>
    public class UpdateDeviceLockPassWordRequest
    {
        /// <summary>
        /// 代理Id
        /// </summary>
        public Guid AgentId { get; set; }

        /// <summary>
        /// 新设备密码
        /// </summary>
        public string PassWord { get; set; }

        /// <summary>
        /// 老的设备密码
        /// </summary>
        public string OriginalPassWord { get; set; }
    }
}
