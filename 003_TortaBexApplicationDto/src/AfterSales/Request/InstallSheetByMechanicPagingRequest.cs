namespace TortaBex.Application.Dto.AfterSales.Request
{
    /// <summary>
    /// 安装单 - 分页查询 - 请求参数
    /// </summary>
    public class InstallSheetByMechanicPagingRequest : RequestPagingBase
    {
    }
}
