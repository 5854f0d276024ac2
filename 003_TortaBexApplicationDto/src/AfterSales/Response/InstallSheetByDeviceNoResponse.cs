namespace TortaBex.Application.Dto.AfterSales.Response
{
    /// <summary>
    /// 按设备号查询的安装单
    /// </summary>
    public class InstallSheetByDeviceNoResponse : InstallSheetPagingResponse
    {
        /// <summary>
        /// 安装师傅编号
        /// </summary>
        public string? MechanicNo { get; set; }
    }
}
