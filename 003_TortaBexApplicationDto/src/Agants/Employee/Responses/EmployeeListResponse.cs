using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Agents;

namespace TortaBex.Application.Dto.Agants.Employee.Responses
{
    /// <summary>
    /// One row of a paged employee list. UpdateEmployeeRequest has no Status field, so this enable
    /// flag is changed through UpdateEmployeeByStatusRequest.
    /// </summary>
    public class EmployeeListResponse : ResponseBase
    {
        /// <summary>
        /// 业务员Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 业务员编号
        /// </summary>
        public string EmployeeNo { get; set; }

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

        /// <summary>
        /// 启用状态
        /// </summary>
        public bool Status { get; set; }
    }
}
