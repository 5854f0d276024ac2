/*
 * Blazor page that leads an agent through dispatching a lease's devices for installation in four
 * steps: choose an install date range, pick a mechanic, pick devices, then finish. On
 * initialization it loads the lease details for the route Id. NextStepAsync checks the current
 * step, advances _step, loads mechanics when leaving step 1 and posts the install sheet in step 3.
 * Both device selection handlers write into selectDevices, which CreateInstallSheetAsync filters
 * against the lease's device types. Every API call carries a bearer token from GetTokenAsync.
 */
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.AfterSales.Request;
using TortaBex.Application.Dto.Agants.Agent.Responses;
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Dto.Lease.Response;
using TortaBex.Application.Enums;
using TortaBex.Application.Enums.AfterSales;
using TortaBex.Application.Enums.Agent;
using Masa.Blazor.Experimental.Components;
using Masa.Blazor.Presets;
using Web.Rcl.Base;
using Web.Rcl.Extension;
using Web.Rcl.Service;
using Web.Rcl.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Flurl.Http;
using BlazorComponent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;

namespace Web.Rcl.Pages.Workbench.Leases;

[Route("/lease/installdispatch/{id}")]
public partial class InstallationDispatch : BusinessAgentComponentBase
{
    /// <summary>
    /// Starts as an empty instance so markup can bind before GetLeaseDetailsAsync finishes, and it
    /// is replaced by the fetched details.
    /// </summary>
    LeaseDetailsResponse _leaseModel = new();

    [Parameter]
    public string Id { get; set; }

    [CascadingParameter]
    public MainLayout MainLayout { get; set; } = default!;

    [Inject]
    private IPhoneService PhoneService { get; set; }

    string _like = string.Empty;
    string _addressLike = string.Empty;
    string _mechanicLike;

    List<MechanicPagingResponse> MechanicList = new();
    /// <summary>
    /// Index into MechanicList confirmed in step 2; the default 0 preselects the first mechanic
    /// once the list loads.
    /// </summary>
    StringNumber _selectedMechanicIndex = 0;
    private MechanicPagingResponse? _selectedMechanic { get; set; }
    List<MechanicPagingResponse> _mechanicListFilted = new();

    List<AgentDevicesPagingResponse> _devices = new();
    List<StringNumber> stringNumbers = new();
    /// <summary>
    /// Device numbers chosen for dispatch; step 3 refuses to continue while it is empty.
    /// </summary>
    List<StringNumber> selectDevices = new();


