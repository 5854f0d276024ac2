/*
 * Shows one second-level agent's details and devices, lets the user toggle that agent's status,
 * and offers a dialog that either takes selected devices back or hands them to another
 * second-level agent. On initialization four authenticated GET calls run one after another: the
 * agent details, this agent's devices, the level-2 agents under the logged-in agent, and the
 * device list for the assignment dialog. Status changes and device assignment each ask for
 * confirmation, then send a request and treat any non-blank response body as failure. On success
 * the status change returns to the agent list and the assignment reloads the current page.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Agants.Agent.Responses;
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Enums.Agent;
using Masa.Blazor;
using Masa.Blazor.Presets;
using static TortaBex.Application.Dto.Devices.Response.AgentDevicesPagingResponse;

namespace Web.Rcl.Pages.Workbench.SecondaryAgent;

public partial class Detail:BusinessAgentComponentBase
{
    [Parameter]
    public string AgentNo { get; set; }

    /// <summary>
    /// Starts as an empty object so the markup has something to bind to before GetDetail completes.
    /// </summary>
    private AgentDetailsResponse agent = new();
    private List<AgentDevicesPagingResponse> _list= new List<AgentDevicesPagingResponse>();

    //分配授权
    private bool _dialog = false;
    /// <summary>
    /// True means recycle to the logged-in agent, false means transfer to _agent; Commit picks the
    /// target from this flag.
    /// </summary>
    private bool _isPublic = true;
    /// <summary>
    /// Rows checked in the dialog table; Commit sends only their DeviceNo values.
    /// </summary>
    IEnumerable<AgentDevicesPagingResponse> _selected = new List<AgentDevicesPagingResponse>();
    private List<AgentDevicesPagingResponse> _allDevicelist = new();
    public List<AgentPagingResposne> _agents = new();
    /// <summary>
    /// Target agent for a transfer; Commit rejects it when it is null or its Id is Guid.Empty, but
    /// only if _isPublic is false.
    /// </summary>
    public AgentPagingResposne _agent = new();
    private List<DataTableHeader<AgentDevicesPagingResponse>> _headers = new()
    {
        new DataTableHeader<AgentDevicesPagingResponse>() { Text = "设备名称", Value = nameof(AgentDevicesPagingResponse.DeviceName) },
        new DataTableHeader<AgentDevicesPagingResponse>() { Text = "设备序列号", Value = nameof(AgentDevicesPagingResponse.DeviceNo) },
        new DataTableHeader<AgentDevicesPagingResponse>() { Text = "到货日期", Value = nameof(AgentDevicesPagingResponse.ArrivalDate) },
    };


    private StringNumber _tabs = 0;

    //图片预览
    private bool _showPreview;
    private string _previewImageUrl;

    // 显示预览图
    private void ShowPreview(string url)
    {
        _previewImageUrl = url;
        _showPreview = true;
    }


    protected override async Task OnInitializedAsync()
    {
        // Each step is awaited before the next starts, and each one requests its own token through
        // GetTokenAsync.
        await GetDetail();
        await GetListAsync();
        await GetAgentList();
        _allDevicelist = await GetDeviceListAsync();
    }
    private async Task GetDetail()
    {

        var url = AppSettings.BaseApiUrl
                          + "/api/v1/Agent/Secondary/Get?agentNo=" + AgentNo;
        var res = await url
                          .WithOAuthBearerToken(await GetTokenAsync())
                          .GetJsonAsync<AgentDetailsResponse>();

        // A null response still leaves agent as an empty object rather than null.
        agent = res ?? new AgentDetailsResponse();

    }
    private async Task GetListAsync()
    {
        // PageSize of int.MaxValue asks for every device of this AgentNo in a single page.
        var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Devices/PagingByAgent?PageIndex=1&PageSize={int.MaxValue}&AgentNo={AgentNo}";

        var result = await url
                           .WithOAuthBearerToken(await GetTokenAsync())
                           .GetJsonAsync<PagingResult<AgentDevicesPagingResponse>>()
;
        // On a null result, zero TotalCount or null Data, _list keeps its earlier value, which is
        // initially an empty list.
        if (result != null && result.TotalCount != 0 && result.Data != null)
            _list = result?.Data;
    }
    private async Task<List<AgentDevicesPagingResponse>> GetDeviceListAsync()
    {

        // Unlike GetListAsync, there is no AgentNo filter and the page is capped at 1000 devices.
        var url = AppSettings.BaseApiUrl
                          + "/api/v1/Agent/Devices/PagingByAgent?PageIndex=1&PageSize=1000";

        var result = await url
                          .WithOAuthBearerToken(await GetTokenAsync())
                          .GetJsonAsync<PagingResult<AgentDevicesPagingResponse>>();


        if (result != null && result.TotalCount != 0 && result.Data != null)
        {
            // Most recently activated devices come first, and ties are broken by earliest arrival;
            // two devices activated on the same day arriving on the 3rd and the 1st end up ordered
            // 1st then 3rd.
            var list = result.Data.OrderByDescending(x => x.ActivationDate).ThenBy(x => x.ArrivalDate).ToList();
            foreach (var item in list)
            {
                // Devices without an image get the bundled default path, so the list always has
                // something to show.
                if (string.IsNullOrEmpty(item.DeviceImage))
                    item.DeviceImage = "_content/Web.Rcl/image/device_run.png";
            }

            return list;
        }
        else
            return new List<AgentDevicesPagingResponse>();
    }
    private async Task GetAgentList()
    {
        var url = AppSettings.BaseApiUrl
                          + "/api/v1/Agent/Secondary/Paging";

        // Only level-2 agents whose parent is the logged-in role's AgentId are fetched, all in one
        // page.
        url += $"?Type={(int)AgentTypes.Level2}&ParentId={Account.ThisLoginRole.AgentId}&PageIndex=1&PageSize={int.MaxValue}";

        var result = await url
                          .WithOAuthBearerToken(await GetTokenAsync())
                          .GetJsonAsync<PagingResult<AgentPagingResposne>>();

        if (result != null && result.TotalCount != 0 && result.Data != null)
            _agents = result?.Data;
    }
    private void NavigateToDeviceDetail(string deviceNo, Guid leaseId)
    {
        Navigation?.MauiNavigateTo($"/Device/{deviceNo}/{leaseId}");
    }
    private async Task UpdateStatus()
    {
        // Holds the disable label when Status is true and the enable label otherwise; it is reused
        // in the confirm text and the failure snackbar.
        var type = agent.Status == true ? "停用" : "启用";
        if (await PopupService.ConfirmAsync($"{type}", $"是否{type}该用户", AlertTypes.None))
        {
            string url = AppSettings.BaseApiUrl
                   + "/api/v1/Agent/Secondary/UpdateByStatus";
            var ids = new Guid[] { agent.Id };
            var result = await url
                                       .WithOAuthBearerToken(await GetTokenAsync())
                                       .PutJsonAsync(new { Ids = ids, Status = !agent.Status })
                                       .ReceiveString();
            // An empty or whitespace body counts as success, and any other text counts as failure.
            if (!string.IsNullOrWhiteSpace(result))
            {
                await PopupService.EnqueueSnackbarAsync("二级代理商" + type + "失败，请稍后再试！", AlertTypes.Error);
                return;
            }

            Navigation?.MauiNavigateTo("/SecondaryAgentList");

        }
    }

    private async Task Commit()
    {
        // Nothing is sent unless at least one device is checked.
        if (_selected == null || !_selected.Any())
        {
            await PopupService.EnqueueSnackbarAsync("请选择需要授权的设备！", AlertTypes.Error);
            return;
        }
        if (!_isPublic)
        {
            if (_agent == null || _agent.Id == Guid.Empty)
            {
                await PopupService.EnqueueSnackbarAsync("请选择需要授权二级代理商！", AlertTypes.Error);
                return;
            }
        }


        var type2 = _isPublic ? "回收！" : "授权给代理商：" + _agent.AgentName + "？";
        //新增校验
        if (await PopupService.ConfirmAsync($"批量授权", $"是否将勾选的设备{type2}", AlertTypes.None))
        {

            string url = AppSettings.BaseApiUrl
                                    + "/api/v1/Agent/Devices/RecycleOrTransferBySecondary";
            var deviceNos = _selected.Select(x => x.DeviceNo).ToList();
            // A recycle targets the logged-in agent's own AgentNo, and a transfer targets the
            // chosen agent's AgentNo.
            var Agen = _isPublic ? Account.ThisLoginRole?.AgentNo : _agent.AgentNo;

            var result = await url
                            .WithOAuthBearerToken(await GetTokenAsync())
                            .PostJsonAsync(new { OperateOrgId = Account.ThisLoginRole?.AgentNo, OperateOrgName = Account.ThisLoginRole?.AgentName, TargetOrgId = Agen, ImeiList = deviceNos })
                            .ReceiveString();

            // Unlike UpdateStatus, the server's response text is appended to the error message.
            if (!string.IsNullOrWhiteSpace(result))
            {
                await PopupService.EnqueueSnackbarAsync("授权设备失败，" + result, AlertTypes.Error);
                return;
            }
            else
            {
                _dialog = false;
                // forceLoad true reloads the current URI, so every list is fetched again after the
                // assignment.
                Navigation?.MauiNavigateTo(Navigation.Uri, true);
            }

        }

    }
}
