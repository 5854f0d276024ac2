using TortaBex.Application.Dto.Agants.CustomerAddresses.Requests;
using TortaBex.Application.Enums.Agents;

namespace TortaBex.Application.Dto.Agants.Customer.Requests
{
    /// <summary>
    /// AvatarAddress defaults to an empty string, so an avatar left out arrives as empty, not null.
    /// CustomerAddresses has no initialiser and is null when the caller sends none.
    /// </summary>
    public class CreateCustomerRequest
    {
        /// <summary>
        /// 业务员Id
        /// </summary>
        public Guid EmployeeId { get; set; }

        /// <summary>
        /// 业务员编号
        /// </summary>
        public string EmployeeNo { get; set; }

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
        public string AvatarAddress { get; set; } = string.Empty;

        /// <summary>
        /// 地址
        /// </summary>
        public virtual List<CreateCustomerAddressRequest> CustomerAddresses { get; set; }
    }

    /// <summary>
    /// SalespersonNumber and AgentId are non-nullable Guids and Type is a non-nullable enum. An
    /// unset filter therefore arrives as Guid.Empty or the enum's zero value, never null. The
    /// string filters default to empty.
    /// </summary>
    public class GetCustomerListRequest : RequestPagingBase
    {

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
        public string AgentNo { get; set; } = string.Empty;

        /// <summary>
        /// 类型 1 公司 2 个人
        /// </summary>
        public CustomerTypes Type { get; set; }

        /// <summary>
        /// 姓名/公司名称
        /// </summary>
        public string Name { get; set; } = string.Empty;
    }

    /// <summary>
    /// This request carries no EmployeeId or AgentId, so it does not change who owns the customer.
    /// DeviceNum is sent by the caller here, while the create request has no such field.
    /// </summary>
    public class UpdateCustomerRequest
    {
        /// <summary>
        /// Id
        /// </summary>
        public Guid Id { get; set; }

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

        /// <summary>
        /// 地址
        /// </summary>
        public virtual List<UpdateCustomerAddressRequest> CustomerAddresses { get; set; }
    }
}
