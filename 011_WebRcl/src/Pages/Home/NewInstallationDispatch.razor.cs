/*
 * Runs a page wizard that lets an agent create an installation dispatch sheet, with the integer
 * _step choosing the current stage. Stage 1 picks a customer, 2 an address, 3 a date range and 4 a
 * mechanic, and 5 gathers devices and posts the sheet. NextStepAsync checks the current stage,
 * loads data the next stage needs, then advances, while GoBackWithStep steps back. Devices come
 * from three separate lists (inventory picker, packing-order picker and barcode scans) that stay
 * apart until stage 5 merges them by DeviceNo. Customer, mechanic and device data are fetched over
 * HTTP with a bearer token from GetTokenAsync.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Agants.Agent.Requests;
using TortaBex.Application.Dto.Agants.Agent.Responses;
using TortaBex.Application.Dto.Agants.Customer.Responses;
using TortaBex.Application.Dto.Agants.CustomerAddresses.Responses;
using TortaBex.Application.Dto.AfterSales.Request;
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Dto.Lease.Response;
using TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;
using TortaBex.Application.Enums;
using TortaBex.Application.Enums.AfterSales;
using TortaBex.Application.Enums.Agent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Newtonsoft.Json;
using System.Linq;
using System.Linq.Expressions;
using Web.Rcl.Base;
using Web.Rcl.Extension;
using Web.Rcl.Pages.Workbench.Order;
using static Masa.Blazor.Experimental.Components.Filters;
using Web.Rcl.Service;

namespace Web.Rcl.Pages.Home;

[Route("/NewInstallationDispatch")]
public partial class NewInstallationDispatch : BusinessAgentComponentBase
{
    #region 服务
    /// <summary>
    /// 跳转拨打电话
    /// </summary>
    [Inject]
    private IPhoneService PhoneService { get; set; } = null!;
    #endregion
    /// <summary>
    /// 扫码服务
    /// </summary>
    [Inject]
    protected IBarcodeScannerService BarcodeScannerService { get; set; } = null!;

    [Parameter]
    public string? Id { get; set; }

    string _like = string.Empty;
    string _addressLike = string.Empty;
    string? _mechanicLike;
    bool _searchDeviceInventoryShow;
    bool _packingOrderDeviceShow;
    /// <summary>
    /// Each picker index starts at 0, so the first list entry is preselected, and null means
    /// nothing is chosen, which NextStepAsync rejects for that stage.
    /// </summary>
    BlazorComponent.StringNumber? _selectedCustomerIndex = 0;
    BlazorComponent.StringNumber? _selectedCustomerAddressIndex = 0;
    BlazorComponent.StringNumber? _selectedMechanicIndex = 0;
    List<CustomerListResponse> CustomerList = new List<CustomerListResponse>();
    List<CustomerListResponse> CustomerListFilted = new List<CustomerListResponse>();
    private CustomerDetailResponse? SelectedCustomer { get; set; }
    List<MechanicPagingResponse> MechanicList = new List<MechanicPagingResponse>();
    List<MechanicPagingResponse> _mechanicListFilted = new List<MechanicPagingResponse>();
    MechanicPagingResponse? _selectedMechanic { get; set; }

    LeaseDetailsResponse _fromModel = new LeaseDetailsResponse();
    /// <summary>
    /// Flattens the device numbers of every DevicesDetails entry across all DeviceTypes of
    /// _fromModel, in type order; an empty DeviceTypes gives an empty list.
    /// </summary>
    List<string> deviceNos {
        get {
            List<string> deviceNos = new List<string>();
            _fromModel.DeviceTypes.ForEach(item =>
            {
                deviceNos.AddRange(item.DevicesDetails.Select(x => x.DeviceNo));
            }
            );
            return deviceNos;
        }
    }
    private void OpenPhoneDialer()
    {
        PhoneService.OpenPhoneDialer(_selectedMechanic!.MechanicMobile);
    }

    /// <summary>
    /// Holds every scanned code in scan order, and GetListAsync only queries the last one, so each
    /// scan fetches just its own device.
    /// </summary>
    List<string> DeviceNos { get; set; } = new List<string>();
    /// <summary>
    /// One MaterialNo per entry in _fromModel.DeviceTypes, in the same order, duplicates kept.
    /// </summary>
    List<string> MaterialNos
    {
        get
        {
            return _fromModel.DeviceTypes.Select(x => x.MaterialNo).ToList();
        }
    }




    List<AgentDevicesPagingResponse> _deviceList = new List<AgentDevicesPagingResponse>();
    List<AgentDevicesPagingResponse> _packOrderDevices = new List<AgentDevicesPagingResponse>();
    List<AgentDevicesPagingResponse> _scanDevices = new List<AgentDevicesPagingResponse>();
    /// <summary>
    /// Replaced on each NextStepAsync call so that a newer call can cancel the delay of the one
    /// before it.
    /// </summary>
    CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();
    List<AgentDevicesPagingResponse> _devices = new List<AgentDevicesPagingResponse>();
    string _packingOrderNo = string.Empty;
    /// <summary>
    /// Defaults the install range to today and the next day; index 0 is the start and index 1 the
    /// end used by CreateInstallSheetAsync.
    /// </summary>
    List<DateOnly> _dates = new List<DateOnly>() { DateOnly.FromDateTime(DateTime.Now), DateOnly.FromDateTime(DateTime.Now.AddDays(1)) };
    protected override async Task OnInitializedAsync()
    {
        await GetCustomerListAsync();
        await base.OnInitializedAsync();
    }
    /// <summary>
    /// 获取客户列表
    /// </summary>
    private async Task GetCustomerListAsync()
    {
        // A page size of int.MaxValue asks for all customers in one page, and the Like filter is
        // added, escaped, only when the search text is not blank.
        string url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Customer/GetList?PageIndex=1&PageSize={int.MaxValue}";
        url += string.IsNullOrWhiteSpace(_like) ? string.Empty : "&Like=" + Uri.EscapeDataString(_like);
        var PagingResult = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<PagingResult<CustomerListResponse>>();
        // A null result, a zero total or null data all reset both lists to empty rather than
        // keeping the last search's entries.
        if (PagingResult == null || PagingResult.TotalCount == 0 || PagingResult.Data == null)
        {
            CustomerList = new List<CustomerListResponse>();
            CustomerListFilted = new List<CustomerListResponse>();
        }
        else
        {
            // Both fields point to the same list object, so the full and filtered lists start out
            // identical.
            CustomerList = PagingResult.Data;
            CustomerListFilted = PagingResult.Data;
        }
    }
    /// <summary>
    /// 获取客户技工
    /// </summary>
    private async Task GetMechanicListAsync()
    {
        string url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Mechanic/Paging?PageIndex=1&PageSize={int.MaxValue}";
        url += string.IsNullOrWhiteSpace(_mechanicLike) ? string.Empty : "&Like=" + Uri.EscapeDataString(_mechanicLike);
        // The paging URL is built like the customer one: all rows in one page, Like added only
        // when the mechanic search is not blank.
        var PagingResult = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<PagingResult<MechanicPagingResponse>>();
        // Both fields end up referring to the same list returned by the call.
        MechanicList = PagingResult.Data;
        _mechanicListFilted = PagingResult.Data;
    }
    /// <summary>
    /// 获取客户详情
    /// </summary>
    private async Task GetCustomerDetailAsync(Guid customerId)
    {
        string url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Customer/Get?id={customerId}";
        // The detail loaded here supplies the address list for stage 2 and the contact fields used
        // by CreateInstallSheetAsync.
        var CustomerDetail = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<CustomerDetailResponse>();
        SelectedCustomer = CustomerDetail;
    }
    private async Task NextStepAsync()
    {
        // Debounce: a second call within 500 ms cancels the first call's delay, whose
        // TaskCanceledException is swallowed below, so only the last tap in a burst runs the stage
        // logic.
        _cancellationTokenSource.Cancel();
        _cancellationTokenSource = new CancellationTokenSource();

        try
        {
            await Task.Delay(TimeSpan.FromMilliseconds(500), _cancellationTokenSource.Token);
            switch (_step)
            {
                case 1:
                    if (_selectedCustomerIndex != null)
                    {
                        // Looks the customer up in CustomerList by the selected index, then loads
                        // its detail before leaving stage 1.
                        await GetCustomerDetailAsync(CustomerList[_selectedCustomerIndex.ToInt32()].Id);
                    }
                    else if (_selectedCustomerIndex == null)
                    {
                        await PopupService.EnqueueSnackbarAsync("请选择用户！", AlertTypes.Error);
                        return;
                    }
                    _step++;
                    break;
                case 2:
                    if (_selectedCustomerAddressIndex == null)
                    {
                        await PopupService.EnqueueSnackbarAsync("请选择安装地址！", AlertTypes.Error);
                        return;
                    }
                    _step++;
                    break;
                case 3:

                    // Only the start date is checked; a start equal to today passes.
                    if (_dates.First() < DateOnly.FromDateTime(DateTime.Now.Date))
                    {
                        await PopupService.EnqueueSnackbarAsync("开始日期不能早于当前日期", AlertTypes.Error);
                        return;
                    }
                    // A single chosen day is copied into the second slot so the range becomes that
                    // one day and _dates[1] exists for EndInstallTime.
                    if (_dates.Count == 1)
                    {
                        _dates.Add(_dates[0]);
                    }
                    // The mechanic list is fetched only while no mechanic has been confirmed, so
                    // going back past stage 4 and forward again keeps the loaded list.
                    if (_selectedMechanic == null)
                    {
                        await GetMechanicListAsync();
                    }
                    _step++;
                    break;
                case 4:
                    if (_selectedMechanicIndex == null)
                    {
                        await PopupService.EnqueueSnackbarAsync("请选择技工！", AlertTypes.Error);
                        return;
                    }
                    // Takes the mechanic from MechanicList at the selected index and keeps it for
                    // the phone dialer and the sheet request.
                    _selectedMechanic = MechanicList[_selectedMechanicIndex.ToInt32()];
                    _step++;
                    break;
                case 5:
                    // Rebuilt on each attempt so removals from the three source lists take effect.
                    // The order is packing list, stock, then scans, and entries whose DeviceNo
                    // matches one already added are skipped.
                    _devices.Clear();
                    foreach (AgentDevicesPagingResponse item in _packOrderDevices)
                    {
                        if (!_devices.Any(x => x.DeviceNo == item.DeviceNo))
                            _devices.Add(item);
                    }
                    foreach (AgentDevicesPagingResponse item in _deviceList)
                    {
                        if (!_devices.Any(x => x.DeviceNo == item.DeviceNo))

                            _devices.Add(item);
                    }
                    foreach (AgentDevicesPagingResponse item in _scanDevices)
                    {
                        if (!_devices.Any(x => x.DeviceNo == item.DeviceNo))
                            _devices.Add(item);

                    }
                    // An empty merge keeps the wizard on stage 5 with an error and makes no
                    // request.
                    if (!_devices.Any())
                    {
                        await PopupService.EnqueueSnackbarAsync("请选择设备", AlertTypes.Error);
                        return;
                    }
                    else
                    {
                        // CreateInstallSheetAsync returns the word success or a response body; any
                        // other text is shown as the error and the stage does not advance.
                        string res = await CreateInstallSheetAsync();
                        if (res != "success")
                        {
                            await PopupService.EnqueueSnackbarAsync(res, AlertTypes.Error);
                            return;
                        }
                        _step++;
                    }
                    break;
                // The final stage sends the user to the /AgentsOne page instead of advancing.
                case 7:
                    Navigation.MauiNavigateTo("/AgentsOne");
                    break;
            }


        }
        catch (TaskCanceledException) { }
        catch (Exception e) { await InvokeAsync(async () => await PopupService.EnqueueSnackbarAsync(e.Message, AlertTypes.Error)); }

    }
    private async Task GetListAsync()
    {
        // Queries inventory devices only, up to 1000 rows, filtered by the most recent scan; the
        // customer search text is also passed as like.
        string url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Devices/PagingByAgent?PageIndex=1&PageSize=1000&IsInventory=true&like={_like}&DeviceNos={Uri.EscapeDataString(DeviceNos.LastOrDefault() ?? string.Empty)}";
        var PagingResult = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<PagingResult<AgentDevicesPagingResponse>>();
        // Matching devices are appended, not replaced, so results of earlier scans stay in
        // _scanDevices until removed with DelSelectDevice.
        if (!(PagingResult == null || PagingResult.TotalCount == 0 || PagingResult?.Data == null))
        {
            _scanDevices.AddRange(PagingResult.Data);
        }

    }

    /// <summary>
    /// 扫码
    /// </summary>
    async Task San()
    {
        // An empty string is passed as the scanner argument; an empty or null result adds nothing.
        var value = await BarcodeScannerService.TackQrCode<string>(string.Empty);
        if (!string.IsNullOrEmpty(value))
        {
            string hostStr = "http://qrcode.example/index.html#/QRcode/";
            // A QR code that holds a link with this prefix is cut down to the part after it, e.g.
            // the prefix followed by ABC123 yields ABC123 as the device number.
            if (value.StartsWith(hostStr))
            {
                value = value.Replace(hostStr, "");
            }
        }
        // A code scanned before is not queried again, so scanning the same device twice does not
        // add it twice.
        if (!string.IsNullOrEmpty(value) && !DeviceNos.Contains(value))
        {
            DeviceNos.Add(value);
            await GetListAsync();
        }
    }

    /// <summary>
    /// 库存设备选中值更改
    /// </summary>
    private async Task DeviceInventoryValueChage(List<AgentDevicesPagingResponse> model)
    {
        // Replaces the inventory selection with the picker's new list, keeping the first entry for
        // each DeviceNo, then closes the picker.
        _deviceList = new List<AgentDevicesPagingResponse>();
        foreach (AgentDevicesPagingResponse item in model)
        {
            if (!_deviceList.Select(x => x.DeviceNo).Contains(item.DeviceNo))
            {
                _deviceList.Add(item);
            }
        }
        _searchDeviceInventoryShow = false;
    }
    /// <summary>
    /// 装箱单设备选中值更改
    /// </summary>
    private async Task PackingOrderDevicesValueChange(List<PackingOrderDetailResponse> model)
    {
        // Rebuilds the packing-order selection from scratch by walking each order, its sub-orders
        // and their devices, keeping the first device seen for each DeviceNo.
        _packOrderDevices = new List<AgentDevicesPagingResponse>();
        foreach (PackingOrderDetailResponse item in model)
        {
            foreach (PackingSubOrderListResponse itemSub in item.PackingSubOrder)
            {
                foreach (var device in itemSub.DeviceInfo)
                {
                    if (!_packOrderDevices.Select(x => x.DeviceNo).Contains(device.DeviceNo))
                    {
                        // The sub-order's MaterialNo is stored as ProductSN, and the order's
                        // arrival time is copied to every device it contains.
                        _packOrderDevices.Add(new AgentDevicesPagingResponse()
                        {
                            // 物料编码
                            ProductSN = itemSub.MaterialNo,
                            // 设备编码
                            DeviceNo = device.DeviceNo,
                            // 设备图片
                            DeviceImage = device.DeviceImage,
                            // 设备名称
                            DeviceName = device.DeviceName,
                            // 来源单号
                            SourceNo = itemSub.PackingOrderNo,
                            // 产品名
                            ProductName = itemSub.SalesName,
                            // 到货日期
                            ArrivalDate = item.ArrivalTime,
                        });
                    }
                }
            }
        }
        _packingOrderDeviceShow = false;
    }
    public async Task UpdateDevice(object devices)
    {
        string apiUrl = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Lease/UpdateDevice";
        // Sends the route Id and the given devices in one PUT and reads the reply as text.
        string response = await apiUrl.WithOAuthBearerToken(await GetTokenAsync()).PutJsonAsync(new
        {
            Id,
            devices
        }).ReceiveString();
        // Any non-blank response body counts as failure; an empty body means success.
        if (!string.IsNullOrWhiteSpace(response))
        {
            await PopupService.EnqueueSnackbarAsync("添加租赁设备失败！", AlertTypes.Error);
        }
        else
        {
            _searchDeviceInventoryShow = false;
            // On success the picker is closed and OnInitializedAsync runs again, which reloads the
            // customer list.
            await OnInitializedAsync();
        }
    }
    /// <summary>
    /// 库存设备取消关闭事件
    /// </summary>
    private async Task OnClonseDeviceInventoryModal()
    {
        _searchDeviceInventoryShow = false;
    }
    /// <summary>
    /// 装箱单设备取消关闭事件
    /// </summary>
    private async Task OnClonsePackingOrderDeviceModal()
    {
        // Closing the packing-order picker also clears the scan flag and then runs the clear hook.
        _packingOrderDeviceShow = false;
        _startScan = false;
        await ClearPackingOrderDeviceModalDataAsync();
    }

    /// <summary>
    /// Empty here; virtual so a derived page can clear the packing-order picker's data when it
    /// closes.
    /// </summary>
    protected virtual async Task ClearPackingOrderDeviceModalDataAsync()
    {

    }

    /// <summary>
    /// 打开库存设备选择弹窗
    /// </summary>
    private void OpenDeviceInventoryModal()
    {
        _searchDeviceInventoryShow = true;
    }
    /// <summary>
    /// 打开装箱单设备选择弹窗
    /// </summary>
    private void OpenPackingOrderDeviceModal()
    {
        // Opens the same picker as ScanOpenPackingOrderDeviceModal, but with the scan flag off.
        _startScan = false;
        _packingOrderDeviceShow = true;
    }




    /// <summary>
    /// 生成派工单
    /// </summary>
    private async Task<string> CreateInstallSheetAsync()
    {
        // One request detail per merged device; SourceNo is sent empty even for devices that came
        // from a packing order.
        List<CreateInstallSheetDetailsRequest> deviceDetails = new List<CreateInstallSheetDetailsRequest>();
        foreach (AgentDevicesPagingResponse item in _devices)
        {
            deviceDetails.Add(new CreateInstallSheetDetailsRequest()
            {
                ProductSN = item.ProductSN,
                DeviceNo = item.DeviceNo,
                DeviceImage = item.DeviceImage,
                DeviceName = item.DeviceName,
                SourceNo = string.Empty,
                ProductName = item.ProductName,
            });
        }
        // The customer, address and mechanic chosen in stages 1 to 4 must already be set, since
        // SelectedCustomer and _selectedMechanic are read without null checks.
        var data = new CreateInstallSheetRequest()
        {
            Type = InstallSheetTypes.Install,
            SourceType = InstallSheetSourceTypes.Artificial,
            SourceOrderNo = string.Empty,
            CustomerContactName = SelectedCustomer.Contact,
            DispatchTime = DateTime.Now,
            AgentType = Account?.ThisLoginRole?.AgentType ?? AgentTypes.Dealer,
            AgentNo = Account?.ThisLoginRole?.AgentNo,
            AgentName = Account.ThisLoginRole.AgentName,
            AgentContactName = "",
            AgentMobile = Account.ThisLoginRole.AgentMobile,
            StartInstallTime = new DateTime(_dates[0].Year, _dates[0].Month, _dates[0].Day),
            EndInstallTime = new DateTime(_dates[1].Year, _dates[1].Month, _dates[1].Day),
            CustomerId = SelectedCustomer.CustomerId,
            CustomerTypes = InstallSheetCustomerTypes.Personal,
            CustomerName = SelectedCustomer.Name,
            CustomerMobile = SelectedCustomer.ContactNumber,
            Province = SelectedCustomer.Address[_selectedCustomerAddressIndex.ToInt32()].Province,
            City = SelectedCustomer.Address[_selectedCustomerAddressIndex.ToInt32()].City,
            District = SelectedCustomer.Address[_selectedCustomerAddressIndex.ToInt32()].District,
            Address = SelectedCustomer.Address[_selectedCustomerAddressIndex.ToInt32()].Address,
            MechanicNo = _selectedMechanic!.MechanicNo,
            MechanicName = _selectedMechanic!.MechanicName,
            MechanicMobile = _selectedMechanic!.MechanicMobile,
            PackingSubOrderNo = string.Empty,
            PackingOrderNo = string.Empty,
            DeviceDetails = deviceDetails,

        };
        string apiUrl = $"{AppSettings.BaseApiUrl}/api/v1/Agent/InstallSheet/Create";
        var res = await apiUrl.WithOAuthBearerToken(await GetTokenAsync()).PostJsonAsync(data);

        // Only status 200 counts as success; otherwise the raw response body is returned for
        // NextStepAsync to show.
        if (res.StatusCode == 200)
        {
            return await Task.FromResult("success");
        }
        else
        {
            return await res.ResponseMessage.Content.ReadAsStringAsync();

        }

    }

    /// <summary>
    /// Removes the first matching entry from each of the three source lists; since stage 5 rebuilds
    /// _devices from them, the device is left out on the next attempt.
    /// </summary>
    private void DelSelectDevice(string deviceNo)
    {
        var temp_search = _deviceList.Where(x => x.DeviceNo == deviceNo).FirstOrDefault();
        if (temp_search != null)
        {
            _deviceList.Remove(temp_search);
        }
        var temp_packing = _packOrderDevices.Where(x => x.DeviceNo == deviceNo).FirstOrDefault();
        if (temp_packing != null)
        {
            _packOrderDevices.Remove(temp_packing);
        }
        var temp_scan = _scanDevices.Where(x => x.DeviceNo == deviceNo).FirstOrDefault();
        if (temp_scan != null)
        {
            _scanDevices.Remove(temp_scan);
        }
        // Re-renders so the removed device disappears from the on-screen lists at once.
        StateHasChanged();
    }
    /// <summary>
    /// Joins the start and end dates with a dash, each formatted as year, month and day with
    /// Chinese date characters.
    /// </summary>
    public string DateRangeText => string.Join(" - ", _dates.Select(date => date.ToString("yyyy年MM月dd日")));
    int _step = 1;
    /// <summary>
    /// At stage 1 there is nothing to step back to, so the page itself is left.
    /// </summary>
    void GoBackWithStep()
    {
        if (_step > 1)
        {
            _step--;
        }
        else
        {
            Navigation.MauiNavigateBack();
        }
    }

    /// <summary>
    /// True only while the packing-order picker was opened through ScanOpenPackingOrderDeviceModal;
    /// the plain open and the close paths reset it.
    /// </summary>
    bool _startScan
    {
        get; set;
    } = false;

    async Task ToAgentsOne()
    {
        Navigation.MauiNavigateTo("/AgentsOne");
    }
    /// <summary>
    /// Opens the same packing-order picker as OpenPackingOrderDeviceModal, with the scan flag set.
    /// </summary>
    void ScanOpenPackingOrderDeviceModal()
    {
        _startScan = true;
        _packingOrderDeviceShow = true;
    }
}
