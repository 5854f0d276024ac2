namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    /// <summary>
    /// Agent Id and the device lock password to check, without the original password that the
    /// update request carries.
    /// </summary>
    public class VerifyDeviceLockPassWordRequest
    {
        /// <summary>
        /// 代理Id
        /// </summary>
        public Guid AgentId { get; set; }

        /// <summary>
        /// 检验的设备密码
        /// </summary>
        public string PassWord { get; set; }
    }
}
