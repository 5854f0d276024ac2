/*
 * Runs a seven-stage wizard that dispatches an installation job. The user picks a customer, an
 * install address, a date range, a mechanic, a packing order and its devices, and the page then
 * posts an install sheet to the agent API. NextStepAsync moves a shared _step counter forward one
 * stage at a time, checking each stage's selection and loading the data the next stage needs;
 * GoBackWithStep moves it back. Selections are stored as indices into filtered lists, which the
 * filter methods rebuild from full lists fetched with the bearer token. Packing order details pass
 * through ProcessingData, which groups sub-order rows per order number before devices are offered.
 */
using BlazorComponent;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Agants.Agent.Responses;
using TortaBex.Application.Dto.Agants.Customer.Responses;
using TortaBex.Application.Dto.SalesOrders.PackingOrder.Request;
using TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;
using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.SalesOrders;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Web.Rcl.Base;
using Flurl.Http;
using TortaBex.Application.Dto.AfterSales.Request;
using TortaBex.Application.Dto.SalesOrders.Order.Response;
using TortaBex.Application.Enums.AfterSales;
using Web.Rcl.Extension;

namespace Web.Rcl.Pages.Home
{
    [Route("/InstallationDispatch/{PackingOrderNo}")]
    [Route("/InstallationDispatch")]
    public partial class InstallationDispatch : BusinessAgentComponentBase
    {
        /// <summary>
        /// Optional route value. When set, step 4 loads only this packing order's detail instead of
        /// fetching the list of undispatched orders.
        /// </summary>
        [Parameter]
        public string PackingOrderNo { get; set; }


        private string _like = null;
        /// <summary>
        /// Index into CustomerListFilted, not CustomerList, because the list group shows the
        /// filtered list and filtering changes what each index points at.
        /// </summary>
        private StringNumber _selectedCustomerIndex = null;
        /// <summary>
        /// Id of the customer whose detail is held in SelectedCustomer. Step 1 compares against it
        /// so that going back and keeping the same customer neither refetches nor clears the
        /// address choice.
        /// </summary>
        private Guid? _loadedCustomerId = null;
        /// <summary>
        /// Index into SelectedCustomer.Address. It is meaningless for any other customer, so step 1
        /// clears it whenever a different customer's detail is loaded.
        /// </summary>
        private StringNumber _selectedCustomerAddressIndex = null;
        /// <summary>
        /// Index into PackingOrderListFilted. Step 5 defaults it to 0 when the user has not picked
        /// an order.
        /// </summary>
        private StringNumber _selectedPackingOrderIndex = null;
        private string _selectedPackingOrderNo = null;
        private string _packingOrderLike = null;
        /// <summary>
        /// Indices into _packingSubOrderNoSelect.DeviceInfo for the checked devices.
        /// CreateInstallSheetAsync builds one device detail entry for each index.
        /// </summary>
        private List<StringNumber> _selectDevices = [];
        private string _mechanicLike = null;

        private StringNumber _selectedMechanicIndex = null;

        /// <summary>
        /// Full mechanic list as last fetched. FilterMechanicList rebuilds MechanicListFilted from
        /// it.
        /// </summary>
        private List<MechanicPagingResponse> MechanicList = null;
        private List<MechanicPagingResponse> MechanicListFilted = [];
        /// <summary>
        /// Set in step 4 from the picked index. Step 3 fetches mechanics only while this is null,
        /// so a pass back through step 3 after a pick keeps the loaded list and the search result.
        /// </summary>
        private MechanicPagingResponse _selectedMechanic { get; set; }
        /// <summary>
        /// Detail for the route PackingOrderNo. Once loaded, later passes through step 4 reuse it
        /// and do not refetch it.
        /// </summary>
        private TortaBex.Application.Dto.SalesOrders.PackingOrder.Response.PackingOrderDetailResponse PackingOrderDetail { get; set; }

        private List<PackingOrderListResponse> PackingOrderList { get; set; }

        /// <summary>
        /// Install date range from the picker. Step 3 requires at least one date and duplicates a
        /// single date, so _dates[0] and _dates[1] both exist by the time the sheet is created.
        /// </summary>
        private List<DateOnly> _dates = [];

