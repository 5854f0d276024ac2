using TortaBex.Application.Enums.AfterSales;
using System;

namespace TortaBex.Application.Dto.AfterSales.Request
{
    /// <summary>
    /// 安装单 - 分页查询 - 请求参数
    /// </summary>
    public class InstallSheetPagingRequest : RequestPagingBase
    {
        /// <summary>
        /// 代理商编号
        /// </summary>
        public string AgentNo { get; set; } = string.Empty;

        /// <summary>
        /// 维修员电话
        /// </summary>
        public string MechanicMobile { get; set; }

        /// <summary>
        /// 安装单状态
        /// </summary>
        public InstallSheetStatusTypes? Status { get; set; }

        /// <summary>
        /// 安装单来源类型
        /// </summary>
        public InstallSheetSourceTypes? SourceType { get; set; }

        /// <summary>
        /// 派单时间
        /// </summary>
        public DateTime? DispatchTime { get; set; }
    }
}
