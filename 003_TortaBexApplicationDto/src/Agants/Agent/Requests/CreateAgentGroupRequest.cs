using System.ComponentModel.DataAnnotations;

namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    /// <summary>
    /// 新增代理商组
    /// </summary>
    public class CreateAgentGroupRequest: RequestBase
    {
        /// <summary>
        /// 代理商组名称
        /// </summary>
        [Required]
        public string GroupName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; } = string.Empty;
        /// <summary>
        /// 状态
        /// </summary>
        public bool Status { get; set; } = true;
    }
}
