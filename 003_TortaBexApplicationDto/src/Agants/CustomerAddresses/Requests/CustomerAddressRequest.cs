namespace TortaBex.Application.Dto.Agants.CustomerAddresses.Requests
{
    /// <summary>
    /// 创建用户地址
    /// </summary>
    public class CreateCustomerAddressRequest
    {
        /// <summary>
        /// 用户地址ID
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public Guid CustomerId { get; set; }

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

        /// <summary>
        /// 是否显示
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// 组合显示
        /// </summary>
        public List<string> Value { get; set; } = new();
    }

    /// <summary>
    /// 删除用户地址
    /// </summary>
    public class RemoveCustomerAddressRequest
    {
        /// <summary>
        /// 客户ID
        /// </summary>
        public Guid CustomerId { get; set; }

        /// <summary>
        /// 地址ID
        /// </summary>
        public List<Guid> Ids { get; set; }
    }

    /// <summary>
    /// 修改用户地址
    /// </summary>
    public class UpdateCustomerAddressRequest : CreateCustomerAddressRequest
    {

    }
}
