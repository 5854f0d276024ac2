/*
 * Lists devices for the logged-in agent, or for a tenant when CustomerId is set, and lets the user
 * transfer in-stock devices to another agent. On first render it loads every device once into
 * _allDeviceList, loads the sites, picks a site and calls GetDeviceList. The tab, site and search
 * handlers then all re-filter that in-memory list into _deviceList, _unAreaAllDeviceList and
 * _unAreaDeviceList without calling the server again. For a transfer, AuthorizeAgent or
 * BatchAuthorizeAgent fills _unAreaCheckDeviceList, ShowBatch loads the candidate agents and opens
 * the dialog, and Commit posts the transfer. _settings and _setting hold positions in
 * _unAreaDeviceList and _agents, so those lists must not be rebuilt between selecting and
 * committing.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Agants.Agent.Responses;
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.Devices;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Extension;
using Web.Rcl.Service;
using StringNumber = BlazorComponent.StringNumber;

namespace Web.Rcl.Pages.Workbench.Devices;

[Route("/DeviceLists")]
public partial class DeviceList : BusinessAgentComponentBase
{
    /// <summary>
    /// 全部/故障/正常
    /// </summary>
    int _status = 99;
    /// <summary>
    /// 当前标签
    /// </summary>
    private StringNumber _tabs = 0;
    /// <summary>
    /// 搜索内容
    /// </summary>
    string _like = string.Empty;
    /// <summary>
    /// 二级代理商搜索内容
    /// </summary>
    string _likeAgent = string.Empty;
    /// <summary>
    /// 总数选择列表
    /// </summary>
    List<StringNumber> _settings = new();
    /// <summary>
    /// 批量选择代理商对象
    /// </summary>
    List<AgentPagingResposne> _agents = new();
    /// <summary>
    /// 批量选择代理商对象
    /// </summary>
    List<AgentPagingResposne> _allAgents = new();
    /// <summary>
    /// 选择代理商对象
    /// </summary>
    StringNumber _setting = null!;
    /// <summary>
    /// 区域id
    /// </summary>
    Guid _areaId;
    /// <summary>
    /// 楼宇名字列表
    /// </summary>
    List<string> _buildingNameList = new();
    /// <summary>
    /// 设备列表（已授权）
    /// </summary>
    List<AgentDevicesPagingResponse> _deviceList = new();
    /// <summary>
    /// 全部设备列表（已授权）
    /// </summary>
    List<AgentDevicesPagingResponse> _allDeviceList = new();
    /// <summary>
    /// 场所列表
    /// </summary>
    List<AreasListByDeviceResponse> _areasListByDevice = new();
    /// <summary>
    /// 设备列表（未授权）
    /// </summary>
    List<AgentDevicesPagingResponse> _unAreaDeviceList = new();
    /// <summary>
    /// 设备列表(授权选中列表)
    /// </summary>
    List<AgentDevicesPagingResponse> _unAreaCheckDeviceList = new();
    /// <summary>
    /// 设备列表(未授权)
    /// </summary>
    List<AgentDevicesPagingResponse> _unAreaAllDeviceList = new();
    /// <summary>
    /// 批量弹框
    /// </summary>
    bool _dialog;
    /// <summary>
    /// 是否批量授权
    /// </summary>
    bool _isBatch;
    /// <summary>
    /// 加载中
    /// </summary>
    bool _loading;
    /// <summary>
    /// 客户事件/保险客服id
    /// </summary>
    [Parameter] public Guid? CustomerId { get; set; }
    /// <summary>
    /// 维保师傅手机号
    /// </summary>
    [Parameter] public string MechanicMobile { get; set; }
    /// <summary>
    /// 授权的代理商编号
    /// </summary>
    [Parameter] public string AgentNo { get; set; }
    /// <summary>
    /// 缓存
    /// </summary>
    [Inject] public ILocalStorgeService StorgeService { get; set; }
    /// <summary>
    /// 标签个数 从全部（售水设备/租赁设备/2.1等）
    /// </summary>
    private int _tabsCnt
    {
        get
        {
            // A real CustomerId gives three tabs; every other case, including Guid.Empty, gives
            // four.
            if (CustomerId.HasValue && CustomerId.Value != Guid.Empty && CustomerId.Value!=Guid.Empty) return 3;
            return 4;
        }
    }
    /// <inheritdoc/>
    protected override void OnInitialized()
    {
        // Stays true until the first-render load below has finished.
        _loading = true;
        base.OnInitialized();
    }
    /// <summary>
    /// OnAfterRenderAsync
    /// </summary>
    /// <param name="firstRender"></param>
    /// <returns></returns>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Data is loaded after the first render. Blazor does not re-render on its own after
        // OnAfterRenderAsync, so StateHasChanged further down is what shows the results.
        if (firstRender)
        {
            await GetListAsync();
            _areasListByDevice = await GetAreasListByDevice();
            // When the page is opened for a mechanic, an agent number or a customer, the site list
            // is reduced to sites that hold at least one of the loaded devices. && binds tighter
            // than ||, so the customer clause needs both HasValue and a non-empty Guid.
            if (!string.IsNullOrWhiteSpace(MechanicMobile) || !string.IsNullOrWhiteSpace(AgentNo) || CustomerId.HasValue && !CustomerId.Equals(Guid.Empty))
            {
                #region 没有设备不会出现场所列表
                if (_allDeviceList is null || !_allDeviceList.Any()) _areasListByDevice = new();
                else
                {
                    var areaIds = _allDeviceList.Select(x => x.AreaId).Distinct();
                    if (!areaIds.Any()) _areasListByDevice = new();
                    else _areasListByDevice = _areasListByDevice.Where(x => areaIds.Contains(x.AreasId)).ToList();
                }
                #endregion
            }
            // With no sites, _areaId keeps its default Guid.Empty, so GetDeviceList matches only
            // devices whose AreaId is Guid.Empty and leaves the building list empty.
            if (_areasListByDevice?.Count > 0)
            {
                //默认指定场所（本地缓存）
                _areaId = _areasListByDevice.FirstOrDefault()!.AreasId;//默认显示第一个场所
                // Reads the site last saved by AreaValueChanged. It replaces the first site only
                // if it is still in the list, so a stale stored id falls back to the first site.
                var selectedAreaRaw = await StorgeService.GetData("selectedAreaId");//获取指定场所
                if (!string.IsNullOrEmpty(selectedAreaRaw))
                {
                    var selectedAreaId = Guid.Parse(selectedAreaRaw);
                    if (_areasListByDevice.Any(o => o.AreasId == selectedAreaId)) _areaId = selectedAreaId;
                }
            }
            _loading = false;
            // Runs with the initial _status of 99, the "all" tab.
            GetDeviceList();
            StateHasChanged();
        }
        await base.OnAfterRenderAsync(firstRender);
    }

    #region 初始化设备列表
    /// <summary>
    /// 初始化设备列表
    /// </summary>
    private async Task GetListAsync()
    {
        // Reset first, so a failed request below leaves an empty list rather than old data.
        _allDeviceList = new List<AgentDevicesPagingResponse>();
        try
        {
            var url_get_device_list = string.Empty;
            // The customer path asks for everything in one page (PageSize int.MaxValue). The agent
            // path uses a fixed page of 1000 and adds the mechanic and agent filters only when
            // they are non-empty.
            if (CustomerId is not null && CustomerId != Guid.Empty && CustomerId!=Guid.Empty)//客户事件/保险客服
            {
                url_get_device_list = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Devices/PagingByEstateCompany";//客户查看设备列表
                url_get_device_list += $"?TenantId={CustomerId!.Value}&PageIndex=1&PageSize={int.MaxValue}";
            }
            else
            {
                url_get_device_list = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Devices/PagingByAgent?PageIndex=1&PageSize=1000";
                url_get_device_list += !string.IsNullOrEmpty(MechanicMobile) ? $"&MechanicMobile={MechanicMobile}" : string.Empty;//维保师傅
                url_get_device_list += !string.IsNullOrEmpty(AgentNo) ? $"&AgentNo={AgentNo}" : string.Empty;//总经销商
            }
            var token = await GetTokenAsync();
            var result = await url_get_device_list.WithOAuthBearerToken(token).GetJsonAsync<PagingResult<AgentDevicesPagingResponse>>();
            // Results are used only when the server reports a positive TotalCount and returns
            // Data.
            if (result is not null && result.TotalCount > 0 && result.Data is not null)
            {
                // Newest activation first; among devices with the same ActivationDate, the earlier
                // ArrivalDate comes first.
                _allDeviceList = result.Data.Distinct().OrderByDescending(x => x.ActivationDate).ThenBy(x => x.ArrivalDate).ToList();
                foreach (var item in _allDeviceList.Where(item => string.IsNullOrEmpty(item.DeviceImage))) item.DeviceImage = "_content/Web.Rcl/image/device_run.png";
            }
            // Only devices flagged IsInventory form the transferable list. This line also runs
            // when the request returned nothing, which yields an empty list.
            _unAreaDeviceList = _allDeviceList.Where(x => x.IsInventory).ToList().TryDeepClone();
        }
        catch (Exception ex) { }
    }
    /// <summary>
    /// 获取有设备的场所列表
    /// </summary>
    private async Task<List<AreasListByDeviceResponse>> GetAreasListByDevice()
    {
        var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Areas/GetListByDevice";
        var token = await GetTokenAsync();
        // Not wrapped in try/catch like GetListAsync. A null response becomes an empty list.
        return await url.WithOAuthBearerToken(token).GetJsonAsync<List<AreasListByDeviceResponse>>() ?? new List<AreasListByDeviceResponse>();
    }
    #endregion

    #region 签约给
    /// <summary>
    /// 全选在库设备
    /// </summary>
    private void CheckAll()
    {
        // Adds each index 0..Count-1 of _unAreaDeviceList and skips indices already present. For
        // three devices, repeated calls keep _settings at {0,1,2}.
        for (var i = 0; i < _unAreaDeviceList.Count; i++)
        {
            if (!_settings.Any(x => x == i)) _settings.Add(i);
        }
    }
    /// <summary>
    /// 签约给代理商
    /// </summary>
    /// <param name="item"></param>
    private async Task AuthorizeAgent(AgentDevicesPagingResponse item)
    {
        // Wraps the single device in a one-element list so that Commit treats one device and a
        // batch the same way.
        _unAreaCheckDeviceList = new List<AgentDevicesPagingResponse>() { item };//单个选中(逻辑复用)
        await ShowBatch();
    }
    /// <summary>
    /// 批量签约代理商
    /// </summary>
    /// <returns></returns>
    private async Task BatchAuthorizeAgent()
    {
        _unAreaCheckDeviceList = new List<AgentDevicesPagingResponse>();
        for (var i = 0; i < _unAreaDeviceList.Count; i++)
        {
            // Each int in _settings is a position in _unAreaDeviceList, so a selection of {0,2}
            // picks the first and third in-stock devices.
            if (_settings.Any(x => x.AsT1 == i)) _unAreaCheckDeviceList.Add(_unAreaDeviceList[i]);
        }
        await ShowBatch();
    }
    /// <summary>
    /// 显示可签约的代理商
    /// </summary>
    private async Task ShowBatch()
    {
        // Agents are fetched before the dialog opens, so the dialog never shows a stale agent
        // list.
        await GetAllAgentList();
        _dialog = true;
    }

    /// <summary>
    /// 过滤
    /// </summary>
    private void GetAgentList()
    {
        // Blank search text leaves _agents as it was. Otherwise matching is case-sensitive across
        // name, number, contact and mobile.
        if (string.IsNullOrWhiteSpace(_likeAgent)) return;
        _agents = _allAgents.Where(x => x.AgentName.Contains(_likeAgent) ||
                                            x.AgentNo.Contains(_likeAgent) ||
                                            x.ContactName.Contains(_likeAgent) ||
                                            x.Mobile.Contains(_likeAgent)).ToList();
    }
    /// <summary>
    /// 获取设备可签约的代理商
    /// </summary>
    private async Task GetAllAgentList()
    {
        _allAgents = new List<AgentPagingResposne>();
        #region 获取二级代理商列表
        try
        {
            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Secondary/Paging";
            // Asks for all level-2 agents whose parent is the logged-in agent. The search text is
            // URL-escaped.
            url += $"?Type={AgentTypes.Level2}&ParentId={Account.ThisLoginRole.AgentId}&PageIndex=1&PageSize={int.MaxValue}";
            url += !string.IsNullOrWhiteSpace(_likeAgent) ? $"&Like={Uri.EscapeDataString(_likeAgent)}" : string.Empty;
            var token = await GetTokenAsync();
            var r = await url.WithOAuthBearerToken(token).GetJsonAsync<PagingResult<AgentPagingResposne>>();
            if (r is not null && r.TotalCount > 0 && r.Data is not null)
            {
                // Without AgentNo the list is only the subordinates. With AgentNo, the logged-in
                // agent is put at index 0, followed by the subordinates. If the server returns no
                // subordinates, the list stays empty even in that case.
                if (string.IsNullOrWhiteSpace(AgentNo)) _allAgents = r.Data; //总经销商只允许下级
                else
                {
                    _allAgents = new List<AgentPagingResposne>()//普通代理商只允许选择自己
                    {
                         new AgentPagingResposne()
                         {
                             AgentNo = Account.ThisLoginRole.AgentNo!,
                             AgentName = Account.ThisLoginRole.AgentName!,
                             Type = (AgentTypes)Account.ThisLoginRole.AgentType!,
                             ContactName = Account.ThisLoginRole.AgentContactName!,
                             Mobile = Account.ThisLoginRole.AgentMobile!
                         }
                    };
                    _allAgents.AddRange(r.Data);
                }
            }
            // _agents is reset to the full list each time, so dialog positions start out matching
            // _allAgents.
            _agents = DeepClonerExtensions.TryDeepClone(_allAgents);
        }
        catch (Exception ex) { }
        #endregion
    }
    /// <summary>
    /// 执行签约
    /// </summary>
    private async Task Commit()
    {
        if (!_unAreaCheckDeviceList.Any())
        {
            await PopupService.EnqueueSnackbarAsync("请选择需要授权的设备！");
            return;
        }

        // _setting must be the int case, because it is used as an index into _agents.
        if (_setting is null || !_setting.IsT1)
        {
            await PopupService.EnqueueSnackbarAsync("请选择需要授权的二级代理商！");
            return;
        }
        // The index refers to _agents, the possibly filtered list the dialog shows, not to
        // _allAgents.
        var _agent = _agents[_setting.AsT1];
        if (_agent is null || string.IsNullOrWhiteSpace(_agent.AgentNo))
        {
            await PopupService.EnqueueSnackbarAsync("请选择需要授权的二级代理商！");
            return;
        }
        // deviceNos is a lazy query, enumerated once for the confirmation text and again when the
        // request body is serialized.
        var deviceNos = _unAreaCheckDeviceList.Select(x => x.DeviceNo);
        var isConfirm = await PopupService.ConfirmAsync($"批量授权", $"是否授权以下设备给{_agent.AgentName}？\n设备：{string.Join(',', deviceNos)}");
        if (isConfirm)
        {
            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Devices/Transfer";
            var token = await GetTokenAsync();
            // The sender is the logged-in agent and the receiver is the chosen agent. The
            // receiver's type, contact and mobile come from the agent list entry.
            var r = await url.WithOAuthBearerToken(token).PostJsonAsync(new
            {
                AgentNo = Account.ThisLoginRole.AgentNo,
                AgentName = Account.ThisLoginRole.AgentName,
                AgentType = _agent.Type,
                ToAgentNo = _agent.AgentNo,
                ToAgentName = _agent.AgentName,
                ContactName = _agent.ContactName,
                Mobile = _agent.Mobile,
                DeviceNos = deviceNos
            }).ReceiveString();
            // The server signals success with an empty body; any non-blank text is shown as the
            // failure reason.
            if (!string.IsNullOrWhiteSpace(r))
            {
                await PopupService.EnqueueSnackbarAsync($"批量授权失败：{r}！");
                return;
            }

            await PopupService.EnqueueSnackbarAsync($"授权成功！");
            _dialog = false;
            // Rather than editing the local lists, the page navigates to its own current Uri.
            Navigation.MauiNavigateTo(Navigation.Uri, true);
        }
    }
    #endregion

    #region 筛选设备
    /// <summary>
    /// 状态标签更新
    /// 根据标签筛选设备
    /// </summary>
    /// <param name="number"></param>
    void TabsValueChanged(StringNumber number)
    {
        _tabs = number;
        // Tab positions map to status codes: 0→99 (all), 1→2, 2→1, and anything else →0, the
        // in-stock view. For example, tab 3 gives 0, which empties _deviceList and rebuilds
        // _unAreaDeviceList.
        NextTick(() =>
        {
            _status = number.AsT1 switch
            {
                0 => 99,
                1 => 2,
                2 => 1,
                _ => 0,
            };
            GetDeviceList();
            //除了纯在库设备，这三个的话显示场所选择
            StateHasChanged();
        });
    }
    /// <summary>
    /// 场所更新
    /// 根据场所筛选设备
    /// </summary>
    /// <param name="areaId"></param>
    private async Task AreaValueChanged(Guid areaId)
    {
        _areaId = areaId;
        // Saved so that the next first render restores this site.
        await StorgeService.SetData("selectedAreaId", areaId.ToString());
        GetDeviceList();
    }
    /// <summary>
    /// 已授权设备列表搜索
    /// </summary>
    private void GetDeviceList()
    {
        // With no loaded devices, every derived list keeps its previous contents.
        if ((_allDeviceList?.Count ?? 0) == 0) return;
        // Status 0 shows no activated devices. Otherwise a device must be in the current site,
        // match the status (or any status under 99), not be DevicesStatusType.None, have an
        // ActivationDate, and contain the search text in its name, alias, number, product name or
        // SN.
        _deviceList = _status == 0 ? new List<AgentDevicesPagingResponse>() : _allDeviceList.Where(x => x.AreaId == _areaId && (_status == 99 || (int)x.Status == _status)
                        && x.Status != DevicesStatusType.None && x.ActivationDate != DateTime.MinValue
                        &&
                            (string.IsNullOrWhiteSpace(_like) ||
                            x.DeviceName.Contains(_like) ||
                            x.DeviceNameAlias.Contains(_like) ||
                            x.DeviceNo.Contains(_like) ||
                            x.ProductName.Contains(_like) ||
                            x.ProductSN.Contains(_like)))
                            .ToList();
        foreach (var item in _deviceList)
        {
            // The product is found by matching the first three characters of DeviceNo to
            // BlueNamePrefix. UV is set to -1 on the shared device object, so the change also
            // stays in _allDeviceList.
            var product = AppSettings.ProductOption.ProductList.First(o => o.BlueNamePrefix == item.DeviceNo?[..3]);
            if (!product.MaterialName.EndsWith("U") && !product.HasUV) item.UV = -1;
        }
        // Building names are taken once per distinct AreasBuildingName among the filtered devices
        // of the current site.
        _buildingNameList = _areaId == Guid.Empty ? new List<string>() : _deviceList.Where(x => x.AreaId == _areaId).GroupBy(x => x.AreasBuildingName).Select(x => x.Key).ToList() ?? new();
        #region 刷新全部列表
        //全部列表
        if (_status == 99)
        {
            // On the "all" tab, devices in the site that still have status None are collected
            // separately, using the same search fields.
            _unAreaAllDeviceList = _allDeviceList.Where(x =>
            x.AreaId == _areaId && x.Status == DevicesStatusType.None
            &&
                (string.IsNullOrWhiteSpace(_like) ||
                x.DeviceName.Contains(_like) ||
                x.DeviceNameAlias.Contains(_like) ||
                x.DeviceNo.Contains(_like) ||
                x.ProductName.Contains(_like) ||
                x.ProductSN.Contains(_like))).ToList();
        }
        //仓库列表
        if (_status == 0)
        {
            // The in-stock list ignores the site and the alias. _settings holds positions in this
            // list, so rebuilding it clears the selection.
            _settings.Clear();
            _unAreaDeviceList = _allDeviceList.Where(x => x.IsInventory
            &&
                (string.IsNullOrWhiteSpace(_like) ||
                x.DeviceName.Contains(_like) ||
                x.DeviceNo.Contains(_like) ||
                x.ProductName.Contains(_like) ||
                x.ProductSN.Contains(_like))).ToList();
        }
        #endregion
    }
    /// <summary>
    /// 导航至设备详情
    /// </summary>
    /// <param name="item"></param>
    private void ToDeviceRunStatusPage(AgentDevicesPagingResponse item)
    {
        // Leased devices pass their remaining lease days; all other devices pass -1.
        var days = item.IsLease is true ? item.LeaseRemainingMonthDay : -1;
        if (string.IsNullOrEmpty(item.DeviceNameAlias))
        {
            // Fills the alias on the list item itself, so it also shows in the list afterwards and
            // the route segment is never empty.
            item.DeviceNameAlias = item.ProductName;
        }
        // The route carries device number, product name, alias and days as path segments, in that
        // order.
        var url = $"/DeviceRunStatus/{item.DeviceNo}/{item.ProductName}/{item.DeviceNameAlias}/{days}";
        Navigation?.MauiNavigateTo(url);
    }
    #endregion
}
