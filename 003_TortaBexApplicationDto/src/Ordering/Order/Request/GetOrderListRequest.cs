namespace TortaBex.Application.Dto.Ordering.Order.Request
{
    /// <summary>
    /// 获取订单列表
    /// </summary>
    public class GetOrderListRequest : RequestPagingBase
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        public Guid TenantId { get; set; }

        /// <summary>
        /// 租客Id
        /// </summary>
        public Guid AccountId { get; set; }

        /// <summary>
        /// 租客昵称
        /// </summary>
        public string  NickName { get; set; } = string.Empty;
    }
}
