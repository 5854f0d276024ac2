/*
 * Loads a mechanic's upcoming installation sheets from the agent API when the component
 * initializes and shows them as a list. Opening a sheet's panel requests that sheet's details and
 * attaches the returned device lines to the matching list entry, so details load only when asked
 * for. Each request carries a bearer token fetched just before it is sent.
 */
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.AfterSales.Request;
using TortaBex.Application.Dto.AfterSales.Response;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Extension;

namespace Web.Rcl.Pages.Home.MechanicTodo.Contains
{
    public partial class InstallationTab: BusinessAgentComponentBase
    {
        /// <summary>
        /// Its PageIndex and PageSize are written into the query string of the paging request.
        /// </summary>
        private InstallSheetPagingRequest _searchOptions = new();

        /// <summary>
        /// 安装单集合
        /// </summary>
        private List<InstallSheetPagingResponse> _dataList = new();

        protected override async Task OnInitializedAsync()
        {
            await PagingAsync();
            await base.OnInitializedAsync();
        }

        private void NavigateToInstall(MouseEventArgs args)
        {
            Navigation.MauiNavigateTo($"/ProductSelect/false",false);
        }

        /// <summary>
        /// 打开面板点击事件
        /// </summary>
        private async Task OpenPanelContext(MouseEventArgs args, Guid id)
        {
            await GetAsync(id);
        }
        /// <summary>
        /// 生成设备字典
        /// </summary>
        private Dictionary<string, List<InstallSheetDetailsDeviceResponse>> ToDeviceDic(List<InstallSheetDetailsDeviceResponse> model)
        {
            Dictionary<string, List<InstallSheetDetailsDeviceResponse>> dic = new();
            foreach (var item in model)
            {
                // Groups devices by ProductName in first-seen order; for example, devices A("X"),
                // B("Y"), C("X") give {"X": [A, C], "Y": [B]}.
                if (!dic.ContainsKey(item.ProductName))
                {
                    dic.Add(item.ProductName, new() { item });
                }
                else
                {
                    dic[item.ProductName].Add(item);
                }
            }
            return dic;
        }
        /// <summary>
        /// 异步分页
        /// </summary>
        private async Task PagingAsync()
        {
            string url =$"{AppSettings.BaseApiUrl}/api/v1/Agent/Mechanic/InstallSheetUpcomingList?pageIndex={_searchOptions.PageIndex}&pageSize={_searchOptions.PageSize}";
            var result = await url.WithOAuthBearerToken((await GetTokenAsync())).GetJsonAsync<PagingResult<InstallSheetPagingResponse>>();
            // Replaces the whole list, so details attached to earlier entries are dropped.
            _dataList = result.Data;
        }

        /// <summary>
        /// 异步查看详情
        /// </summary>
        private async Task GetAsync(Guid id)
        {
            string url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Mechanic/InstallSheetUpcomingDetails?id={id}";
            var result = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<InstallSheetDetailsResponse>();

            // Details are stored on the entry already in the list rather than in a separate field,
            // so the bound row shows them.
            var dataResponse = _dataList.Find(x => x.Id == id);

            // When the detail response is null, the entry is left as it was.
            if (result != null)
            {
                dataResponse.InstallSheetDetailsDevice = result.InstallSheetDetails;
            }
        }
    }
}
