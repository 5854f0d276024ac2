namespace TortaBex.Application.Dto.AfterSales.Request
{
    /// <summary>
    /// 维修单 - 分页查询 - 请求参数
    /// </summary>
    public class RepairSheetPagingRequest : RequestPagingBase
    {
        /// <summary>
        /// 设备编号
        /// </summary>
        public string DeviceNo { get; set; }
    }
}
