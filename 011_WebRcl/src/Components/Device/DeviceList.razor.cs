/*
 * Code-behind for a device list component that shows device groups and lets the logged-in agent
 * transfer one device to a second-level agent under it. Show records the device number, loads the
 * candidate agents and then opens the dialog. Commit checks the agent picked into _agent, asks for
 * confirmation and posts the transfer. It then reloads the page when the response body is empty.
 * _deviceNo, _agents, _agent and _dialog carry state between these steps.
 */
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Agants.Agent.Responses;
using TortaBex.Application.Dto.Devices.Response;
using Masa.Blazor;
using BlazorComponent;
using TortaBex.Application.Enums.Agent;
using Flurl.Http;
using TortaBex.Application.Enums;
using Microsoft.AspNetCore.Components;
using Web.Rcl.Base;
using Microsoft.AspNetCore.Components.Rendering;
using RenderTreeBuilder = Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder;
using Web.Rcl.Extension;

namespace Web.Rcl.Components.Device
{
    public partial class DeviceList : BusinessAgentComponentBase
    {

        /// <summary>
        /// Set by Show; Commit sends it as the only entry in DeviceNos.
        /// </summary>
        private string _deviceNo = string.Empty;
        private List<AgentPagingResposne> _agents = new List<AgentPagingResposne>();
        /// <summary>
        /// Starts as an empty instance, so Commit's null test passes and the blank AgentNo check is
        /// what rejects an unselected agent.
        /// </summary>
        private AgentPagingResposne _agent = new AgentPagingResposne();
        private bool _dialog = false;
        /// <summary>
        /// 设备列表
        /// </summary>
        [Parameter] public List<AgentDevicesGroup>? AgentDevicesGrouplist { get; set; }

        private void NavigateToDetail(string deviceNo, Guid leaseId)
        {
            // The route has the form /Device/{deviceNo}/{leaseId}.
            Navigation?.MauiNavigateTo("/Device/"+deviceNo+"/"+leaseId);
        }

        /// <summary>
        /// 显示授权抽屉
        /// </summary>
        /// <param name="deviceNo"></param>
        private async Task Show(string deviceNo)
        {
            _deviceNo = deviceNo;
            await GetAgentList();
            // The dialog opens only after the list request returns; if it throws, _dialog stays
            // false.
            _dialog = true;
        }

        /// <summary>
        /// 获取代理商列表
        /// </summary>
        private async Task GetAgentList()
        {
            var url = AppSettings.BaseApiUrl + "/api/v1/Agent/Secondary/Paging";
            // PageSize int.MaxValue asks for every level-2 child of the current agent in a single
            // page.
            url += $"?Type={(int)AgentTypes.Level2}&ParentId={Account.ThisLoginRole.AgentId}&PageIndex=1&PageSize={int.MaxValue}";
            var result = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<PagingResult<AgentPagingResposne>>();
            // With a zero total or null data, _agents keeps its earlier contents, initially an
            // empty list.
            if (result != null && result.TotalCount != 0 && result.Data != null)
            {
                _agents = result.Data;
            }
        }

        /// <summary>
        /// 提交批量授权信息
        /// </summary>
        private async Task Commit()
        {
            if (_agent == null || string.IsNullOrWhiteSpace(_agent.AgentNo))
            {
                await PopupService.EnqueueSnackbarAsync("请选择需要授权的二级代理商！", AlertTypes.Error);
                return;
            }
            if (await PopupService.ConfirmAsync("授权", "是否授权以下设备给" + _agent.AgentName + "？" + "\n设备：" + _deviceNo))
            {
                string url = AppSettings.BaseApiUrl + "/api/v1/Agent/Devices/Transfer";
                string result = await url.WithOAuthBearerToken(await GetTokenAsync())
                    .PostJsonAsync(new
                    {
                        AgentNo = Account.ThisLoginRole.AgentNo,
                        AgentName = Account.ThisLoginRole.AgentName,
                        ToAgentType = _agent.Type,
                        ToAgentNo = _agent.AgentNo,
                        ToAgentName = _agent.AgentName,
                        ToContactName = _agent.ContactName,
                        ToMobile = _agent.Mobile,
                        DeviceNos = new string[] { _deviceNo }
                    })
                    .ReceiveString();
                // A non-empty response body is shown as the failure text; an empty body counts as
                // success.
                if (!string.IsNullOrWhiteSpace(result))
                {
                    await PopupService.EnqueueSnackbarAsync("批量授权失败：" + result + "！", AlertTypes.Error);
                    return;
                }
                await PopupService.EnqueueSnackbarAsync("授权成功！", AlertTypes.Success);
                _dialog = false;
                // forceLoad true reloads the current URI so the list is fetched again after the
                // transfer.
                Navigation.MauiNavigateTo(Navigation.Uri, true);
            }
        }

    }
}