        // 安装派工单List
        private List<PackingOrderListResponse> PackingOrderListFilted = [];
        private PackingOrderListResponse? _selectedPackingOrder { get; set; }

        /// <summary>
        /// Formats each date as yyyy-MM-dd and puts " ~ " between them. One date shows alone; two
        /// dates show as a range; an empty list gives an empty string.
        /// </summary>
        public string DateRangeText =>
            string.Join(" ~ ", _dates.Select(date => date.ToString("yyyy-MM-dd")));

        // 客户列表
        private List<CustomerListResponse> CustomerList = null;
        /// <summary>
        /// Source of the customer list group. It starts empty and stays empty if the first fetch
        /// returns no rows.
        /// </summary>
        private List<CustomerListResponse> CustomerListFilted = [];
        private CustomerDetailResponse? SelectedCustomer { get; set; }

        private List<PackingSubOrderDeviceInfoListResponse> _selectedDevices = new List<PackingSubOrderDeviceInfoListResponse>();
        
        /// <summary>
        /// Columns of the device table: device name and serial number.
        /// </summary>
        private List<DataTableHeader<PackingSubOrderDeviceInfoListResponse>> _headers = new()
        {
            new DataTableHeader<PackingSubOrderDeviceInfoListResponse>
                { Text = "设备名称", Value = nameof(PackingSubOrderDeviceInfoListResponse.DeviceName) },
            new DataTableHeader<PackingSubOrderDeviceInfoListResponse>
                { Text = "序列号", Value = nameof(PackingSubOrderDeviceInfoListResponse.DeviceNo) },
        };

        /// <summary>
        /// Current wizard stage, from 1 to 7. NextStepAsync raises it only after the stage checks
        /// pass, and GoBackWithStep never lowers it below 1.
        /// </summary>
        private int _step = 1;

        protected override async Task OnInitializedAsync()
        {
            // Customers are loaded before the first stage is shown, since step 1 is a pick from
            // this list.
            await GetCustomerListAsync();

            await base.OnInitializedAsync();
        }

