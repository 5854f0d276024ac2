namespace TortaBex.Application.Dto.Agants.Employee.Responses
{
    /// <summary>
    /// 员工详情
    /// </summary>
    public class EmployeeDetailResponse : EmployeeListResponse
    {
        /// <summary>
        /// 代理商编号
        /// </summary>
        public string AgentNo { get; set; }

        /// <summary>
        /// 客户数
        /// </summary>
        public int CustomerNum { get; set; }
    }
}
