/*
 * Blazor page that takes an agent through a four-step wizard to create an installation work order
 * from one lease. Before the first render it loads the lease and its devices. Step 1 checks the
 * install date range, step 2 picks a mechanic from a list fetched once, step 3 posts the selected
 * devices, and step 4 leaves the page. The steps share _step, _dates, _selectedMechanic and
 * _selected, and CreateInstallSheetAsync reads the values that earlier steps stored there.
 * ProcessingData separately groups packing sub-order rows by order number.
 */
using System.Linq.Expressions;
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.AfterSales.Request;
using TortaBex.Application.Dto.Agants.Agent.Responses;
using TortaBex.Application.Dto.Lease.Response;
using TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;
using TortaBex.Application.Enums.AfterSales;
using TortaBex.Application.Enums.Agent;
using Masa.Blazor;
using Masa.Blazor.Presets;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Newtonsoft.Json;
using OneOf.Types;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;
using Web.Rcl.Extension;
using static Web.Rcl.Extension.NavigationManagerExtension;

namespace Web.Rcl.Pages.Home;

/// <summary>
/// 安装派工
/// </summary>
[Route("/InstallationDispatchLease/{LeaseId:guid}")]
public partial class InstallationDispatchLease : BusinessAgentComponentBase
{
    /// <summary>
    /// 租赁单Id
    /// </summary>
    [Parameter]
    public Guid LeaseId { get; set; }
    
    /// <summary>
    /// 租赁单详情
    /// </summary>
    private LeaseDetailsResponse LeaseDetails { get; set; }

