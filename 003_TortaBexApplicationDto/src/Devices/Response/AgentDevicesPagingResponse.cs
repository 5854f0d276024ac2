/*
 * Lease device paging row extended with a source account string, empty by default.
 */
namespace TortaBex.Application.Dto.Devices.Response;

public class AgentDevicesPagingResponse : LeaseDevicesPagingResponse
{
    /// <summary>
    /// 源账户信息
    /// </summary>
    public string SourceNo { get; set; } = string.Empty;
}
