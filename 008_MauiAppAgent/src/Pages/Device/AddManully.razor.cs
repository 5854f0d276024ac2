/*
 * Lets an agent enter or scan a device serial number, check that an installation sheet exists for
 * it, and open the next page. On first render the page picks a guide image from the MaterialNo and
 * NonIot parameters. The manual path opens a confirm popup bound to DeviceNo, and PopupConfirm
 * checks the serial's prefix against the product config. The scan path fills DeviceNo from the
 * scanned text. Both paths end in ToInstallationSheet, which asks the API whether the device has a
 * sheet and picks a route from NonIot and IsReplace. ShowPopupConfirm and PopupConfirm share the
 * wait handle: the first blocks until the second signals it.
 */
using System.Collections.Specialized;
using System.Linq.Expressions;
using System.Web;
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Enums;
using Masa.Blazor;
using Masa.Blazor.Maui.Plugin.QrCode.A12;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Primitives;
using Web.Rcl.Basel;
using Web.Rcl.Extension;
using Web.Rcl.Service;

namespace MauiAppAgent.Pages.Device
{
    public class AddManully : Web.Rcl.Base.BusinessAgentComponentBase
    {
        /// <summary>
        /// Serial number being handled. It is filled by the popup text field, by the scan callback,
        /// or cleared by ShowPopupConfirm. It may be null after a scanned URL that lacks the
        /// DeviceSerialNo query key.
        /// </summary>
        private string DeviceNo { get; set; }

        /// <summary>
        /// Drives the popup's Value attribute. It is set by ShowPopupConfirm and by the popup's
        /// ValueChanged callback.
        /// </summary>
        private bool _popupConfirm;

        /// <summary>
        /// Auto-reset, so each Set in PopupConfirm releases exactly one pending WaitOne in
        /// ShowPopupConfirm and the handle then returns to unsignalled.
        /// </summary>
        private readonly EventWaitHandle _eventWaitHandle = new(false, EventResetMode.AutoReset);

        [Parameter]
        public bool IsReplace { get; set; }

        [Parameter]
        public string MaterialNo { get; set; }

        [Parameter]
        public bool NonIot { get; set; }

      /// <summary>
      /// Captured once when the component is created, in Unix seconds. The IoT image URL therefore
      /// keeps the same query value for this instance and changes for each new instance.
      /// </summary>
      private long _timeStamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds();

        /// <summary>
        /// Stays empty until the first render completes, so the first render passes an empty Src to
        /// the image.
        /// </summary>
        private string _imageUrl = string.Empty;

