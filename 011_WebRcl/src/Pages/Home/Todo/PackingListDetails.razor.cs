/*
 * Loads one packing order from the agent API by its number, reshapes its sub-order rows for
 * display, and lets the user confirm arrival. On initialization the detail is fetched while the
 * layout overlay is shown, and a failed fetch shows an error and navigates back. ProcessingData
 * groups the rows by order number into devices and accessories, also filling page-wide flat lists,
 * and the first group becomes the selection.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;
using TortaBex.Application.Enums.Agent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using System.Diagnostics.CodeAnalysis;
using Web.Rcl.Extension;
using Web.Rcl.Shared;

namespace Web.Rcl.Pages.Home.Todo
{
    public partial class PackingListDetails:Base.BusinessAgentComponentBase
    {
        /// <summary>
        /// Identifies the packing order both in the detail query and in the arrival confirmation
        /// body.
        /// </summary>
        [Parameter]
        public string PackingOrderNo { get; set; }

        /// <summary>
        /// Supplied by the enclosing layout and used only to show and hide the loading overlay.
        /// </summary>
        [CascadingParameter]
        private MainLayout MainLayout { get; set; }

        PackingOrderDetailResponse _packingOrderDetail = new PackingOrderDetailResponse();

        List<PackingSubOrderListResponse> _packingSubOrderList { get; set; } = new List<PackingSubOrderListResponse>();


        /// <summary>
        /// Starts as the first grouped sub-order, or null when the order has none.
        /// </summary>
        PackingSubOrderListResponse _packingSubOrderNoSelect = new PackingSubOrderListResponse();


        /// <summary>
        /// Devices from every sub-order together, appended by ProcessingData.
        /// </summary>
        List<PackingSubOrderDeviceInfoListResponse> _deviceList = new List<PackingSubOrderDeviceInfoListResponse>();

        List<PackingSubOrderAccessoriesListResponse> _accessories = new List<PackingSubOrderAccessoriesListResponse>();



        /// <summary>
        /// The overlay is cleared in finally, so it goes away even if the fetch throws.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            MainLayout.UpdateOverlay(true);
            bool initialize;
            try
            {
                initialize = await GetPackingDetail();
            }
            finally
            {
                MainLayout.UpdateOverlay(false);
            }
            // On failure the base initialization is skipped, because the page is being left.
            if (!initialize)
            {
                await PopupService.EnqueueSnackbarAsync("装箱单号码不存在", AlertTypes.Error);
                await GoBack();
                return;
            }
            await base.OnInitializedAsync();
        }

        private async Task<bool> GetPackingDetail()
        {
            var url = AppSettings.BaseApiUrl + $"/api/v1/Agent/PackingOrder/GetDetail?packingOrderNo={PackingOrderNo}";
            // AllowAnyHttpStatus stops error statuses from throwing, so only a 200 counts as
            // success and anything else returns false.
            var response = await url.WithOAuthBearerToken(await GetTokenAsync()).AllowAnyHttpStatus().GetAsync();
            if (response.StatusCode is 200)
            {
                var result = await response.GetJsonAsync<PackingOrderDetailResponse>();
                // A null JSON body is replaced by an empty detail object.
                _packingOrderDetail = result ?? new PackingOrderDetailResponse();
                _packingSubOrderList = ProcessingData(_packingOrderDetail.PackingSubOrder);
                _packingSubOrderNoSelect = _packingSubOrderList.FirstOrDefault();
                return true;
            }
            return false;


        }
        private async Task OnClick()
        {
            var url = AppSettings.BaseApiUrl + $"/api/v1/Agent/PackingOrder/ArrivalConfirmation";
            // The anonymous object is sent as a JSON body with a single packingOrderNo property.
            var response = await url.WithOAuthBearerToken(await GetTokenAsync()).AllowAnyHttpStatus().PutJsonAsync(new { packingOrderNo = PackingOrderNo});
            if (response.StatusCode is 200)
            {               
                Navigation.MauiNavigateTo($"/ArrivalConfirm/true/{PackingOrderNo}");
            }
            else
            {
                // On failure the raw response body is shown as the error text.
                await PopupService.EnqueueSnackbarAsync(await response.GetStringAsync(),AlertTypes.Error);
            }
               
        }

        /// <summary>
        /// .处理数据
        /// </summary>
        private List<PackingSubOrderListResponse> ProcessingData(List<PackingSubOrderListResponse> packingSubOrderList)
        {
            var newList = new List<PackingSubOrderListResponse>();
            // Each distinct order number becomes one entry, e.g. rows A(product), A(accessory),
            // B(product) give two entries: A with devices and one accessory, B with devices only.
            foreach (string packingSubOrderNo in packingSubOrderList.Select(o => o.OrderNo).Distinct())
            {
                List<PackingSubOrderDeviceInfoListResponse> deviceList
                    = new List<PackingSubOrderDeviceInfoListResponse>();
                List<PackingSubOrderAccessoriesListResponse> accessories =
                    new List<PackingSubOrderAccessoriesListResponse>();
                foreach (var item in packingSubOrderList.Where(o => o.OrderNo == packingSubOrderNo))
                {
                    if (item.ProductType == ProductTypes.Product)
                    {
                        deviceList.AddRange(item.DeviceInfo);
                        foreach (var device in item.DeviceInfo)
                        {
                            // Each device takes the sales name of the row it came from.
                            device.SalesName = item.SalesName;
                        }
                    }

                    if (item.ProductType == ProductTypes.Accessories)
                    {
                        // Accessory rows are turned into a name, material number and quantity
                        // entry instead of device details.
                        accessories.Add(new PackingSubOrderAccessoriesListResponse()
                        {
                            Name = item.SalesName,
                            MaterialNo = item.MaterialNo,
                            Quantity = item.Quantity.Value
                        });
                    }
                }

                newList.Add(new PackingSubOrderListResponse()
                {
                    OrderNo = packingSubOrderNo,
                    DeviceInfo = deviceList,
                    Accessories = accessories
                });
                // The per-order lists are also added to the page-wide flat lists.
                _deviceList.AddRange(deviceList);
                _accessories.AddRange(accessories);
            }
            return newList;
        }
    }
}
