namespace TortaBex.Application.Dto.Agants.Agent.Responses
{
    /// <summary>
    /// ShowAddress is rebuilt on every read. It joins six fields with hyphens. For example,
    /// receiver A, mobile 1, province P, city C, district D and address X give "A-1-P-C-D-X". A
    /// null field becomes empty, which leaves two hyphens side by side.
    /// </summary>
    public class AgentAddressResponse : ResponseBase
    {
        /// <summary>
        /// 代理商地址Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 代理商Id
        /// </summary>
        public Guid AgentId { get; set; }

        /// <summary>
        /// 代理商地址编号
        /// </summary>
        public string AddressNo { get; set; }

        /// <summary>
        /// 收货姓名
        /// </summary>
        public string ReceiverName { get; set; }

        /// <summary>
        /// 收货人手机号
        /// </summary>
        public string ReceiverMobile { get; set; }

        /// <summary>
        /// 紧急联系人手机号
        /// </summary>
        public string EmergencyContactMobile { get; set; }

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
        /// 地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 紧急联系人
        /// </summary>
        public string EmergencyContact { get; set; } = string.Empty;

        /// <summary>
        /// 启用状态
        /// </summary>
        public bool Status { get; set; }

        /// <summary>
        /// 地址显示，用户前端下拉
        /// </summary>
        public string ShowAddress => $"{ReceiverName}-{ReceiverMobile}-{Province}-{City}-{District}-{Address}";
    }
}