        /// <summary>
        /// Each case checks the current stage. On failure it shows an error snackbar and returns
        /// without advancing. Otherwise it loads what the next stage needs and then increments
        /// _step.
        /// </summary>
        private async Task NextStepAsync()
        {
            switch (_step)
            {
                //选客户
                case 1:
                    // Customer detail is fetched while none is loaded or a different customer is
                    // picked. The index comes from the list group, which is bound to the filtered
                    // list, so it must be resolved against CustomerListFilted and not CustomerList.
                    if (_selectedCustomerIndex != null)
                    {
                        var customerId = CustomerListFilted[_selectedCustomerIndex.ToInt32()].Id;
                        if (SelectedCustomer == null || _loadedCustomerId != customerId)
                        {
                            await GetCustomerDetailAsync(customerId);
                            _loadedCustomerId = customerId;
                            // The old address index pointed into the previous customer's address
                            // list, so it is cleared to force a new choice in step 2.
                            _selectedCustomerAddressIndex = null;
                        }
                    }
                    else if (_selectedCustomerIndex == null)
                    {
                        await PopupService.EnqueueSnackbarAsync("请选择用户！", AlertTypes.Error);

                        return;
                    }

                    _step++;

                    break;
                //选地址
                case 2:
                    if (_selectedCustomerAddressIndex == null)
                    {
                        await PopupService.EnqueueSnackbarAsync("请选择安装地址！", AlertTypes.Error);
                        return;
                    }

                    _step++;

                    break;
                //选日期
                case 3:

                    if (_dates.Count == 0)
                    {
                        await PopupService.EnqueueSnackbarAsync("请选择日期！", AlertTypes.Error);
                        return;
                    }

                    // Only the start date is checked against today. The comparison is on DateOnly,
                    // so any start date equal to today passes.
                    if (_dates.First() < DateOnly.FromDateTime(DateTime.Now.Date))
                    {
                        await PopupService.EnqueueSnackbarAsync("开始日期不能早于当前日期", AlertTypes.Error);
                        return;
                    }

                    if (_dates.Count == 1)
                    {
                        // A single picked date becomes a one-day range: [d] turns into [d, d], so
                        // CreateInstallSheetAsync can read _dates[1] as the end date.
                        _dates.Add(_dates[0]);
                    }

                    if (_selectedMechanic == null)
                    {
                        await GetMechanicListAsync();
                    }

                    _step++;
                    break;
                //选技工
                case 4:
                    if (_selectedMechanicIndex == null)
                    {
                        await PopupService.EnqueueSnackbarAsync("请选择技工！", AlertTypes.Error);

                        return;
                    }

                    // The index is resolved against the filtered list, because that is the list it
                    // was picked from.
                    _selectedMechanic = MechanicListFilted[_selectedMechanicIndex.ToInt32()];

                    // Route-order path. The detail is fetched once and wrapped into a one-item
                    // list, so steps 5 and 6 use the same list-based code as the browse path. Its
                    // first grouped sub-order is preselected.
                    if (PackingOrderDetail == null && !string.IsNullOrEmpty(PackingOrderNo))
                    {
                        PackingOrderDetail = await GetPackingOrderNoDetailAsync(PackingOrderNo);

                        _packingSubOrderNoSelect = PackingOrderDetail.PackingSubOrder.FirstOrDefault();

                        PackingOrderList = new List<PackingOrderListResponse>()
                        {
                            new PackingOrderListResponse()
                            {
                                Id = PackingOrderDetail.Id,
                                PackingOrderNo = PackingOrderDetail.PackingOrderNo,
                                CustomerAccount = PackingOrderDetail.CustomerAccount,
                                CustomerName = PackingOrderDetail.CustomerName,
                                CustomerContactNumber = PackingOrderDetail.CustomerContactNumber,
                                SalesManager = PackingOrderDetail.SalesManager,
                                DeliveryMethod = PackingOrderDetail.DeliveryMethod,
                                ShipmentQuantity = PackingOrderDetail.ShipmentQuantity,
                                Consignee = PackingOrderDetail.Consignee,
                                ConsigneePhone = PackingOrderDetail.ConsigneePhone,
                                ConsigneeErmergencyNumber = PackingOrderDetail.ConsigneeErmergencyNumber,
                                ShippingAddress = PackingOrderDetail.ShippingAddress,
                                Receipt = PackingOrderDetail.Receipt,
                                ArrivalTime = PackingOrderDetail.ArrivalTime,
                                TrackingCode = PackingOrderDetail.TrackingCode,
                                ShipDate = PackingOrderDetail.ShipDate,
                                State = PackingOrderDetail.State,
                                PackingSubOrder = PackingOrderDetail.PackingSubOrder
                            }
                        };

                        PackingOrderListFilted = PackingOrderList;
                    }
                    else if (string.IsNullOrEmpty(PackingOrderNo))
                    {
                        // Without a route order number, the undispatched order list is fetched
                        // again on every pass through step 4, using the current search text.
                        await GetPackingOrderListAsync();
                    }

                    _step++;
                    break;
                //选订单
                case 5:

                    if (_selectedPackingOrderIndex == null)
                    {
                        // When nothing is picked, the first order is used. ElementAtOrDefault
                        // gives null for an empty list, and that null leads to the error below.
                        _selectedPackingOrderIndex = 0;
                    }

                    _selectedPackingOrder = PackingOrderListFilted.ElementAtOrDefault(_selectedPackingOrderIndex.ToInt32());

                    if (_selectedPackingOrder == null)
                    {
                        await PopupService.EnqueueSnackbarAsync("请选择安装单", AlertTypes.Error);
                        return;
                    }

                    // The detail is fetched again so the chosen order carries freshly grouped
                    // sub-orders. The first sub-order is preselected, and its OrderNo is kept in
                    // _selectedPackingOrderNo.
                    var selectPackingOrderDetail =await GetPackingOrderNoDetailAsync(_selectedPackingOrder.PackingOrderNo);

                    _selectedPackingOrder.PackingSubOrder = selectPackingOrderDetail.PackingSubOrder;
                    
                    var firstSubOrder = _selectedPackingOrder.PackingSubOrder.FirstOrDefault();

                    _packingSubOrderNoSelect = firstSubOrder;

                    _selectedPackingOrderNo = _packingSubOrderNoSelect?.OrderNo;

                    _step++;

                    break;

                //选设备
                case 6:

                    // At least one device index must be checked before a sheet can be created.
                    if (!_selectDevices.Any())
                    {
                        await PopupService.EnqueueSnackbarAsync("请选择设备", AlertTypes.Error);

                        return;
                    }
                    //勾选设备后-创建安装单
                    var res = await CreateInstallSheetAsync();

                    // CreateInstallSheetAsync returns the literal "success" on HTTP 200 and
                    // otherwise an error text, which is shown as it is.
                    if (res != "success")
                    {
                        await PopupService.EnqueueSnackbarAsync(res, AlertTypes.Error);

                        return;
                    }

                    _step++;

                    break;

                case 7:

                    // The final stage leaves the wizard for the /AgentsOne page.
                    Navigation.MauiNavigateTo("/AgentsOne", false);
                    break;
            }
        }

