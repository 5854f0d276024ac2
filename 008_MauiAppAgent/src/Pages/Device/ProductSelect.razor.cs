/*
 * Lets the user pick a product, either by tapping a card or by scanning a QR code, and then moves
 * on to the FindDevice page. On first render it fetches the product list with a bearer token and
 * splits it into two card grids by the NonIoT flag. A scan calls the detection handler, which
 * pulls out a serial, looks it up on the IoT API, stores the result in ProductInfoListViewModel
 * and opens a popup showing that one product. Tapping a card in either grid or in the popup builds
 * the FindDevice route from IsReplace, the material number and a NonIoT flag. The markup is
 * written by hand in BuildRenderTree, so its sequence numbers must stay fixed per position.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Agants.ProductInfo.Responses;
using TortaBex.Application.Dto.Products.Response;
using Masa.Blazor;
using Masa.Blazor.Maui.Plugin.QrCode.A12;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using System.Data;
using System.Web;
using Web.Rcl.Base;
using Web.Rcl.Extension;
using Web.Rcl.Service;
using Web.Rcl.Tools;

namespace MauiAppAgent.Pages.Device;

[Route("/ProductSelect/{IsReplace:bool}")]
public class ProductSelect : BusinessAgentComponentBase
{
    /// <summary>
    /// Shared style prefix for the two toolbar spans. Each span appends its own color after it, so
    /// this string must keep ending in a semicolon.
    /// </summary>
    private const string TitleSpanStyle = "font-family: 'PingFang SC'; font-style: normal; font-weight: 500; font-size: 12px; line-height: 17px; text-align: center;";
    private const string SectionHeaderStyle = "margin-left: 20px;font-family: 'PingFang SC'; font-style: normal; font-weight: 500; font-size: 14px; line-height: 140%;";

    /// <summary>
    /// Stays empty until the fetch after the first render finishes, so that first render draws both
    /// section headers with no cards.
    /// </summary>
    List<ProductInfoListResponse> ProductInfoList { get; set; } = new();
    /// <summary>
    /// Starts as an empty instance so the popup title and scanned card can render before any scan.
    /// Each successful lookup replaces it whole.
    /// </summary>
    ProductInfoListViewModel ProductInfoListViewModel { get; set; } = new();

    [Inject]
    IBarcodeScannerService BarcodeScannerService { get; set; } = null!;

    /// <summary>
    /// Filled from the route; the bool constraint means only text that parses as a bool matches
    /// this page.
    /// </summary>
    [Parameter]
    public bool IsReplace { get; set; }

    /// <summary>
    /// Bound to the popup's Value. Set true after a successful lookup, and false on commit or when
    /// the popup reports a change.
    /// </summary>
    private bool _popupConfirm;

    private string _title;

    /// <summary>
    /// Loading after the first render lets the page appear at once. StateHasChanged is needed
    /// because finishing OnAfterRenderAsync does not render again by itself; without it the cards
    /// would not show until some other event.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            ProductInfoList = await GetProductListAsync();
            StateHasChanged();
        }
        await base.OnAfterRenderAsync(firstRender);
    }

    protected override Task OnInitializedAsync()
    {
        // IsReplace false picks the first title, true picks the second. It is set once when the
        // component initializes.
        _title = !IsReplace ? "添加设备" : "更换滤芯";
        return base.OnInitializedAsync();
    }

    private async Task<List<ProductInfoListResponse>> GetProductListAsync()
    {
        // Asks only for page 1 with size 100 of the Product type, so any products past the first
        // 100 are not shown.
        string url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Product/GetList?ProductType={(int)TortaBex.Application.Enums.Agent.ProductTypes.Product}&PageIndex=1&PageSize=100";
        // The token is awaited first and then attached as a bearer header. Flurl throws on a
        // non-success status here, and nothing in this method catches it.
        var result = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<PagingResult<ProductInfoListResponse>>();
        // A null result or empty Data gives a new empty list, so callers never get null.
        if (result != null && result.Data.Any())
            return result.Data;
        return new List<ProductInfoListResponse>();
    }

    /// <summary>
    /// Bools inside the interpolated string become "True"/"False", which the bool route constraint
    /// accepts. For example, IsReplace false, material "X1" and nonIot true give
    /// /FindDevice/False/X1/True.
    /// </summary>
    private void ToFindDevice(string materialN0, bool nonIot)
    {
        Navigation.MauiNavigateTo($"/FindDevice/{IsReplace}/{materialN0}/{nonIot}");
    }

    /// <summary>
    /// 提取二维码
    /// </summary>
    private async Task TackQrCode()
    {
        // Hands the detection handler to the scanner service as the callback for a detected code.
        await BarcodeScannerService.TackQrCode<MasaBarcodeReader.BarcodeDetected>(BarcodeReaderMauiComponent_OnBarcodeDetected);
    }

    /// <summary>
    /// 通过二维码获取商品
    /// </summary>
    private async void BarcodeReaderMauiComponent_OnBarcodeDetected(string barcodeResult)
    {
        // By default the raw scanned text is the serial.
        var deviceSerialNo = barcodeResult;
        // Codes that start with "http" and form an absolute URL are read as URLs, and the serial
        // comes from their DeviceSerialNo query parameter. Any other text is used as the serial
        // unchanged. If the URL lacks that parameter, the serial is null and is still passed on.
        if (barcodeResult.StartsWith("http") && Uri.TryCreate(barcodeResult, UriKind.Absolute, out Uri? uri))
        {
            deviceSerialNo = HttpUtility.ParseQueryString(uri.Query)["DeviceSerialNo"];
        }

        // Errors during the lookup are caught inside GetProductByDeviceSerialNoAsync, so this
        // async void handler only starts it.
        await GetProductByDeviceSerialNoAsync(deviceSerialNo!);
    }

    private async Task GetProductByDeviceSerialNoAsync(string deviceSerialNo)
    {
        // Uses the IoT base URL and puts the serial into the query. Unlike the product list call,
        // no bearer token is attached.
        var url = AppSettings.IoTApiUrl + $"/api/device/GetLSDIOTDeviceByNoAsync?deviceSerialNo={deviceSerialNo}";

        try
        {
            // AllowAnyHttpStatus makes error responses return instead of throwing, so the status
            // is checked by hand below. Transport failures still throw into the catch.
            var res = await url.AllowAnyHttpStatus().GetAsync();
            // Any status other than 200, other 2xx codes included, shows the response body as an
            // error snackbar. The current view model and popup are left as they were.
            if (res.StatusCode != 200)
            {
                // InvokeAsync runs the snackbar call on the component's dispatcher, whatever
                // context the scan callback arrived on.
                await InvokeAsync(async () => { await PopupService.EnqueueSnackbarAsync(await res.GetStringAsync(), AlertTypes.Error); });
                return;
            }

            // A body of "null" deserializes to null, which is why the popup opens only for a
            // non-null result.
            ProductInfoListViewModel = JsonConvert.DeserializeObject<ProductInfoListViewModel>(await res.GetStringAsync())!;

            if (ProductInfoListViewModel != null)
            {
                ShowPopupConfirm();
            }
        }
        catch (Exception ex)
        {
            // Logs the message and stack trace with a fixed prefix first, then shows the message
            // to the user.
            await AliLog.PostLogs("111:" + ex.Message + "," + ex.StackTrace);
            await InvokeAsync(async () => { await PopupService.EnqueueSnackbarAsync($"Error: {ex.Message}", AlertTypes.Error); });
        }
    }

    /// <summary>
    /// Called from the lookup path, so the render is queued through InvokeAsync and not awaited.
    /// </summary>
    private void ShowPopupConfirm()
    {
        _popupConfirm = true;
        InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// 确认通过扫码添加的设备
    /// </summary>
    private void PopupConfirm(bool result)
    {
        _popupConfirm = false;
        InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// Sequence numbers are fixed literals per position so the diff can match frames between
    /// renders. Regions 11 and 13 give each BuildProductRow call its own numbering scope, so the
    /// numbers it restarts from 0 do not clash.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DefaultToolbar>(0);
        builder.AddAttribute(1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, GoBack));
        builder.AddAttribute(2, "Title", _title);
        builder.AddAttribute(3, "Color", "#F7F8FA");
        builder.CloseComponent();

        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "align", "right");
        builder.AddAttribute(6, "style", "padding-right: 10px;height:30px");
        // The whole right-aligned strip is tappable and starts a scan.
        builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, TackQrCode));
        builder.AddMarkupContent(8, $"<span style=\"{TitleSpanStyle} color: #6F727D;\">不知道产品型号？</span> ");
        builder.AddMarkupContent(9, $"<span style=\"{TitleSpanStyle} color: #37A7FF;\">扫一扫</span>");
        builder.CloseElement();

        builder.AddMarkupContent(10, $"<strong style=\"{SectionHeaderStyle}\">商用机</strong>\n");
        builder.OpenRegion(11);
        // nonIot false fills the first section, and true fills the "other" section below.
        BuildProductRow(builder, false);
        builder.CloseRegion();

        builder.AddMarkupContent(12, $"<strong style=\"{SectionHeaderStyle}\">其他</strong>\n");
        builder.OpenRegion(13);
        BuildProductRow(builder, true);
        builder.CloseRegion();

        // The popup is always in the tree; whether it shows depends only on Value.
        builder.OpenComponent<DefaultPopupConfirm>(14);
        builder.AddAttribute(15, "CommitCallback", EventCallback.Factory.Create<bool>(this, PopupConfirm));
        builder.AddAttribute(16, "OnlyConfirm", true);
        builder.AddAttribute(17, "Value", _popupConfirm);
        // Two-way binding: an EventCallback re-renders its receiver after it runs, so writing the
        // field here needs no explicit StateHasChanged.
        builder.AddAttribute(18, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _popupConfirm = value));
        builder.AddAttribute(19, "TitleContent", (RenderFragment)(titleBuilder =>
        {
            // The title comes from the last scanned product.
            titleBuilder.AddContent(0, ProductInfoListViewModel.ProductTypeName);
        }));
        builder.AddAttribute(20, "ChildContent", (RenderFragment)BuildScannedProduct);
        builder.CloseComponent();
    }

    /// <summary>
    /// Emits one row of cards for the products whose NonIoT equals the given flag. Each column is 6
    /// of 12 units wide, so cards go two per line. For example, 5 matches give three lines, the
    /// last one half full.
    /// </summary>
    private void BuildProductRow(RenderTreeBuilder builder, bool nonIot)
    {
        builder.OpenComponent<MRow>(0);
        builder.AddAttribute(1, "AlignContent", (StringEnum<AlignContentTypes>)AlignContentTypes.Start);
        builder.AddAttribute(2, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.Start);
        builder.AddAttribute(3, "Class", "px-3 mb-3");
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(rowBuilder =>
        {
            // Each foreach iteration has its own item variable, so each card's click lambda keeps
            // its own MaterialNo.
            foreach (var item in ProductInfoList.Where(o => o.NonIoT == nonIot))
            {
                rowBuilder.OpenComponent<MCol>(0);
                rowBuilder.AddAttribute(1, "Cols", (StringNumber)6);
                rowBuilder.AddAttribute(2, "ChildContent", (RenderFragment)(colBuilder =>
                {
                    colBuilder.OpenComponent<MCard>(0);
                    colBuilder.AddAttribute(1, "Outlined", true);
                    // Passes the section's flag along, so cards in the "other" section navigate
                    // with nonIot true.
                    colBuilder.AddAttribute(2, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToFindDevice(item.MaterialNo, nonIot)));
                    colBuilder.AddAttribute(3, "Class", "d-flex flex-column align-center");
                    colBuilder.AddAttribute(4, "Style", "border-radius:10px");
                    colBuilder.AddAttribute(5, "ChildContent", (RenderFragment)(cardBuilder =>
                    {
                        cardBuilder.OpenElement(0, "div");
                        cardBuilder.OpenComponent<MImage>(1);
                        cardBuilder.AddAttribute(2, "Eager", true);
                        cardBuilder.AddAttribute(3, "Src", item.ImgUrl);
                        cardBuilder.AddAttribute(4, "Height", (StringNumber)165);
                        // Half the viewport width less 40px, sized to fit the two-column layout.
                        cardBuilder.AddAttribute(5, "Width", (StringNumber)"calc(50vw - 40px)");
                        cardBuilder.AddAttribute(6, "Contain", true);
                        cardBuilder.CloseComponent();
                        cardBuilder.CloseElement();

                        cardBuilder.OpenElement(7, "div");
                        cardBuilder.AddAttribute(8, "style", "display: flex; flex-direction: column;-o-justify-content: center; -webkit-justify-content: center; justify-content: center; padding: 0px 10px;");
                        cardBuilder.OpenElement(9, "div");
                        cardBuilder.AddAttribute(10, "style", "text-align: center");
                        cardBuilder.OpenElement(11, "span");
                        cardBuilder.AddAttribute(12, "style", "font-family: 'PingFang SC'; font-style: normal;  font-size: 12px; line-height: 140%; color: #0A0E11");
                        cardBuilder.AddContent(13, item.SalesName);
                        cardBuilder.CloseElement();
                        cardBuilder.CloseElement();
                        cardBuilder.OpenElement(14, "div");
                        cardBuilder.AddAttribute(15, "style", "text-align: center; font-family: 'PingFang SC';font-style: normal;font-size: 10px;color: #7D7E80; line-height: 1;min-height: 20px;");
                        cardBuilder.AddContent(16, item.MaterialName);
                        cardBuilder.CloseElement();
                        cardBuilder.CloseElement();
                    }));
                    colBuilder.CloseComponent();
                }));
                rowBuilder.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Renders the single product from the last scan as a fixed 165-wide card inside the popup.
    /// </summary>
    private void BuildScannedProduct(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MRow>(0);
        builder.AddAttribute(1, "Align", (StringEnum<AlignTypes>)AlignTypes.End);
        builder.AddAttribute(2, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.Center);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(rowBuilder =>
        {
            rowBuilder.OpenComponent<MCol>(0);
            rowBuilder.AddAttribute(1, "Cols", (StringNumber)8);
            rowBuilder.AddAttribute(2, "ChildContent", (RenderFragment)(colBuilder =>
            {
                colBuilder.OpenComponent<MCard>(0);
                colBuilder.AddAttribute(1, "Outlined", true);
                // The scanned card always navigates with nonIot false, whatever section the
                // product would fall in.
                colBuilder.AddAttribute(2, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToFindDevice(ProductInfoListViewModel.MaterialNo, false)));
                colBuilder.AddAttribute(3, "Height", (StringNumber)215);
                colBuilder.AddAttribute(4, "Width", (StringNumber)165);
                colBuilder.AddAttribute(5, "Style", "border-radius:10px");
                colBuilder.AddAttribute(6, "ChildContent", (RenderFragment)(cardBuilder =>
                {
                    cardBuilder.OpenElement(0, "div");
                    cardBuilder.OpenComponent<MImage>(1);
                    cardBuilder.AddAttribute(2, "Eager", true);
                    cardBuilder.AddAttribute(3, "Src", ProductInfoListViewModel.ImgUrl);
                    cardBuilder.AddAttribute(4, "Height", (StringNumber)165);
                    cardBuilder.AddAttribute(5, "Width", (StringNumber)165);
                    cardBuilder.AddAttribute(6, "Contain", true);
                    cardBuilder.CloseComponent();
                    cardBuilder.CloseElement();

                    cardBuilder.OpenElement(7, "div");
                    cardBuilder.AddAttribute(8, "style", "display: flex;flex-direction: column;justify-content: center;padding: 0px 10px;");
                    cardBuilder.OpenElement(9, "div");
                    cardBuilder.AddAttribute(10, "style", "display: flex;justify-content: center");
                    cardBuilder.OpenElement(11, "span");
                    cardBuilder.AddAttribute(12, "style", "font-family: 'PingFang SC'; font-style: normal; font-weight: 500; font-size: 14px; line-height: 140%;display: flex; align-items: center; text-align: center; color: #0A0E11");
                    cardBuilder.AddContent(13, ProductInfoListViewModel.SalesName);
                    cardBuilder.CloseElement();
                    cardBuilder.CloseElement();
                    cardBuilder.OpenElement(14, "div");
                    cardBuilder.AddAttribute(15, "style", "display: flex;justify-content: center");
                    cardBuilder.OpenElement(16, "span");
                    cardBuilder.AddAttribute(17, "style", "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 10px;line-height: 140%;display: flex;color: #7D7E80;");
                    cardBuilder.AddContent(18, ProductInfoListViewModel.MaterialName);
                    cardBuilder.CloseElement();
                    cardBuilder.CloseElement();
                    cardBuilder.CloseElement();
                }));
                colBuilder.CloseComponent();
            }));
            rowBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
