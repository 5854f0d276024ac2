using System;

namespace TortaBex.Application.Dto.AfterSales.Request
{
    /// <summary>
    /// 处理移机单 请求参数
    /// </summary>
    public class UpdateRelocationByMechanicHandlingRequest
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid RelocationId { get; set; }

        /// <summary>
        /// 维修工时费
        /// </summary>
        public decimal RepairFees { get; set; }

        /// <summary>
        /// 处理内容
        /// </summary>
        public string HandleContent { get; set; } = string.Empty;
    }
}
