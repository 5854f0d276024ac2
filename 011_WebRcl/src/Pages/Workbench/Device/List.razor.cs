/*
 * Razor page at /DeviceList that loads the logged-in agent's devices and the areas they are
 * installed in, shows the devices of a chosen area as one group, and batch-transfers selected
 * devices to a second-level agent. Refresh fills _allDevicelist and _areasListByDevice. Picking an
 * area runs GetListByAreasIdAsync, which filters the cached device list through GetGroupingAsync
 * without another request. ShowBatch loads candidate agents before opening the dialog, and Commit
 * validates the selection, confirms, posts the transfer and reloads through Refresh on success.
 */
using BlazorComponent;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Agants.Agent.Responses;
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Enums.Agent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using System.Net.Http;
using Flurl.Http;
using Web.Rcl.Base;
using TortaBex.Application.Dto.Agants.ProductInfo.Responses;
using Web.Rcl.Extension;

namespace Web.Rcl.Pages.Workbench.Device
{
    [Route("/DeviceList")]
    public partial class List : BusinessAgentComponentBase
    {
        /// <summary>
        /// Candidate agents for the batch dialog. GetAgentList assigns this only when the response
        /// has data, so an empty result leaves the previous list in place.
        /// </summary>
        public List<AgentPagingResposne> _agents = [];

        /// <summary>
        /// 当前选中的代理商，用于批量授权
        /// </summary>
        public AgentPagingResposne _agent = new();
        /// <summary>
        /// Dialog visibility: ShowBatch sets it only after the agent list has loaded, and Commit
        /// clears it after a successful transfer.
        /// </summary>
        bool _dialog;
        /// <summary>
        /// Optional filter text, sent escaped as the Like parameter only when it is not blank.
        /// </summary>
        string _like = null;

        /// <summary>
        /// 所有设备信息
        /// </summary>
        List<AgentDevicesPagingResponse> _allDevicelist = new();

        /// <summary>
        /// 根据已安装和未安装分组之后的设备列表
        /// </summary>
        List<AgentDevicesGroup> _agentDevicesGrouplist = new();

        /// <summary>
        /// 选中的地址
        /// </summary>
        List<AreasListByDeviceResponse> _areasListByDevice = new();

        /// <summary>
        /// 选中的地址对象
        /// </summary>
        AreasListByDeviceResponse? _areasSelected = new();

        /// <summary>
        /// 安装在那：省-市-区中的地址
        /// </summary>
        List<string> _addressList = new();

        /// <summary>
        /// 批量授权的代理商数据源
        /// </summary>
        IEnumerable<AgentDevicesPagingResponse> _selected = new List<AgentDevicesPagingResponse>();

        ProductInfoListResponse _productInfoList = new();

        protected override async Task OnInitializedAsync()
        {
            // Data is loaded before the base initialisation runs, so the first render already has
            // devices and areas.
            await Refresh();
            await base.OnInitializedAsync();
        }

        async Task Refresh()
        {
            _allDevicelist = await GetListAsync();
            _areasListByDevice = await GetListByDevice();
            // If any device has no area, an extra 未安装 entry is appended. Its AreasId is not set,
            // and GetGroupingAsync maps Guid.Empty to null, so selecting this entry matches the
            // devices with no AreaId.
            if (_allDevicelist.Any(o => !o.AreaId.HasValue))
            {
                _areasListByDevice.Add(new AreasListByDeviceResponse() { Province = string.Empty, City = string.Empty, District = string.Empty, Address = "未安装" });
            }
        }

        /// <summary>
        /// Each column's Value is a nameof the row property, so renaming a property keeps the
        /// binding in step.
        /// </summary>
        List<DataTableHeader<AgentDevicesPagingResponse>> _headers =
        [
                new() { Text = "设备名称", Value = nameof(AgentDevicesPagingResponse.DeviceName) },
                new() { Text = "设备序列号", Value = nameof(AgentDevicesPagingResponse.DeviceNo) },
                new() { Text = "到货日期", Value = nameof(AgentDevicesPagingResponse.ArrivalDate) }
        ];

        /// <summary>
        /// The index is a position in _areasListByDevice, so index 2 selects the third entry. A
        /// null index leaves the current grouping unchanged and only re-renders.
        /// </summary>
        async Task GetListByAreasIdAsync(StringNumber index)
        {
            if (index != null)
            {
                _areasSelected = _areasListByDevice[index.ToInt32()];
                await GetGroupingAsync(_areasSelected.AreasId);
            }
            await InvokeAsync(() =>
            {
                StateHasChanged();
            });
        }