    /// <summary>
    /// Loads the lease before the first render; if the request throws a FlurlHttpException,
    /// LeaseDetails and DevicesDetails keep their previous values.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await GetLeaseDetails(LeaseId);
    }

    /// <summary>
    /// 返回上一步
    /// </summary>
    private void GoBackWithStep()
    {
        // From steps 2 to 4, back moves one step and keeps the choices already made; only from
        // step 1 does it leave the page.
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
     /// Search text, sent as the Like filter whenever the mechanic list is fetched.
     /// </summary>
     private string _mechanicLike;

     /// <summary>
     /// Index of the chosen row in MechanicList; step 2 turns it into an int to read the mechanic.
     /// </summary>
     private StringNumber _selectedMechanicIndex;

     private List<MechanicPagingResponse> MechanicList;

     /// <summary>
     /// 已选择的技工
     /// </summary>
     private MechanicPagingResponse _selectedMechanic { get; set; }

     /// <summary>
     /// After step 1 this always holds at least two entries, and CreateInstallSheetAsync reads [0]
     /// as the start and [1] as the end.
     /// </summary>
     private List<DateOnly> _dates = [];
     /// <summary>
     /// Two dates give "start ~ end" in yyyy-MM-dd form, while a single date gives that date with
     /// no separator.
     /// </summary>
     public string DateRangeText => string.Join(" ~ ", _dates.Select(date => date.ToString("yyyy-MM-dd")));
     /// <summary>
     /// Devices ticked in the table; step 3 will not continue while this is empty.
     /// </summary>
     private IEnumerable<LeaseDeviceTypeDetailsResponse> _selected = new List<LeaseDeviceTypeDetailsResponse>();

     /// <summary>
     /// 表头
     /// </summary>
     private List<DataTableHeader<LeaseDeviceTypeDetailsResponse>> _headers = [];

     /// <summary>
     /// Devices of the lease's first device type, sorted by DeviceNo descending.
     /// </summary>
     private List<LeaseDeviceTypeDetailsResponse> DevicesDetails { get; set; } = [];
     
     /// <summary>
     /// Wizard position from 1 to 4; NextStepAsync increases it and GoBackWithStep decreases it.
     /// </summary>
     private int _step = 1;
     private async Task NextStepAsync()
     {
         // Each case checks its input first, and on failure shows a snackbar and returns without
         // changing _step.
         switch (_step)
         {
             case 1:
                 if (_dates == null || _dates.Count == 0)
                 {
                     await PopupService.EnqueueSnackbarAsync("请选择日期！", AlertTypes.Error);
                     return;
                 }
                 // Only the first date is compared with today, so a range that starts yesterday is
                 // rejected while a start of today passes.
                 if (_dates.First() < DateOnly.FromDateTime(DateTime.Now.Date))
                 {
                     await PopupService.EnqueueSnackbarAsync("开始日期不能早于当前日期", AlertTypes.Error);
                     return;
                 }
                 // 只选了一天，结束日期与开始日期相同
                 if (_dates.Count == 1)
                 {
                     // Repeating the single day makes start and end the same day and ensures
                     // _dates[1] exists for the request.
                     _dates.Add(_dates[0]);
                 }
                 // 只有首次才加载
                 if (_selectedMechanic == null)
                 {
                     // _selectedMechanic is set only in step 2, so after going back from a later
                     // step the list already loaded is kept.
                     await GetMechanicListAsync();
                 }
                 _step++;
                 break;
             case 2:
                 if (_selectedMechanicIndex == null)
                 {
                     await PopupService.EnqueueSnackbarAsync("请选择技工！", AlertTypes.Error);
                     return;
                 }
                 // The index follows MechanicList order, so the chosen mechanic is fixed only when
                 // leaving step 2.
                 _selectedMechanic = MechanicList[_selectedMechanicIndex.ToInt32()];
                 _step++;
                 break;
             case 3:
                 if(_selected == null || !_selected.Any() )
                 {
                     await PopupService.EnqueueSnackbarAsync("请选择设备！", AlertTypes.Error);
                     return;
                 }
                 // Any result other than "success" is the server's response text; it is shown to
                 // the user and the wizard stays on step 3.
                 var strResult = await CreateInstallSheetAsync();
                 if (strResult != "success")
                 {
                     await PopupService.EnqueueSnackbarAsync(strResult, AlertTypes.Error);
                     return;
                 }
                 _step++;
                 break;
             case 4:
                 // Step 4 is the finished screen, and going next from it navigates to /AgentsOne.
                 Navigation.MauiNavigateTo("/AgentsOne");
                 break;
             default:
                 break;
         }
     }

     
    /// <summary>
    /// 获取租赁单详情
    /// </summary>
    private async Task GetLeaseDetails(Guid leaseId)
    {
        try
        {
            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Lease/GetDetails?leaseId={leaseId}";
            var leaseDetails = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<LeaseDetailsResponse>();
            LeaseDetails = leaseDetails;
            // 获取设备详情
            DevicesDetails = LeaseDetails.DeviceTypes.First().DevicesDetails.OrderByDescending(o => o.DeviceNo).ToList();
        }
        catch (FlurlHttpException http)
        {
            var result = await http.GetResponseStringAsync();

            // The response body is shown unless it contains the ERR_DIRECT_INVOKE marker; a null
            // body shows nothing.
            if (result != null && !result.Contains("ERR_DIRECT_INVOKE")) await PopupService.EnqueueSnackbarAsync(result, AlertTypes.Error);
        }
    }
    
    /// <summary>
    /// 获取技工列表
    /// </summary>
    private async Task GetMechanicListAsync()
    {
        // A page size of int.MaxValue makes page 1 return every matching mechanic in a single
        // request.
        var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Mechanic/Paging?PageIndex=1&PageSize={int.MaxValue}";
        url += string.IsNullOrWhiteSpace(_mechanicLike) ? string.Empty : "&Like=" + Uri.EscapeDataString(_mechanicLike);
        
        var response = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<PagingResult<MechanicPagingResponse>>();

        // Only the rows are kept; the paging totals from the response are dropped.
        MechanicList = response.Data;
    }
    
    /// <summary>
    /// 创建安装工单
    /// </summary>
    private async Task<string> CreateInstallSheetAsync()
    {
        // One detail is built per selected device, and every detail gets the same ProductSN (the
        // first device type's MaterialNo) and the same SourceNo (the lease number).
        var details = new List<CreateInstallSheetDetailsRequest>();
        foreach (var device in _selected)
        {
            details.Add(new CreateInstallSheetDetailsRequest
            {
                ProductSN = LeaseDetails.DeviceTypes.First().MaterialNo,
                DeviceNo = device.DeviceNo,
                DeviceImage = device.DeviceImage,
                DeviceName = device.DevicesName,
                SourceNo = LeaseDetails.LeaseNo
            });
        }

        // AgentType falls back to SelfEmployed when the role or its type is null; the other agent
        // fields read the role directly.
        var createInstallSheetRequest = new CreateInstallSheetRequest
        {
            Type = InstallSheetTypes.Common,
            SourceType = InstallSheetSourceTypes.LeaseOrder,
            AgentType = Account?.ThisLoginRole?.AgentType ?? AgentTypes.SelfEmployed,
            AgentNo = Account!.ThisLoginRole!.AgentNo,
            AgentName = Account!.ThisLoginRole!.AgentName,
            AgentContactName = "",
            AgentMobile = Account!.ThisLoginRole!.AgentMobile,
            StartInstallTime = new DateTime(_dates[0].Year, _dates[0].Month, _dates[0].Day),
            EndInstallTime = new DateTime(_dates[1].Year, _dates[1].Month, _dates[1].Day),
            CustomerId = LeaseDetails.CustomerId,
            CustomerTypes = InstallSheetCustomerTypes.Build,
            CustomerName = LeaseDetails.CustomerName,
            CustomerMobile = LeaseDetails.CustomerMobile,
            Province = LeaseDetails.Address.Province,
            LeaseId = LeaseId,
            CustomerContactName = LeaseDetails.CustomerContactName,
            City = LeaseDetails.Address.City,
            District = LeaseDetails.Address.District,
            Address = LeaseDetails.Address.Address,
            MechanicNo = _selectedMechanic.MechanicNo,
            MechanicName = _selectedMechanic.MechanicName,
            MechanicMobile = _selectedMechanic.MechanicMobile,
            DispatchTime = DateTime.Now,
            DeviceDetails = details
        };
        
        var param = JsonConvert.SerializeObject(createInstallSheetRequest);
        
        var requestUrl = AppSettings.BaseApiUrl + "/api/v1/Agent/InstallSheet/CreateByLease";
        // AllowAnyHttpStatus stops error codes from throwing, so failures come back as a response
        // whose body is used as the message.
        var response = await requestUrl.WithOAuthBearerToken(await GetTokenAsync()).AllowAnyHttpStatus().PostJsonAsync(createInstallSheetRequest);

        // Only status 200 counts as success, so a 201 or 204 returns the body text, possibly
        // empty, as the error.
        if (response.StatusCode == 200) return "success";
        var message = await response.ResponseMessage.Content.ReadAsStringAsync();
        return message;
    }

    [Parameter] public bool Success { get; set; }

    /// <summary>
    /// Merges rows that share an OrderNo into one entry per order, in order of first appearance.
    /// Product rows add their DeviceInfo lists, Accessories rows each add one accessory item, and
    /// other types are skipped. For example, rows A(Product), A(Accessories) and B(Product) give
    /// two entries: A with devices and one accessory, and B with devices only.
    /// </summary>
    private List<PackingSubOrderListResponse> ProcessingData(List<PackingSubOrderListResponse> packingSubOrderList)
    {
        var result = new List<PackingSubOrderListResponse>();

        foreach (var packingSubOrderNo in packingSubOrderList.Select(o => o.OrderNo).Distinct())
        {
            var deviceInfoList = new List<PackingSubOrderDeviceInfoListResponse>();
            var accessoriesList = new List<PackingSubOrderAccessoriesListResponse>();
            
            foreach (var packingSubOrder in packingSubOrderList.Where(o => o.OrderNo == packingSubOrderNo))
            {
                if (packingSubOrder.ProductType == ProductTypes.Product)
                {
                    deviceInfoList.AddRange(packingSubOrder.DeviceInfo);
                }

                if (packingSubOrder.ProductType == ProductTypes.Accessories)
                {
                    accessoriesList.Add(new PackingSubOrderAccessoriesListResponse
                    {
                        Name = packingSubOrder.SalesName,
                        MaterialNo = packingSubOrder.MaterialNo,
                        Quantity = packingSubOrder.Quantity!.Value
                    });
                }
            }

            result.Add(new PackingSubOrderListResponse
            {
                OrderNo = packingSubOrderNo,
                DeviceInfo = deviceInfoList,
                Accessories = accessoriesList
            });
        }

        return result;
    }
}
