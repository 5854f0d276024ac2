using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.Agents;

namespace TortaBex.Application.Dto.Agants.CustomerFiling.Responses
{
    /// <summary>
    /// Full view of one customer filing. Its fields match CustomerFilingListResponse, except that
    /// the list type inherits ResponseBase, so a field added to one usually belongs in the other
    /// too. ReviewTime is a non-nullable DateTime, so a filing not yet reviewed carries
    /// default(DateTime) unless it is set. ReviewerName starts as an empty string, so it is empty
    /// rather than null before review. The create request checks ContactNumber against ^1\d{10}$,
    /// which means eleven digits starting with 1. The update request only marks ContactNumber as
    /// Required.
    /// </summary>
    public class CustomerFilingDetailResponse
    {
        /// <summary>
        /// Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 报备单号
        /// </summary>
        public string CustomerFilingNo { get; set; }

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
        /// 客户单位地址
        /// </summary>
        public string ContactAddress { get; set; }

        /// <summary>
        /// 报备人
        /// </summary>
        public string Reporter { get; set; }

        /// <summary>
        /// 报备人工号
        /// </summary>
        public string ReporterNumber { get; set; }

        /// <summary>
        /// 报备人电话 
        /// </summary>
        public string ReporterPhoneNumber { get; set; }

        /// <summary>
        /// 报备时间
        /// </summary>
        public DateTime ReporterTime { get; set; }

        /// <summary>
        /// 图片链接
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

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
    /// 客户报备响应结果
    /// </summary>
    public class CustomerFilingListResponse : ResponseBase
    {

        /// <summary>
        /// Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 报备单号
        /// </summary>
        public string CustomerFilingNo { get; set; } = string.Empty;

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
        /// 客户单位地址
        /// </summary>
        public string ContactAddress { get; set; }

        /// <summary>
        /// 报备人
        /// </summary>
        public string Reporter { get; set; }

        /// <summary>
        /// 报备人工号
        /// </summary>
        public string ReporterNumber { get; set; }

        /// <summary>
        /// 报备人电话 
        /// </summary>
        public string ReporterPhoneNumber { get; set; }

        /// <summary>
        /// 报备时间
        /// </summary>
        public DateTime ReporterTime { get; set; }

        /// <summary>
        /// 图片链接
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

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
