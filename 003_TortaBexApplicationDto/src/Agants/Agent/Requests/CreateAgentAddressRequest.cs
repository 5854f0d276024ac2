using System.ComponentModel.DataAnnotations;

namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    /// <summary>
    /// 创建代理商地址信息
    /// </summary>
    public class CreateAgentAddressRequest
    {
        /// <summary>
        /// 代理商主键
        /// </summary>
        public System.Guid AgentId { get; set; }

        /// <summary>
        /// 收件人
        /// </summary>
        [Required(ErrorMessage = "请输入{0}")]
        public string ReceiverName { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        [Required(ErrorMessage = "请输入手机号")]
        [RegularExpression(@"^1\d{10}$", ErrorMessage = "请输入正确手机号")]
        public string ReceiverMobile { get; set; }

        /// <summary>
        /// 省份，AreaProvinceId
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 城市，AreaCityId
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// 区/县，AreaDistrictId
        /// </summary>
        public string District { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [Required(ErrorMessage = "请输入{0}")]
        public string Address { get; set; }

        /// <summary>
        /// 地址编号
        /// </summary>
        public string AddressNo { get; set; } = string.Empty;

        /// <summary>
        /// 紧急联系人
        /// </summary>
        public string EmergencyContact { get; set; } = string.Empty;

        /// <summary>
        /// 紧急联系人手机号
        /// </summary>
        public string EmergencyContactMobile { get; set; } = string.Empty;

        /// <summary>
        /// 是否可用
        /// </summary>
        public bool Status { get; set; } = true;

    }
}