        private async Task GetCustomerListAsync()
        {
            // A page size of int.MaxValue asks for every matching customer in one page. _like is
            // escaped and appended only when it holds non-whitespace text.
            var requestUrl = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Customer/GetList?PageIndex=1&PageSize={int.MaxValue}";

            requestUrl += string.IsNullOrWhiteSpace(_like) ? string.Empty :
                "&Like=" + Uri.EscapeDataString(_like);

            var response = await requestUrl.WithOAuthBearerToken(await GetTokenAsync())
                .GetJsonAsync<PagingResult<CustomerListResponse>>();

            // A zero count or missing data leaves both lists as they were, so an empty search
            // result does not clear what is shown.
            if (response != null && response.TotalCount != 0 && response.Data != null)
            {
                CustomerList = response.Data;
                CustomerListFilted = response.Data;
            }
        }

        private async Task GetCustomerDetailAsync(Guid customerId)
        {
            var requestUrl =
                $"{AppSettings.BaseApiUrl}/api/v1/Agent/Customer/Get?id={customerId}";

            SelectedCustomer = await requestUrl.WithOAuthBearerToken(await GetTokenAsync())
                .GetJsonAsync<CustomerDetailResponse>();
        }

        private async Task GetMechanicListAsync()
        {
            var requestUrl =
                $"{AppSettings.BaseApiUrl}/api/v1/Agent/Mechanic/Paging?PageIndex=1&PageSize={int.MaxValue}";

            requestUrl += string.IsNullOrWhiteSpace(_mechanicLike) ? string.Empty :
                "&Like=" + Uri.EscapeDataString(_mechanicLike);

            var response = await requestUrl.WithOAuthBearerToken(await GetTokenAsync())
                .GetJsonAsync<PagingResult<MechanicPagingResponse>>();


            // Unlike the customer fetch, this replaces both lists with whatever the response
            // holds.
            MechanicList = response.Data;
            MechanicListFilted = response.Data;
        }

        private void FilterCustomerList(string str)
        {
            // Matching is a case-sensitive substring test on name, contact number or contact. An
            // empty string restores the full list.
            if (!string.IsNullOrEmpty(str))
            {
                CustomerListFilted = CustomerList.Where(o =>
                    o.Name.Contains(str) || o.ContactNumber.Contains(str) || o.Contact.Contains(str)).ToList();
            }
            else
            {
                CustomerListFilted = CustomerList;
            }

            StateHasChanged();
        }

        private void FilterPackingOrderList(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                // An order also matches when any of its sub-orders has an OrderNo containing the
                // text. This relies on PackingSubOrder having been filled in step 4 or by
                // GetPackingOrderListAsync.
                PackingOrderListFilted = PackingOrderList.Where(o =>
                    o.PackingOrderNo.Contains(str) || o.Consignee.Contains(str) || o.ConsigneePhone.Contains(str) ||
                    o.PackingSubOrder.Any(s => s.OrderNo.Contains(str))).ToList();
            }
            else
            {
                PackingOrderListFilted = PackingOrderList;
            }

