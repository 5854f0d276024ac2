using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.Agents;
using System.ComponentModel.DataAnnotations;

namespace TortaBex.Application.Dto.Agants.CustomerFiling.Requests
{
    /// <summary>
    /// 客户报备审核请求
    /// </summary>
    public class AuditCustomerFilingRequest
    {
        /// <summary>
        /// Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 审批状态
        /// </summary>
        public CustomerFillingStatus State { get; set; }

        /// <summary>
        /// 日期时间
        /// </summary>
        public DateTime ReviewTime { get; set; }
    }

    /// <summary>
    /// 请求客户报备
    /// </summary>
    public class CreateCustomerFilingRequest
    {
        /// <summary>
        /// 类型 1 公司 2 个人
        /// </summary>
        public CustomerTypes Type { get; set; }

        /// <summary>
        /// 姓名/公司名称
        /// </summary>
        [Required]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// 联系人姓名
        /// </summary>
        [Required]
        public string Contact { get; set; } = string.Empty;

        /// <summary>
        /// 联系人电话
        /// </summary>
        [Required(ErrorMessage = "请输入手机号")]
        [RegularExpression(@"^1\d{10}$", ErrorMessage = "请输入正确手机号")]
        public string ContactNumber { get; set; } = string.Empty;

        /// <summary>
        /// 客户单位地址
        /// </summary>
        [Required]
        public string ContactAddress { get; set; } = string.Empty;

        /// <summary>
        /// 报备人
        /// </summary>
        [Required]
        public string Reporter { get; set; } = string.Empty;

        /// <summary>
        /// 报备人工号
        /// </summary>
        [Required]
        public string ReporterNumber { get; set; } = string.Empty;

        /// <summary>
        /// 报备人电话 
        /// </summary>
        [Required]
        public string ReporterPhoneNumber { get; set; } = string.Empty;

        /// <summary>
        /// 报备时间
        /// </summary>
        [Required]
        public DateTime ReporterTime { get; set; }

        /// <summary>
        /// 图片链接
        /// </summary>
        public string Url { get; set; } = string.Empty;

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; } = string.Empty;

        /// <summary>
        /// 审核人
        /// </summary>
        public string ReviewerName { get; set; } = string.Empty;

        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime ReviewTime { get; set; }

        /// <summary>
        /// 申报来源
        /// </summary>
        public SourceTypes Source { get; set; }

        /// <summary>
        /// 审批状态
        /// </summary>
        public CustomerFillingStatus State { get; set; }
    }

    /// <summary>
    ///  查询客户报备列表
    /// </summary>
    public class GetCustomerFilingListRequest : RequestPagingBase
    {
        /// <summary>
        ///  报备人
        /// </summary>
        public string Reporter { get; set; } = string.Empty;

        /// <summary>
        /// 审批状态
        /// </summary>
        public CustomerFillingStatus State { get; set; }

        /// <summary>
        ///  维护开始时间
        /// </summary>
        public DateTime? StartTime { get; set; }

        /// <summary>
        ///  维护结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }
    }

    /// <summary>
    /// 更新客户报备
    /// </summary>

    public class UpdateCustomerFilingRequest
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
        [Required]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// 联系人姓名
        /// </summary>
        [Required]
        public string Contact { get; set; } = string.Empty;

        /// <summary>
        /// 联系人电话
        /// </summary>
        [Required]
        public string ContactNumber { get; set; } = string.Empty;

        /// <summary>
        /// 客户单位地址
        /// </summary>
        [Required]
        public string ContactAddress { get; set; } = string.Empty;

        /// <summary>
        /// 报备人
        /// </summary>
        [Required]
        public string Reporter { get; set; } = string.Empty;

        /// <summary>
        /// 报备人工号
        /// </summary>
        [Required]
        public string ReporterNumber { get; set; } = string.Empty;

        /// <summary>
        /// 报备人电话 
        /// </summary>
        [Required]
        public string ReporterPhoneNumber { get; set; } = string.Empty;

        /// <summary>
        /// 报备时间
        /// </summary>
        [Required]
        public DateTime ReporterTime { get; set; }

        /// <summary>
        /// 图片链接
        /// </summary>
        public string Url { get; set; } = string.Empty;

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; } = string.Empty;

        /// <summary>
        /// 审核人
        /// </summary>
        public string ReviewerName { get; set; } = string.Empty;

        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime ReviewTime { get; set; }

        /// <summary>
        /// 申报来源
        /// </summary>
        public SourceTypes Source { get; set; }

        /// <summary>
        /// 审批状态
        /// </summary>
        public CustomerFillingStatus State { get; set; }
    }
}
