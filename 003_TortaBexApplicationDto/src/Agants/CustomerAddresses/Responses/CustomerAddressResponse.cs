namespace TortaBex.Application.Dto.Agants.CustomerAddresses.Responses
{
    /// <summary>
    /// 用户地址列表
    /// </summary>
    public class CustomerAddressListResponse : AddressListResponse
    {
        /// <summary>
        /// 用户地址ID
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 地址编号
        /// </summary>
        public string AddressNo { get; set; }
    }

    /// <summary>
    /// Base for CustomerAddressListResponse. It holds only the region levels and the street line,
    /// with no Id, so an item of this base type alone cannot be traced back to a stored address.
    /// </summary>
    public class AddressListResponse
    {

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