        [Inject]
        private IBarcodeScannerService BarcodeScannerService { get; set; }
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // IoT devices get a per-material scan guide under the material's own folder.
                // Non-IoT devices share one fixed image.
                if (!NonIot)
                {
                    _imageUrl = $"{AppSettings.MaterialNoCdn}/Business/MaterialNo/{MaterialNo}/ScanCodeImg.png?v={_timeStamp}";
                }
                else
                {
                    _imageUrl = AppSettings.MaterialNoCdn + $"/Business/MaterialNo/Not_IoT/Not_IoT.jpg";
                }
            }
            await base.OnAfterRenderAsync(firstRender);
        }


        /// <summary>
        /// Runs only when DeviceNo is non-empty. It returns void, so callers such as PopupConfirm
        /// and the scan callback carry on without waiting for the lookup or the navigation.
        /// </summary>
        private async void ToInstallationSheet()
        {
            if (!string.IsNullOrEmpty(DeviceNo))
            {
                bool flag;
                try
                {
                    // A FlurlHttpException, such as a failed connection or timeout, is treated the
                    // same as "not found". Other exception types are not caught here.
                    flag = await GetDeviceNoExistsAsync();
                }
                catch (FlurlHttpException)
                {
                    flag = false;
                }
                if (flag)
                {
                    // NonIot is checked before IsReplace, so a non-IoT device always goes to the
                    // installation sheet even in replace mode. Both InstallationSheet branches
                    // build the same route.
                    if (NonIot)
                    {
                        Navigation.MauiNavigateTo($"/InstallationSheet/{DeviceNo}/{NonIot}");
                    } 
                    else if (IsReplace)
                    {
                        // Replace mode for IoT devices goes to filter activation, passing
                        // Guid.Empty as the second route segment.
                        Navigation.MauiNavigateTo($"/FilterActivate/{DeviceNo}/{Guid.Empty}");
                    }
                    else
                    {
                        Navigation.MauiNavigateTo($"/InstallationSheet/{DeviceNo}/{NonIot}");
                    }
                }
                else
                {
                    // Reached when the lookup does not return 200, including any non-200 server
                    // error, or when the request itself fails or times out.
                    await PopupService.EnqueueSnackbarAsync("未找到此设备的派工单，请联系代理商或示例品牌售后", AlertTypes.Error, false, 5000);
                }
            }
            else
            {
                // Reached when neither the popup nor the scanner produced a serial number.
                await PopupService.EnqueueSnackbarAsync("请输入设备序列号", AlertTypes.Error, false, 5000);
            }
        }



        /// <summary>
        /// Returns true only for HTTP 200. Because AllowAnyHttpStatus is set, statuses such as 404
        /// or 500 come back as false instead of throwing. The device number is appended to the
        /// query string without encoding.
        /// </summary>
        private async Task<bool> GetDeviceNoExistsAsync()
        {

            var url = AppSettings.BaseApiUrl + "/api/v1/Agent/InstallSheet/GetByDeviceNo?deviceNo=" + DeviceNo;

            // The bearer token is fetched fresh for each lookup before the GET is sent.
            var response = await url.WithOAuthBearerToken(await GetTokenAsync()).AllowAnyHttpStatus().GetAsync();
            return response.StatusCode == 200;

        }

        /// <summary>
        /// Clears any earlier serial, shows the popup, and then waits on a pool thread so the UI
        /// thread stays free. The popup is hidden only after PopupConfirm signals the handle.
        /// </summary>
        private async Task ShowPopupConfirm()
        {
            DeviceNo = string.Empty;
            _popupConfirm = true;

            await Task.Run(() =>
            {
                _eventWaitHandle.WaitOne();
            });

            // Runs after PopupConfirm has called Set, so the popup closes whether the user
            // confirmed or cancelled.
            _popupConfirm = false;
        }


        /// <summary>
        /// Invoked by the popup's CommitCallback, with result true for confirm.
        /// </summary>
        private async Task PopupConfirm(bool result)
        {
            // The signal comes first so the waiting ShowPopupConfirm is released even when
            // validation below fails or returns early.
            _eventWaitHandle.Set();
            if (result)
            {
                if (!string.IsNullOrEmpty(DeviceNo))
                {
                    // When several products share a MaterialNo, only the first match is used. With
                    // no match, the prefix check is skipped and the serial goes straight to the
                    // lookup.
                    var productConfig = AppSettings.ProductOption.ProductList.FirstOrDefault(o => o.MaterialNo == MaterialNo);
                    if (productConfig is not null)
                    {
                        // The length test runs before Substring so that short input cannot make
                        // Substring throw. Example: BlueNamePrefix "ABC" accepts "ABC123" and
                        // rejects "ABX123" and "AB".
                        if (DeviceNo.Length < 3 || productConfig.BlueNamePrefix != DeviceNo.Substring(0, 3))
                        {
                            await PopupService.EnqueueSnackbarAsync("序列号与机型不对应，请确认输入的序列号和选择的机型！", AlertTypes.Error, false, 5000);
                            return;
                        }
                        else
                        {

                            ToInstallationSheet();
                        }
                    }
                    else
                    {
                        ToInstallationSheet();
                    }


                }
            }
        }

        private async Task TackQrCode()
        {
            // Starts the scanner through the injected service and passes the callback that
            // receives the decoded text.
            await BarcodeScannerService.TackQrCode<MasaBarcodeReader.BarcodeDetected>(BarcodeReaderMauiComponent_OnBarcodeDetected);
        }


        private void BarcodeReaderMauiComponent_OnBarcodeDetected(string barcodeResult)
        {
            if (barcodeResult.StartsWith("http"))
            {
                Uri myUri = new Uri(barcodeResult);
                NameValueCollection collection = HttpUtility.ParseQueryString(myUri.Query);
                DeviceNo = collection["DeviceSerialNo"];
            }
            else
            {
                DeviceNo = barcodeResult;
            }

            // The callback may not run on the renderer's context, so the re-render is dispatched
            // through InvokeAsync. It is not awaited, so the lookup below can start before that
            // render happens.
            InvokeAsync(StateHasChanged);
            if (!string.IsNullOrEmpty(DeviceNo))
            {
                ToInstallationSheet();
            }
        }

        /// <summary>
        /// Builds the markup by hand. Each sequence number is a fixed constant so that Blazor's
        /// diffing can match nodes between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MCard>(0);
            builder.AddAttribute(1, "Class", "mt-10");
            builder.AddAttribute(2, "Elevation", (StringNumber)0);
            builder.AddAttribute(3, "Style", "height: calc(100vh - 180px)");
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<MRow>(5);
                card.AddAttribute(6, "Align", (StringEnum<AlignTypes>)AlignTypes.End);
                card.AddAttribute(7, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.Center);
                card.AddAttribute(8, "ChildContent", (RenderFragment)(row =>
                {
                    // Static "30 s" label shown above a hint that the machine needs about thirty
                    // seconds after power-on to connect.
                    row.AddMarkupContent(9, "<div class=\"d-flex\" style=\"align-items: baseline\"><span style=\"font-family: 'DIN Alternate';\r\n\r\n                         font-style: normal;\r\n                         font-weight: 700;\r\n                         font-size: 24px;\r\n                         line-height: 28px;\r\n\r\n                         text-align: center;\r\n\r\n                         color: #000000;\">30</span>\r\n            <span style=\"font-family: 'DIN Alternate';\r\n                         font-style: normal;\r\n                         font-weight: 700;\r\n                         font-size: 12px;\r\n                         line-height: 14px;\r\n\r\n\r\n                         text-align: center;\r\n\r\n                         color: #000000;\">s</span></div>");
                }));
                card.CloseComponent();
                card.AddMarkupContent(10, "\r\n\r\n    ");

                card.OpenComponent<MRow>(11);
                card.AddAttribute(12, "Align", (StringEnum<AlignTypes>)AlignTypes.End);
                card.AddAttribute(13, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.Center);
                card.AddAttribute(14, "ChildContent", (RenderFragment)(row =>
                {
                    row.AddMarkupContent(15, "<div class=\"d-flex mt-2\"><span style=\"font-family: 'PingFang SC'; font-style: normal; font-weight: 400; font-size: 12px; line-height: 140%; /* or 17px */ display: flex; align-items: center; text-align: center; /* 中性色/文字 Text/正文 */ color: #7D7E80;\">请在开机等待30秒后进行操作<br>因机器网络连接自启需要时间</span></div>");
                }));
                card.CloseComponent();
                card.AddMarkupContent(16, "\r\n    ");

                card.OpenElement(17, "div");
                card.AddAttribute(18, "style", "margin-top:1rem");
                card.OpenComponent<MRow>(19);
                card.AddAttribute(20, "Align", (StringEnum<AlignTypes>)AlignTypes.End);
                card.AddAttribute(21, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.Center);
                card.AddAttribute(22, "ChildContent", (RenderFragment)(row =>
                {
                    row.OpenElement(23, "div");
                    row.AddAttribute(24, "style", "width: 80%");
                    row.OpenComponent<MImage>(25);
                    row.AddAttribute(26, "Eager", true);
                    // Bound to _imageUrl, which OnAfterRenderAsync fills on the first render.
                    row.AddAttribute(27, "Src", _imageUrl);
                    row.CloseComponent();
                    row.CloseElement();
                }));
                card.CloseComponent();
                card.CloseElement();
                card.AddMarkupContent(28, "\r\n    ");

                card.OpenElement(29, "div");
                card.AddAttribute(30, "style", "margin-top:1rem");
                card.OpenComponent<MRow>(31);
                card.AddAttribute(32, "Align", (StringEnum<AlignTypes>)AlignTypes.End);
                card.AddAttribute(33, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.Center);
                card.AddAttribute(34, "ChildContent", (RenderFragment)(row =>
                {
                    row.OpenComponent<MCol>(35);
                    row.AddAttribute(36, "Cols", (StringNumber)6);
                    row.AddAttribute(37, "Align", (StringEnum<AlignTypes>)AlignTypes.End);
                    row.AddAttribute(38, "ChildContent", (RenderFragment)(col =>
                    {
                        col.OpenComponent<MButton>(39);
                        col.AddAttribute(40, "Style", "width: 90%;");
                        col.AddAttribute(41, "Rounded", true);
                        col.AddAttribute(42, "Color", "#FE3B1F");
                        col.AddAttribute(43, "Dark", true);
                        col.AddAttribute(44, "Large", true);
                        col.AddAttribute(45, "Outlined", true);
                        col.AddAttribute(46, "Width", (StringNumber)44);
                        // Manual-entry button. It opens the serial popup through ShowPopupConfirm.
                        col.AddAttribute(47, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowPopupConfirm));
                        col.AddAttribute(48, "ChildContent", (RenderFragment)(button =>
                        {
                            button.AddMarkupContent(49, "<div style=\"font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 16px;line-height: 140%;text-align: center;\">输入序列号</div>");
                        }));
                        col.CloseComponent();
                    }));
                    row.CloseComponent();
                    row.AddMarkupContent(50, "\r\n                ");

                    row.OpenComponent<MCol>(51);
                    row.AddAttribute(52, "Cols", (StringNumber)6);
                    row.AddAttribute(53, "Align", (StringEnum<AlignTypes>)AlignTypes.End);
                    row.AddAttribute(54, "ChildContent", (RenderFragment)(col =>
                    {
                        col.OpenComponent<MButton>(55);
                        col.AddAttribute(56, "Style", "width: 90%;");
                        col.AddAttribute(57, "Rounded", true);
                        col.AddAttribute(58, "Color", "#FE3B1F");
                        col.AddAttribute(59, "Large", true);
                        col.AddAttribute(60, "Dark", true);
                        col.AddAttribute(61, "Width", (StringNumber)44);
                        // Scan button. It starts the barcode scanner through TackQrCode.
                        col.AddAttribute(62, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, TackQrCode));
                        col.AddAttribute(63, "ChildContent", (RenderFragment)(button =>
                        {
                            button.AddMarkupContent(64, "<div style=\"font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 16px;line-height: 140%;text-align: center;\">扫描二维码</div>");
                        }));
                        col.CloseComponent();
                    }));
                    row.CloseComponent();
                }));
                card.CloseComponent();
                card.CloseElement();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(65, "\r\n\r\n");

            // The confirm popup's visibility follows _popupConfirm. Its commit result is routed to
            // PopupConfirm, which releases ShowPopupConfirm's wait.
            builder.OpenComponent<DefaultPopupConfirm>(66);
            builder.AddAttribute(67, "CommitCallback", EventCallback.Factory.Create<bool>(this, PopupConfirm));
            builder.AddAttribute(68, "OnlyConfirm", false);
            builder.AddAttribute(69, "ConfirmText", "确认");
            builder.AddAttribute(70, "Value", _popupConfirm);
            // Lets the popup close itself by writing false back to _popupConfirm. This path does
            // not signal the wait handle.
            builder.AddAttribute(71, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _popupConfirm = value));
            builder.AddAttribute(72, "TitleContent", (RenderFragment)(title =>
            {
                title.AddMarkupContent(73, "<div style=\"text-align: center\"><span style=\"font-family: 'PingFang SC'; font-style: normal; font-weight: 500; font-size: 17px; line-height: 140%; /* identical to box height, or 24px */ text-align: center; /* 中性色/文字 Text/强调-正文标题 */ color: #0A0E11; \">输入设备序列号</span></div>");
            }));
            builder.AddAttribute(74, "ChildContent", (RenderFragment)(content =>
            {
                // Two-way bound to DeviceNo, so the value PopupConfirm validates is whatever was
                // typed when the user confirmed.
                content.OpenComponent<MTextField<string>>(75);
                content.AddAttribute(76, "Outlined", true);
                content.AddAttribute(77, "Value", DeviceNo);
                content.AddAttribute(78, "ValueChanged", EventCallback.Factory.Create<string>(this, value => DeviceNo = value));
                content.AddAttribute(79, "ValueExpression", (Expression<Func<string>>)(() => DeviceNo));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
