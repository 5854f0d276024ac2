using TortaBex.Application.Dto.Agants.CustomerAddresses.Responses;
using TortaBex.Application.Enums.Agents;

namespace TortaBex.Application.Dto.Agants.Customer.Responses
{
    /// <summary>
    /// 用户详情
    /// </summary>
    public class CustomerDetailResponse
    {
        /// <summary>
        /// 客户Id
        /// </summary>
        public Guid CustomerId { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerNo { get; set; }

        /// <summary>
        /// 类型 1 公司 2 个人
        /// </summary>
        public CustomerTypes Type { get; set; }

        /// <summary>
        /// 姓名/公司名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 联系人姓名
        /// </summary>
        public string Contact { get; set; }

        /// <summary>
        /// 联系人电话
        /// </summary>
        public string ContactNumber { get; set; }

        /// <summary>
        /// 归属业务员Id
        /// </summary>
        public Guid? EmployeeId { get; set; }

        /// <summary>
        /// 归属业务员编号
        /// </summary>
        public string EmployeeNo { get; set; }

        /// <summary>
        /// 归属业务员
        /// </summary>
        public string EmployeeName { get; set; }

        /// <summary>
        /// 头像地址
        /// </summary>
        public string AvatarAddress { get; set; }

        /// <summary>
        /// 设备数量
        /// </summary>
        public int DeviceNum { get; set; }

        /// <summary>
        /// 是否公开归属人
        /// </summary>
        public bool IsPublic { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public List<CustomerAddressListResponse> Address { get; set; }
    }

    /// <summary>
    /// 用户列表
    /// </summary>
    public class CustomerListResponse : ResponseBase
    {
        /// <summary>
        /// 客户Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerNo { get; set; }

        /// <summary>
        /// 业务员Id
        /// </summary>
        public Guid SalespersonNumber { get; set; }

        /// <summary>
        /// 代理商Id
        /// </summary>
        public Guid AgentId { get; set; }

        /// <summary>
        /// 代理商编号
        /// </summary>
        public string AgentNo { get; set; }

        /// <summary>
        /// 类型 1 公司 2 个人
        /// </summary>
        public CustomerTypes Type { get; set; }

        /// <summary>
        /// 姓名/公司名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 联系人姓名
        /// </summary>
        public string Contact { get; set; }

        /// <summary>
        /// 联系人电话
        /// </summary>
        public string ContactNumber { get; set; }

        /// <summary>
        /// 头像地址
        /// </summary>
        public string AvatarAddress { get; set; }

        /// <summary>
        /// 设备数量
        /// </summary>
        public int DeviceNum { get; set; }
    }

    /// <summary>
    /// 工单收获地址列表
    /// </summary>
    public class OrderAddressListResponse
    {
        /// <summary>
        /// 客户号
        /// </summary>
        public string CustomerAccount { get; set; }

        /// <summary>
        /// 收货联系人
        /// </summary>
        public string Consignee { get; set; }

        /// <summary>
        /// 联系人电话
        /// </summary>
        public string ConsigneePhone { get; set; }

        /// <summary>
        /// 省
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 市
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// 区/县
        /// </summary>
        public string District { get; set; }

        /// <summary>
        /// 详细地址
        /// </summary>
        public string Address { get; set; }
    }
}