    /// <summary>
    /// Default range runs from today to three days later, e.g. opened on the 10th it gives the 10th
    /// to the 13th; element 0 is the start and element 1 the end.
    /// </summary>
    List<DateOnly> _dates = new() { new DateOnly(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day), new DateOnly(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(3) };

    public string DateRangeText
    {
        get
        {
            // Each date uses the culture's long date pattern, so a single picked date shows
            // without a separator.
            return string.Join(" - ", _dates.Select(date => date.ToString("D")));
        }
    }

    /// <summary>
    /// Current wizard step, from 1 to 4, changed only by NextStepAsync.
    /// </summary>
    int _step = 1;

    protected override async Task OnInitializedAsync()
    {
        await GetLeaseDetailsAsync();
        await base.OnInitializedAsync();
    }

    private void OpenPhoneDialer(string number)
    {
        PhoneService.OpenPhoneDialer(number);
    }

    List<string> items = new()
    {
        "Dog Photos",
        "Cat Photos",
        "",
        "Potatoes",
        "Carrots",
    };

    private void DeviceListGroupValueChanged(List<StringNumber> devices, LeaseDeviceTypeResponse belong)
    {
        selectDevices = devices;
    }

    /// <summary>
    /// Picking device types by material number replaces the selection with every device number
    /// under the matching types, including already dispatched ones, which CreateInstallSheetAsync
    /// drops later.
    /// </summary>
    private void PackSubListGroupValueChanged(List<StringNumber> productNo)
    {
        stringNumbers = productNo;
        selectDevices.Clear();
        foreach (var item in _leaseModel.DeviceTypes.Where(x => productNo.Contains(x.MaterialNo)))
        {
            foreach (var devicNo in item.DevicesDetails)
            {
                selectDevices.Add(devicNo.DeviceNo);
            }
        }
    }

    private async Task GetMechanicListAsync()
    {
        // A page size of int.MaxValue asks for all mechanics in one page; the name filter is
        // escaped and appended only when not blank.
        var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Mechanic/Paging?PageIndex=1&PageSize={int.MaxValue}";
        url += string.IsNullOrWhiteSpace(_mechanicLike) ? string.Empty : $"&Like={Uri.EscapeDataString(_mechanicLike)}";
        PagingResult<MechanicPagingResponse> data = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<PagingResult<MechanicPagingResponse>>();

        // Both fields refer to the same list returned by the API.
        MechanicList = data.Data;

        _mechanicListFilted = data.Data;
    }

    async Task ToAgentsOne()
    {
        Navigation.MauiNavigateTo("/AgentsOne", false);
    }

    async Task NextStepAsync()
    {
        switch (_step)
        {
            case 1:
                // A start before today is rejected, e.g. with today the 10th a start on the 9th
                // shows an error and stays on step 1.
                if (_dates.First() < DateOnly.FromDateTime(DateTime.Now.Date))
                {
                    await PopupService.EnqueueSnackbarAsync("开始日期不能早于当前日期", AlertTypes.Error, false, 5000);
                    return;
                }

                // A single picked date is copied as the end date so _dates[1] exists when the
                // sheet is built.
                if (_dates.Count == 1)
                    _dates.Add(_dates[0]);

                // The mechanic list is fetched only while no mechanic has been confirmed yet.
                if (_selectedMechanic == null)
                {
                    await GetMechanicListAsync();
                }
                _step++;
                break;
            case 2:

                // An index beyond the loaded list, such as the default 0 when no mechanics came
                // back, blocks the step.
                if (_selectedMechanicIndex == null || _selectedMechanicIndex.ToInt32() >= MechanicList.Count)
                {
                    await PopupService.EnqueueSnackbarAsync("请选择技工！", AlertTypes.Error, false, 5000);
                    return;
                }
                _selectedMechanic = MechanicList[_selectedMechanicIndex.ToInt32()];
                _step++;
                break;
            case 3:

                if (!selectDevices.Any())
                {
                    await PopupService.EnqueueSnackbarAsync("请选择设备", AlertTypes.Error, false, 5000);
                    return;
                }

                // The overlay is cleared afterwards because CreateInstallSheetAsync catches its
                // exceptions and returns text.
                MainLayout.UpdateOverlay(true);
                var res = await CreateInstallSheetAsync();
                MainLayout.UpdateOverlay(false);

                // "success" is the sentinel from CreateInstallSheetAsync; any other value is error
                // text shown to the user.
                if (res != "success")
                {
                    await PopupService.EnqueueSnackbarAsync(res, AlertTypes.Error, false, 5000);
                    return;
                }

                _step++;
                break;
            case 4:
                Navigation.MauiNavigateTo("/AgentsOne", false);
                break;
        }

    }

    /// <summary>
    /// Returns "success" on status 200, otherwise the response body, or the exception message if
    /// anything in the try block throws.
    /// </summary>
    private async Task<string> CreateInstallSheetAsync()
    {
        try
        {
            List<CreateInstallSheetDetailsRequest> devices = new List<CreateInstallSheetDetailsRequest>();

            foreach (var item in _leaseModel.DeviceTypes)
            {

                // For each device type, only selected devices not yet dispatched are sent, each
                // tagged with its type's material number and product name.
                var request = item.DevicesDetails.Where(dev => dev.IsDispatch == false && selectDevices.Contains(dev.DeviceNo)).Select(dev => new CreateInstallSheetDetailsRequest()
                {
                    ProductSN = item.MaterialNo,
                    DeviceNo = dev.DeviceNo,
                    DeviceImage = dev.DeviceImage,
                    DeviceName = dev.DevicesName,
                    SourceNo = string.Empty,
                    ProductName = item.ProductName
                });

                devices.AddRange(request);
            }

            var reqDto = new CreateInstallSheetRequest()
            {
                LeaseId = Guid.Parse(Id),
                Type = InstallSheetTypes.Install,
                SourceType = InstallSheetSourceTypes.LeaseOrder,
                SourceOrderNo = _leaseModel.LeaseNo,
                CustomerContactName = _leaseModel.CustomerContactName,
                AgentType = Account?.ThisLoginRole?.AgentType ?? AgentTypes.Agent,
                DispatchTime = DateTime.Now,
                AgentNo = Account?.ThisLoginRole?.AgentNo,
                AgentName = Account.ThisLoginRole.AgentName,
                AgentContactName = "",
                AgentMobile = Account.ThisLoginRole.AgentMobile,
                StartInstallTime = new DateTime(_dates[0].Year, _dates[0].Month, _dates[0].Day),
                EndInstallTime = new DateTime(_dates[1].Year, _dates[1].Month, _dates[1].Day),

                CustomerId = _leaseModel.CustomerId,
                CustomerTypes = InstallSheetCustomerTypes.Enterprice,
                CustomerName = _leaseModel.CustomerName,
                CustomerMobile = _leaseModel.CustomerMobile,
                Province = _leaseModel.Address.Province,
                City = _leaseModel.Address.City,
                District = _leaseModel.Address.District,
                Address = _leaseModel.Address.Address,

                MechanicNo = _selectedMechanic.MechanicNo,
                MechanicName = _selectedMechanic.MechanicName,
                MechanicMobile = _selectedMechanic.MechanicMobile,

                PackingSubOrderNo = string.Empty,
                PackingOrderNo = string.Empty,
                DeviceDetails = devices
            };

            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/InstallSheet/CreateByLease";

            var res = await url.WithOAuthBearerToken(await GetTokenAsync()).PostJsonAsync(reqDto);

            // Only exactly 200 counts as success; any other status that reaches here returns the
            // body as error text.
            if (res.StatusCode == 200)
            {
                return "success";
            }
            else
            {
                return await res.ResponseMessage.Content.ReadAsStringAsync();
            }
        }
        catch (Exception ex)
        {
            return ex.Message;
        }
    }

    private void DelSelectDevice(string deviceNo)
    {
        // Removes only the first entry with that device number; an unknown number leaves the list
        // unchanged.
        var file = _devices.Where(x => x.DeviceNo == deviceNo).FirstOrDefault();
        if (file != null)
        {
            _devices.Remove(file);
        }
    }

    private async Task GetLeaseDetailsAsync()
    {
        // The Id is appended to the query string without escaping.
        var url = AppSettings.BaseApiUrl + "/api/v1/Agent/Lease/GetDetails?leaseId=" + Id;

        var data = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<LeaseDetailsResponse>();

        // A null response leaves an empty model so the page still renders.
        _leaseModel = data ?? new();
    }
}
