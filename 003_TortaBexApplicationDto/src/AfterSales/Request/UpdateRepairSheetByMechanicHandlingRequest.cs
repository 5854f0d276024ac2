using TortaBex.Application.Enums.AfterSales;
using System;
using System.Collections.Generic;

namespace TortaBex.Application.Dto.AfterSales.Request
{
    /// <summary>
    /// 处理维修单 - 请求参数
    /// </summary>
    public class UpdateRepairSheetByMechanicHandlingRequest
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid RepairSheetId { get; set; }

        /// <summary>
        /// 维修项类型
        /// </summary>
        public List<RepairSheetTypes> RepairSheetTypes { get; set; } = new List<RepairSheetTypes>();

        /// <summary>
        /// 维修工时费
        /// </summary>
        public decimal RepairFees { get; set; }

        #region "报修信息"

        /// <summary>
        /// 问题描述
        /// </summary>
        public string Description { get; set; }
        #endregion

        #region "维修信息"

        /// <summary>
        /// 处理内容
        /// </summary>
        public string HandleContent { get; set; }
        #endregion
    }
}