        /// <summary>
        /// Fetches a single page of up to 1000 devices. Rows are sorted by latest activation first,
        /// and ties are broken by earliest arrival.
        /// </summary>
        async Task<List<AgentDevicesPagingResponse>> GetListAsync()
        {
            var url = AppSettings.BaseApiUrl + "/api/v1/Agent/Devices/PagingByAgent?PageIndex=1&PageSize=1000";
            var result = await url
                .WithOAuthBearerToken(await GetTokenAsync())
                .GetJsonAsync<PagingResult<AgentDevicesPagingResponse>>();
            if (result != null && result.TotalCount != 0 && result.Data != null)
                return result.Data
                    .OrderByDescending(x => x.ActivationDate)
                    .ThenBy(x => x.ArrivalDate)
                    .ToList();
            return new List<AgentDevicesPagingResponse>();
        }

        async Task GetGroupingAsync(Guid? areasId)
        {
            // The list is rebuilt on every call, so it ends with either no group or exactly one.
            _agentDevicesGrouplist = new List<AgentDevicesGroup>();
            if (areasId == Guid.Empty)
            {
                areasId = null;
            }
            // Comparing the nullable values here treats null as equal to null, which is how
            // unassigned devices are selected.
            var newallDevicelist = _allDevicelist.Where(o => o.AreaId == areasId).ToList();
            if (newallDevicelist.Any())
            {
                _agentDevicesGrouplist.Add(new AgentDevicesGroup() { GroupName = areasId != null ? "已安装" : "未安装", AgentDevicesList = newallDevicelist });
            }
        }

        async Task SearchAsync()
        {
            Navigation?.MauiNavigateTo("/DeviceSearch");
        }

        async Task<List<AreasListByDeviceResponse>> GetListByDevice()
        {
            var url = AppSettings.BaseApiUrl + "/api/v1/Agent/Areas/GetListByDevice";
            return await url
                .WithOAuthBearerToken(await GetTokenAsync())
                .GetJsonAsync<List<AreasListByDeviceResponse>>();
        }

        #region 批量授权

        /// <summary>
        /// 显示批量授权弹窗
        /// </summary>
        async Task ShowBatch()
        {
            // The agents are re-queried on every opening, so the dialog reflects the current Like
            // filter.
            await GetAgentList();
            _dialog = true;
        }

        async Task GetAgentList()
        {
            var url = AppSettings.BaseApiUrl + "/api/v1/Agent/Secondary/Paging";
            // ParentId limits results to the logged-in agent's children, and a page size of
            // int.MaxValue returns them all in one page.
            url += $"?Type={(int)AgentTypes.Level2}&ParentId={Account.ThisLoginRole.AgentId}&PageIndex=1&PageSize={int.MaxValue}";
            url += !string.IsNullOrWhiteSpace(_like) ? $"&Like={Uri.EscapeDataString(_like)}" : string.Empty;
            var result = await url
                .WithOAuthBearerToken(await GetTokenAsync())
                .GetJsonAsync<PagingResult<AgentPagingResposne>>();
            if (result != null && result.TotalCount != 0 && result.Data != null)
                _agents = result.Data;
        }

        /// <summary>
        /// 提交批量授权
        /// </summary>
        /// <returns></returns>
        async Task Commit()
        {
            if (!_selected.Any())
            {
                await PopupService.EnqueueSnackbarAsync("请选择需要授权的设备！", AlertTypes.Error);
                return;
            }
            if (_agent == null || string.IsNullOrWhiteSpace(_agent.AgentNo))
            {
                await PopupService.EnqueueSnackbarAsync("请选择需要授权的二级代理商！", AlertTypes.Error);
                return;
            }
            // This sequence is lazy: it is enumerated once for the confirmation text and again
            // when the request body is serialized.
            var deviceNos = _selected.Select(x => x.DeviceNo);
            if (await PopupService.ConfirmAsync("批量授权", $"是否授权以下设备给{_agent.AgentName}？\n设备：{string.Join(',', deviceNos)}"))
            {
                var url = AppSettings.BaseApiUrl + "/api/v1/Agent/Devices/Transfer";
                // The response body is read as text, and any non-blank text is treated as the
                // failure message.
                var errstring = await url.WithOAuthBearerToken(await GetTokenAsync())
                    .PostJsonAsync(new
                    {
                        SuperiorAgentNo = Account.ThisLoginRole.AgentNo,
                        SuperiorAgentName = Account.ThisLoginRole.AgentName,

                        _agent.Type,
                        _agent.AgentNo,
                        AgentName = _agent.AgentName,
                        _agent.ContactName,
                        _agent.Mobile,

                        DeviceNos = deviceNos
                    })
                    .ReceiveString();
                if (!string.IsNullOrWhiteSpace(errstring))
                {
                    await PopupService.EnqueueSnackbarAsync($"批量授权失败：{errstring}！", AlertTypes.Error);
                    return;
                }
                await PopupService.EnqueueSnackbarAsync("授权成功！", AlertTypes.Error);
                _dialog = false;
                // Only the devices and areas are reloaded here; the displayed group is rebuilt
                // when an area is selected again.
                await Refresh();
            }
        }

        #endregion
    }
}
