/*
 * Loads the agent's devices from the paging API, filtered by an optional text and status, and
 * shows them as one group. A status change stores the new value and reruns the search. Each
 * successful search replaces the device list, the single area entry and the single group together.
 */
namespace Web.Rcl.Pages.Workbench.Device;

public partial class DeviceSearch : BusinessAgentComponentBase
{
    #region 参数/常量

    private List<StringNumber> panel = new List<StringNumber>() { 0 };

    /// <summary>
    /// 搜索条件
    /// </summary>
    private string _like;

    /// <summary>
    /// 当前状态(全部、正常、告警)
    /// </summary>
    private StringNumber _type = -1;

    /// <summary>
    /// 列表返回
    /// </summary>
    private List<AgentDevicesPagingResponse> _list = new List<AgentDevicesPagingResponse>();

    /// <summary>
    /// 进行分组的类型
    /// </summary>
    private List<AgentDevicesGroup> _agentDevicesGrouplist = new List<AgentDevicesGroup>();

    /// <summary>
    /// 该员工负责的设备覆盖区域
    /// </summary>
    private List<AreasListByDeviceResponse> _areasListByDevice = new List<AreasListByDeviceResponse>();

    #endregion

    private async Task TypeChanged(StringNumber type)
    {
        _type = type;
        // The field is set before searching because SearchAsync reads _type to build the query.
        await SearchAsync();
    }


    private async Task SearchAsync()
    {
        try
        {

            // Only page one is requested, sized 1000, so devices beyond the first 1000 are not
            // shown.
            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Devices/PagingByAgent?PageIndex=1&PageSize=1000";
            url += !string.IsNullOrWhiteSpace(_like) ? $"&Like={Uri.EscapeDataString(_like)}" : string.Empty;
            url += _type.AsT1 >= 0 ? $"&Status={_type.AsT1}" : string.Empty;

            var result = new PagingResult<AgentDevicesPagingResponse>();

            var token = await GetTokenAsync();
            result = await url.WithOAuthBearerToken(token).GetJsonAsync<PagingResult<AgentDevicesPagingResponse>>();


            // Newest activation comes first, with ties broken by earlier arrival. A null result or
            // null Data gives an empty list, so the group title shows a count of 0.
            _list = result?.Data?.OrderByDescending(x => x.ActivationDate).ThenBy(x => x.ArrivalDate).ToList() ??
                    new List<AgentDevicesPagingResponse>();

            _areasListByDevice = new List<AreasListByDeviceResponse>()
            {
                new AreasListByDeviceResponse()
                {
                   Address="搜索结果"
                }
            };

            _agentDevicesGrouplist = new List<AgentDevicesGroup>()
            {
                new AgentDevicesGroup()
                {
                    // The group shares the same list instance as _list.
                    GroupName = $"共找到:{_list.Count}台设备",
                    AgentDevicesList = _list
                }
            };

        }
        catch (FlurlHttpException ex)
        {
            // Only Flurl HTTP errors are caught here; they are written to the console, and the
            // previous lists stay on screen.
            Console.WriteLine(ex);
        }
    }
}