            StateHasChanged();
        }

        private void FilterMechanicList(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                // Matches a case-sensitive substring of the mechanic's mobile, name or number.
                MechanicListFilted = MechanicList.Where(o =>
                    o.MechanicMobile.Contains(str) || o.MechanicName.Contains(str) || o.MechanicNo.Contains(str))
                    .ToList();

                StateHasChanged();
            }
            else
            {
                MechanicListFilted = MechanicList;
            }

            StateHasChanged();
        }

        /// <summary>
        /// 获取订单列表
        /// </summary>
        /// <returns></returns>
        private async Task GetPackingOrderListAsync()
        {
            //IsDispatch是否已安装 false表示没有安装
            var requestUrl = AppSettings.BaseApiUrl +
                             $"/api/v1/Agent/PackingOrder/GetList?IsDispatch=false&PageIndex=1&PageSize=100";

            requestUrl += string.IsNullOrWhiteSpace(_packingOrderLike) ? string.Empty :
                "&Like=" + Uri.EscapeDataString(_packingOrderLike);

            var requestResult = await requestUrl.WithOAuthBearerToken(await GetTokenAsync())
                .GetJsonAsync<PagingResult<PackingOrderListResponse>>();

            PackingOrderList = requestResult.Data;

            // Runs one detail request per order, awaited in sequence, to attach grouped
            // sub-orders. N orders cost N + 1 requests.
            foreach (var item in PackingOrderList)
            {
                var packingOrderByPackingOrderNo = await GetPackingOrderNoDetailAsync(item.PackingOrderNo);

                item.PackingSubOrder = packingOrderByPackingOrderNo.PackingSubOrder;
            }

            PackingOrderListFilted = PackingOrderList;
        }

        private async Task<PackingOrderDetailResponse> GetPackingOrderNoDetailAsync(
            string packingOrderNo)
        {
            var requestUrl = AppSettings.BaseApiUrl +
                             $"/api/v1/Agent/PackingOrder/GetDetail?packingOrderNo={packingOrderNo}";
            var res = await requestUrl.WithOAuthBearerToken(await GetTokenAsync())
                .GetJsonAsync<PackingOrderDetailResponse>();
            // Detail responses reach callers only through this line, so they always carry one
            // sub-order entry per OrderNo.
            res.PackingSubOrder = ProcessingData(res.PackingSubOrder);
            return res;
        }

        /// <summary>
        /// 勾选设备后-创建安装单
        /// </summary>
        /// <returns></returns>
        private async Task<string> CreateInstallSheetAsync()
        {
            // One request entry per checked device index. ProductSN and ProductName come from the
            // selected sub-order, and the other fields come from the indexed device row.
            List<CreateInstallSheetDetailsRequest> deviceDetails = [];

            foreach (var item in _selectDevices)
            {
                deviceDetails.Add(new CreateInstallSheetDetailsRequest
                {
                    ProductSN = _packingSubOrderNoSelect!.MaterialNo,
                    DeviceNo = _packingSubOrderNoSelect.DeviceInfo[item.ToInt32()].DeviceNo,
                    DeviceImage = _packingSubOrderNoSelect.DeviceInfo[item.ToInt32()].DeviceImage,
                    DeviceName = _packingSubOrderNoSelect.DeviceInfo[item.ToInt32()].DeviceName,
                    SourceNo = _packingSubOrderNoSelect.DeviceInfo[item.ToInt32()].PackingSubOrderNo,
                    ProductName = _packingSubOrderNoSelect.ProductName
                });
            }

            // Yields null on a non-200 status or an order type with no mapping. Then an error
            // text is returned and no install sheet is posted.
            var installSheetSourceTypes = await GetInstallSheetSourceTypesAsync(_packingSubOrderNoSelect!.OrderNo);

            if (installSheetSourceTypes == null)
            {
                return "无法确定安装单来源类型";
            }

            // The address fields come from the address picked in step 2. Start and end times are
            // midnight of the two dates kept by step 3.
            CreateInstallSheetRequest createInstallSheetRequest = new CreateInstallSheetRequest()
            {
                Type = InstallSheetTypes.Sales,
                SourceType = installSheetSourceTypes.Value,
                SourceOrderNo = _selectedPackingOrder?.PackingOrderNo,
                CustomerContactName = SelectedCustomer!.Contact,
                DispatchTime = DateTime.Now,
                AgentType = Account?.ThisLoginRole?.AgentType ?? AgentTypes.Agent,
                AgentNo = Account?.ThisLoginRole?.AgentNo,
                AgentName = Account!.ThisLoginRole!.AgentName!,
                AgentContactName = "",
                AgentMobile = Account!.ThisLoginRole!.AgentMobile!,
                StartInstallTime = new DateTime(_dates[0].Year, _dates[0].Month, _dates[0].Day),
                EndInstallTime = new DateTime(_dates[1].Year, _dates[1].Month, _dates[1].Day),
                CustomerId = SelectedCustomer!.CustomerId,
                CustomerTypes = InstallSheetCustomerTypes.Customer,
                CustomerName = SelectedCustomer.Name,
                CustomerMobile = SelectedCustomer.ContactNumber!,
                Province = SelectedCustomer.Address[_selectedCustomerAddressIndex!.ToInt32()].Province,
                City = SelectedCustomer.Address[_selectedCustomerAddressIndex!.ToInt32()].City,
                District = SelectedCustomer.Address[_selectedCustomerAddressIndex!.ToInt32()].District,
                Address = SelectedCustomer.Address[_selectedCustomerAddressIndex.ToInt32()].Address,
                MechanicNo = _selectedMechanic!.MechanicNo,
                MechanicName = _selectedMechanic.MechanicName,
                MechanicMobile = _selectedMechanic.MechanicMobile,
                PackingSubOrderNo = _packingSubOrderNoSelect.PackingSubOrderNo,
                PackingOrderNo = _selectedPackingOrder!.PackingOrderNo!,
                DeviceDetails = deviceDetails,
            };

            var createInstallSheetUrl = AppSettings.BaseApiUrl + $"/api/v1/Agent/InstallSheet/Create";

            var response = await createInstallSheetUrl.WithOAuthBearerToken(await GetTokenAsync())
                .AllowAnyHttpStatus().PostJsonAsync(createInstallSheetRequest);

            if (response.StatusCode == 200)
            {
                return "success";
            }

            // The body is read as plain text and returned for the snackbar in step 6.
            var errorMessage = await response.ResponseMessage.Content.ReadAsStringAsync();

            return errorMessage;
        }

        [Parameter]
        public bool Success { get; set; }

        /// <summary>
        /// Sub-order whose devices are offered in step 6. Steps 4 and 5 set it to the first grouped
        /// sub-order, and OrderNoChange replaces it when the user picks another.
        /// </summary>
        private PackingSubOrderListResponse? _packingSubOrderNoSelect;

        /// <summary>
        /// Selection handler for the sub-order picker. Switching sub-orders changes which
        /// DeviceInfo list the checked indices refer to.
        /// </summary>
        private void OrderNoChange(PackingSubOrderListResponse value)
        {
            _packingSubOrderNoSelect = value;

            StateHasChanged();
        }

        /// <summary>
        /// Groups rows by OrderNo in first-seen order. Rows (A, product, 2 devices), (A, accessory,
        /// quantity 3) and (B, product, 1 device) become two entries: A with 2 devices and one
        /// accessory of quantity 3, and B with 1 device and no accessories.
        /// </summary>
        private List<PackingSubOrderListResponse> ProcessingData(
            List<PackingSubOrderListResponse> packingSubOrderList)
        {
            var result = new List<PackingSubOrderListResponse>();
            // Each distinct OrderNo yields exactly one entry, so duplicates in the input collapse.
            foreach (var packingSubOrderNo in packingSubOrderList.Select(o => o.OrderNo).Distinct())
            {
                var deviceInfo = new List<PackingSubOrderDeviceInfoListResponse>();
                var accessories = new List<PackingSubOrderAccessoriesListResponse>();
                foreach (var packingSubOrder in packingSubOrderList.Where(o => o.OrderNo == packingSubOrderNo))
                {
                    // 此行为添加设备行
                    if (packingSubOrder.ProductType == ProductTypes.Product)
                    {
                        // Device lists of every product row in the group are concatenated into one
                        // list.
                        deviceInfo.AddRange(packingSubOrder.DeviceInfo);
                    }

                    // 此行为添加配件行
                    if (packingSubOrder.ProductType == ProductTypes.Accessories)
                    {
                        // Each accessory row becomes one accessory item, with its sales name as
                        // the name.
                        accessories.Add(new PackingSubOrderAccessoriesListResponse()
                        {
                            Name = packingSubOrder.SalesName, MaterialNo = packingSubOrder.MaterialNo,
                            Quantity = (int)packingSubOrder.Quantity!
                        });
                    }
                }

                // MaterialNo and ProductName come from the group's first product row. They are
                // null for a group that has only accessory rows.
                var deviceRow = packingSubOrderList.FirstOrDefault(o =>
                    o.OrderNo == packingSubOrderNo && o.ProductType == ProductTypes.Product);

                result.Add(new PackingSubOrderListResponse()
                {
                    MaterialNo = deviceRow?.MaterialNo,
                    ProductName = deviceRow?.ProductName,
                    DeviceInfo = deviceInfo,
                    Accessories = accessories,
                    PackingSubOrderNo = packingSubOrderList.Where(o => o.OrderNo == packingSubOrderNo)
                        .First().PackingSubOrderNo,
                    OrderNo = packingSubOrderNo
                });
            }

            return result;
        }

        /// <summary>
        /// Maps the order's sales type to a source type. Order, Dealer and BigClientDealer map to
        /// Sales; TrialSale maps to Probation; Exchange and ComplementarySale map to Exchange;
        /// Invasion maps to Invasion. Any other type gives null.
        /// </summary>
        private async Task<InstallSheetSourceTypes?> GetInstallSheetSourceTypesAsync(string orderNo)
        {
            var packingSubOrderByOrderNoRequestUrl = AppSettings.BaseApiUrl +
                                                     $"/api/v1/Agent/Order/GetOrderDetailToOrderNo?orderNo={orderNo}";

            var packingSubOrderByOrderNo = new OrderDetailsResponse() { };
            var response = await packingSubOrderByOrderNoRequestUrl.WithOAuthBearerToken(await GetTokenAsync())
                .AllowAnyHttpStatus().GetAsync();
            if (response.StatusCode == 200)
            {
                packingSubOrderByOrderNo = await response.GetJsonAsync<OrderDetailsResponse>();
                switch (packingSubOrderByOrderNo.OrderType)
                {
                    case SalesOrderTypes.Order:
                        return InstallSheetSourceTypes.Sales;
                    case SalesOrderTypes.Dealer:
                        return InstallSheetSourceTypes.Sales;
                    case SalesOrderTypes.BigClientDealer:
                        return InstallSheetSourceTypes.Sales;
                    case SalesOrderTypes.TrialSale:
                        return InstallSheetSourceTypes.Probation;
                    case SalesOrderTypes.Exchange:
                        return InstallSheetSourceTypes.Exchange;
                    case SalesOrderTypes.ComplementarySale:
                        return InstallSheetSourceTypes.Exchange;
                    case SalesOrderTypes.Invasion:
                        return InstallSheetSourceTypes.Invasion;
                }
            }
            else if (response.StatusCode is 299 or 500)
            {
                var res = await response.GetStringAsync();

                await PopupService.EnqueueSnackbarAsync(res ?? "请拨打400-555-0100或联系客服解决(code:1000)",
                    AlertTypes.Error);
            }

            return null;
        }

        /// <summary>
        /// At step 1, going back leaves the page. Otherwise it steps back one stage and keeps every
        /// selection, so moving forward again runs each stage's checks once more.
        /// </summary>
        private void GoBackWithStep()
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
    }
}
