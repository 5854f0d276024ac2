using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.Agents;

namespace TortaBex.Application.Dto.Agants.Employee.Responses
{
    /// <summary>
    /// 手机号对应的员工角色（登录角色）
    /// </summary>
    public class EmployeeByMobileResponse
    {
        /// <summary>
        /// 代理商Id
        /// </summary>
        public Guid AgentId { get; set; }

        /// <summary>
        /// 代理商编号
        /// </summary>
        public string AgentNo { get; set; }

        /// <summary>
        /// 代理商名称
        /// </summary>
        public string AgentName { get; set; }

        /// <summary>
        /// 代理商联系人
        /// </summary>
        public string AgentContactName { get; set; }

        /// <summary>
        /// 代理商电话
        /// </summary>
        public string AgentMobile { get; set; }

        /// <summary>
        /// 代理商类型
        /// </summary>
        public AgentTypes AgentType { get; set; }

        /// <summary>
        /// 员工Id
        /// </summary>
        public Guid EmployeeId { get; set; }

        /// <summary>
        /// 员工编号
        /// </summary>
        public string EmployeeNo { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        public string EmployeeName { get; set; }

        /// <summary>
        /// 员工手机号
        /// </summary>
        public string EmployeeMobile { get; set; }

        /// <summary>
        /// 角色
        /// </summary>
        public RoleTypes Role { get; set; }

        /// <summary>
        /// 角色名称
        /// </summary>
        public string RoleName { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public SexTypes Sex { get; set; }

        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime Birthday { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 账号有效期开始
        /// </summary>
        public DateTime StartAccountValidDate { get; set; }

        /// <summary>
        /// 账号有效期结束
        /// </summary>
        public DateTime EndAccountValidDate { get; set; }
    }
}
