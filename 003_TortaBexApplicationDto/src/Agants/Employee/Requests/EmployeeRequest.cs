using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Agents;

namespace TortaBex.Application.Dto.Agants.Employee.Requests
{
    /// <summary>
    /// AgentId and AgentNo both identify the owning dealer and are sent together. No EmployeeNo is
    /// accepted here, though the list response returns one. A Birthday left out of the request
    /// stays at default(DateTime).
    /// </summary>
    public class CreateEmployeeRequest
    {
        /// <summary>
        /// 所属代理商Id
        /// </summary>
        public Guid AgentId { get; set; }

        /// <summary>
        /// 所属代理商编号
        /// </summary>
        public string AgentNo { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public SexTypes Sex { get; set; }

        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime Birthday { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public RoleTypes Role { get; set; }
    }

    public class GetEmployeeByMobileRequest
    {
    }

    /// <summary>
    /// The filter lists start empty rather than null, so a filter left out arrives as an empty
    /// list. Role is nullable so that "no role filter" differs from the enum's zero value.
    /// </summary>
    public class GetEmployeeListRequest : RequestPagingBase
    {
        /// <summary>
        /// 代理商Id列表
        /// </summary>
        public List<Guid> AgentIds { get; set; } = new List<Guid>();

        /// <summary>
        /// 代理商编号
        /// </summary>
        public List<string> AgentNos { get; set; } = new List<string>();

        /// <summary>
        /// 角色
        /// </summary>
        public RoleTypes? Role { get; set; }
    }

    public class UpdateEmployeeByStatusRequest
    {
        /// <summary>
        /// 业务员Id
        /// </summary>
        public Guid EmployeeId { get; set; }

        /// <summary>
        /// 启用状态
        /// </summary>
        public bool Status { get; set; }
    }

    /// <summary>
    /// There is no AgentId or Status here, so this request cannot move an employee to another
    /// dealer or change its enable flag.
    /// </summary>
    public class UpdateEmployeeRequest
    {
        /// <summary>
        /// 业务员Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public SexTypes Sex { get; set; }

        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime Birthday { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public RoleTypes Role { get; set; }
    }
}
