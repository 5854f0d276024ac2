/*
 * Backs the lease details page, which loads one lease by its route id and lets the user manage it.
 * On first render it fetches the lease into _fromModel and then the devices, and it mirrors the
 * selected tab into the URL's "tabs" query. Device additions from the inventory picker or from
 * packing orders are flattened and sent through UpdateDevice. Every write call treats an empty
 * response body as success and any text as failure, and most successful writes call GetDetail
 * again. MainLayout's overlay is switched on around the network calls.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Dto.Lease.Request;
using TortaBex.Application.Dto.Lease.Response;
using TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;
using TortaBex.Application.Enums.Lease;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using System.Net.Http;
using Web.Rcl.Base;
using Web.Rcl.Extension;
using Web.Rcl.Service;
using Web.Rcl.Shared;

namespace Web.Rcl.Pages.Workbench.Leases
{
    [Route("/lease/details/{id}")]
    [Route("/lease/details/{id}/{tab:int}")]
    public partial class Details : BusinessAgentComponentBase
    {
        [Inject]
        protected IBarcodeScannerService BarcodeScannerService { get; set; }
        /// <summary>
        /// When true, the packing-order modal was opened through the scan action rather than the
        /// plain open action.
        /// </summary>
        private bool _startScan = false;
        /// <summary>
        /// 获取或设置一个 <see cref="MainLayout"/> 实例。
        /// </summary>
        [CascadingParameter]
        public MainLayout MainLayout { get; set; }

        [Parameter]
        public string Id { get; set; }

        /// <summary>
        /// Tab index from the second route template; copied into tabs on first render.
        /// </summary>
        [Parameter]
        public int tab { get; set; } = 0;
        /// <summary>
        /// Value bound to the tab control; TabValueChanged keeps it and tab in step.
        /// </summary>
        [Parameter]
        public StringNumber tabs { get; set; } = 0;

        /// <summary>
        /// 标签栏默认选中项
        /// </summary>
        [Parameter, SupplyParameterFromQuery]
        public int TabIndex { get; set; }
        /// <summary>
        /// 搜索设备弹窗
        /// </summary>
        private bool _searchDeviceInventoryShow = false;
        /// <summary>
        /// 扫描弹窗
        /// </summary>
        private bool _packingOrderDeviceShow = false;

        private bool _openStopModal = false;
        private bool _openLockModal = false;
        /// <summary>
        /// Device number and lock direction that the lock modal acts on; set together by
        /// LockDevice.
        /// </summary>
        private string _lockDeviceNo;

        private bool _isLock=false;

        /// <summary>
        /// True once the lease is Terminated or Cancel; _isDisabledBtn below uses the same test.
        /// </summary>
        private bool _leaseStatusSuccess => _fromModel.Status == AgentLeaseStatus.Terminated || _fromModel.Status == AgentLeaseStatus.Cancel;
        private bool _isDisabledBtn => _fromModel.Status == AgentLeaseStatus.Terminated || _fromModel.Status == AgentLeaseStatus.Cancel;
        private bool _isHideInstallBtn = false;
        /// <summary>
        /// Flattens device numbers across every device type into one new list on each read, e.g.
        /// types holding [A,B] and [C] give [A,B,C].
        /// </summary>
        private List<string> deviceNos
        {
            get
            {
                List<string> targetList = new List<string>();
                _fromModel.DeviceTypes.ForEach(item => { targetList.AddRange(item.DevicesDetails.Select(x => x.DeviceNo)); });
                return targetList;
            }
        }

        /// <summary>
        /// One material number per device type, in order; duplicates are kept.
        /// </summary>
        private List<string> MaterialNos => _fromModel.DeviceTypes.Select(x => x.MaterialNo).ToList();
    
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // Detail is awaited before devices, so _fromModel is filled before GetDevices
                // runs.
                await GetDetail();
                await GetDevices();
                _openStopModal = false;
                _openLockModal = false;
                tabs = tab;
                // Writes the current tab into the "tabs" query parameter of the current URI so the
                // selected tab shows in the address.
                Navigation?.MauiNavigateTo(Navigation?.GetUriWithQueryParameter("tabs", tab.ToString()),false);
            }
            await base.OnAfterRenderAsync(firstRender);
        }

        private void TabValueChanged(StringNumber value)
        {
            try
            {
                tabs = value;
                // If value is not an integer, int.Parse throws and the empty catch ignores it, so
                // tabs changes while tab and the URL stay as they were.
                tab = int.Parse(value.ToString());
                Navigation?.MauiNavigateTo(Navigation?.GetUriWithQueryParameter("tabs", value.ToString()),false);
            }
            catch (Exception)
            {
            }
        }

        private void ToRegistraPayLog(MouseEventArgs args)
        { 
            Navigation?.MauiNavigateTo("/lease/registraPay/log/" + Id, false);
        }

        private void ToRegistraPay(LeasePayPlanResponse model)
        {
            Navigation?.MauiNavigateTo($"/lease/registraPay/{Id}/{model.Id}", false);
        }

        private void ToInstallDispatch()
        {
            Navigation?.MauiNavigateTo("/lease/installdispatch/" + Id, false);
        }

        //获取信号图标
        public static string GetRSSIIcon(string? rssi)
        {
            // Uses only the text before the first comma: "18,99" reads 18 and gives
            // mdi-signal-cellular-3. Null or blank input returns mdi-signal-off.
            var rssiIcon = "mdi-signal-off";
            var firstRssi = rssi?.Split(',')?.FirstOrDefault();
            if(string.IsNullOrWhiteSpace(firstRssi)) return rssiIcon;
            // The TryParse result is ignored, so non-numeric text leaves 0 and falls to the
            // outline icon, as do 1, 2 and negative values.
            int.TryParse(firstRssi, out  int rssiValue);
            if(rssiValue>25)
            {
                rssiIcon = "mdi-signal";
            }
            else if(rssiValue>=16&&rssiValue<=25)
            {
                rssiIcon = "mdi-signal-cellular-3";
            }
            else if(rssiValue >= 11 && rssiValue <= 15)
            {
                rssiIcon = "mdi-signal-cellular-2";
            }
            else if (rssiValue >= 3 && rssiValue <= 10)
            {
                rssiIcon = "mdi-signal-cellular-1";
            }
            else
            {
                rssiIcon = "mdi-signal-cellular-outline";
            }
            return rssiIcon;
        }


        async Task DeviceInventoryValueChage(List<AgentDevicesPagingResponse> model)
        {
            // Inventory devices get Guid.Empty as Id. Unlike the packing-order path, an empty
            // selection is still sent.
            var deviceList = model.Select(dev => new { Id = Guid.Empty, dev.DeviceNo, dev.DeviceImage, dev.DeviceName, dev.ProductSN });
            await UpdateDevice(deviceList);
        }
        async Task PackingOrderDevicesValueChange(List<PackingOrderDetailResponse> model)
        {
            List<object> deviceList = new List<object>();
            // Walks packing order, then sub-order, then device; each device takes the MaterialNo
            // of its sub-order.
            foreach (var packModel in model)
            {
                foreach (var subOrderPackModel in packModel.PackingSubOrder)
                {
                    foreach (var subOrderDevicePackModel in subOrderPackModel.DeviceInfo)
                    {
                        deviceList.Add(new { Id = Guid.Empty, subOrderPackModel.MaterialNo, subOrderDevicePackModel.DeviceNo, subOrderDevicePackModel.DeviceImage, subOrderDevicePackModel.DeviceName });
                    }
                }
            }
            // The update is skipped when nothing was selected, but the modal is closed either way.
            if (deviceList.Any())
            {
                await UpdateDevice(deviceList);
            }
            _packingOrderDeviceShow = false;
            StateHasChanged();
        }

        #region 设备弹窗开关

        async Task OpenDeviceInventoryModal()
        {
            _searchDeviceInventoryShow = true;
        }

        void ScanOpenPackingOrderDeviceModal()
        {
            _startScan = true;
            _packingOrderDeviceShow = true;
        }
        void OpenPackingOrderDeviceModal()
        {
            _startScan = false;
            _packingOrderDeviceShow = true;
        }

        async Task OnClonsePackingOrderDeviceModal()
        {
            _startScan = false;
            _packingOrderDeviceShow = false;
            StateHasChanged();
        }
        async Task OnClonseDeviceInventoryModal()
        {
            _searchDeviceInventoryShow = false;
            StateHasChanged();
        }
        #endregion

        #region  售后流水弹窗开关
        /// <summary>
        /// Opening the stop modal does no work itself; closing it through OnClonseStopContract
        /// reloads the detail so the status change shows.
        /// </summary>
        async Task OnOpenStopModal()
        {
            _openStopModal = true;
        }
        async Task OnClonseStopContract()
        {
            _openStopModal = false;
            await GetDetail();
            StateHasChanged();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 下级设备编码绑定
        /// </summary>
        /// <param name="devices"></param>
        /// <returns></returns>
        public async Task UpdateDevice(object devices)
        {
            MainLayout.UpdateOverlay(true);
            var apiUrl = AppSettings.BaseApiUrl + "/api/v1/Agent/Lease/UpdateDevice";
            string str;
            try
            {
                // PUTs the lease Id with the device list as "devices". A thrown exception and a
                // non-empty body both end in the same failure snackbar.
                str = await apiUrl.WithOAuthBearerToken(await GetTokenAsync()).PutJsonAsync(new { Id, devices }).ReceiveString();
            }
            catch (Exception)
            {
                MainLayout.UpdateOverlay(false);
                await PopupService.EnqueueSnackbarAsync("添加租赁设备失败！", AlertTypes.Error);
                return;
            }
            MainLayout.UpdateOverlay(false);
            if (!string.IsNullOrWhiteSpace(str))
            {
                await PopupService.EnqueueSnackbarAsync("添加租赁设备失败！", AlertTypes.Error);
            }
            else
            {
                // Closes only the inventory modal; the packing-order path closes its own modal
                // after this returns.
                _searchDeviceInventoryShow = false;
                await GetDetail();

            }

        }

        /// <summary>
        /// 确认租赁合同提交
        /// </summary>
        /// <param name="isConfirm"></param>
        /// <returns></returns>
        async Task UpdateStatus(bool isConfirm=false)
        {
            try
            {
                // With isConfirm the lease is confirmed on the server. Without it, the user is
                // sent to the lease form route for this Id instead.
                if (isConfirm)
                {
                    MainLayout.UpdateOverlay(true);
                    var apiUrl = AppSettings.BaseApiUrl + "/api/v1/Agent/Lease/UpdateByConfirmTheContract";                   
                    // The body is just the lease Id. Any returned text is shown to the user as the
                    // error message.
                    var str = await apiUrl.WithOAuthBearerToken(await GetTokenAsync()).PutJsonAsync(_fromModel.Id).ReceiveString();
                    MainLayout.UpdateOverlay(false);
                    if (!string.IsNullOrWhiteSpace(str))
                    {
                        await PopupService.EnqueueSnackbarAsync(str, AlertTypes.Error);
                    }
                    else
                    {
                        await GetDetail();
                    }
                }
                else
                {
                    Navigation?.MauiNavigateTo("/lease/from/1/" + Id, false);
                }
            
            }
            catch (Exception ex)
            {
                // Turns the overlay off here because an exception skips the line that would do it.
                MainLayout.UpdateOverlay(false);
                await PopupService.EnqueueSnackbarAsync(ex.Message, AlertTypes.Error);
            }
        }






        /// <summary>
        /// 锁机操作
        /// </summary>
        /// <param name="deviceNo"></param>
        /// <param name="isLock"></param>
        /// <returns></returns>
        async Task LockDevice(string deviceNo,bool isLock=false)
        {
            // Only opens the lock modal with its target; the lock itself is done through the
            // modal, and LockDeviceCallback closes it and reloads the detail.
            _openLockModal = true;
            _isLock = isLock;
            _lockDeviceNo=deviceNo;
        }

        async Task LockDeviceCallback()
        {
            _openLockModal = false;
            await GetDetail();
        }

        /// <summary>
        /// 申请失败，需要删除
        /// </summary>
        /// <returns></returns>
        async Task RemoveAsync()
        {
            var isConfirm=await PopupService.ConfirmAsync("删除租赁合同", "立即生效，确认要移除吗？",AlertTypes.None);
            if (isConfirm)
            {
                try
                {
                    var apiUrl = AppSettings.BaseApiUrl + "/api/v1/Agent/Lease/Remove";
                    // DELETE with a one-element id array. Success leaves the page for the lease
                    // list because this lease no longer exists.
                    var str = await apiUrl.WithOAuthBearerToken(await GetTokenAsync()).SendJsonAsync(HttpMethod.Delete, new Guid[] { _fromModel.Id }).ReceiveString();
                    if (!string.IsNullOrWhiteSpace(str))
                    {
                        await PopupService.EnqueueSnackbarAsync("租赁设备删除失败！", AlertTypes.Error);
                    }
                    else
                    {
                        Navigation?.MauiNavigateTo("/lease/index", false);
                    }

                }
                catch (Exception ex)
                {

                    // Logs the exception and rethrows it, so the failure goes to the caller; no
                    // snackbar is shown and no overlay is used.
                    Console.WriteLine(ex);
                    throw;
                }

            }

        }


        /// <summary>
        /// 移除设备
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        async Task RemoveDevice(LeaseDeviceTypeDetailsResponse model, List<LeaseDeviceTypeDetailsResponse> devicesDetails)
        {
            var confirm= await PopupService.ConfirmAsync("移除设备", "立即生效，确认要移除吗？", AlertTypes.None);
            if (confirm)
            { 
                var apiUrl = AppSettings.BaseApiUrl + "/api/v1/Agent/Lease/RemoveDevice";
                // DELETE naming this lease and the single device number. There is no try/catch
                // here, so a transport error propagates to the caller.
                var str = await apiUrl.WithOAuthBearerToken(await GetTokenAsync()).SendJsonAsync(HttpMethod.Delete, new
                {
                    Id,
                    DeviceNos = new string[] { model.DeviceNo }
                }).ReceiveString();
                if (!string.IsNullOrWhiteSpace(str))
                {
                    await PopupService.EnqueueSnackbarAsync("租赁设备删除失败！", AlertTypes.Error);
                }
                else
                {
                    // On success the device is removed from the caller's list in place, without
                    // calling GetDetail, so the view updates from local data.
                    devicesDetails.Remove(model);
                }

            }
        }



        /// <summary>
        /// 获取详情
        /// </summary>
        /// <returns></returns>
        private async Task GetDetail()
        {
            MainLayout.UpdateOverlay(true);
            // The lease Id is appended as the leaseId query value.
            var apiUrl = AppSettings.BaseApiUrl + "/api/v1/Agent/Lease/GetDetails?leaseId=" + Id;
            var response =
                await apiUrl.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<LeaseDetailsResponse>();
            // A null response becomes an empty LeaseDetailsResponse, so the status-based
            // properties have an object to read.
            _fromModel = response ?? new LeaseDetailsResponse();
            MainLayout.UpdateOverlay(false);
        }

        #endregion
    }
}
