/*
 * Scans for nearby Bluetooth devices when the page first renders and lists those whose advertised
 * name starts with the prefix configured for the selected material number, each as a card that
 * navigates onward when tapped. The first render checks permission and starts the scan, which
 * fills DeviceNameList, swaps the image class and re-renders through StateHasChanged. A help
 * button opens a confirm popup. ShowPopupConfirm parks a thread-pool thread on an auto-reset wait
 * handle until PopupConfirm, run by the popup's commit callback, signals it; a true answer repeats
 * the scan. When Bluetooth is reported disabled, a flag shows the NotTurnOnBluetooth component
 * instead.
 */
using BlazorComponent;
using Masa.Blazor;
using Masa.Blazor.Maui.Plugin.Bluetooth;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Maui.ApplicationModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Web.Rcl.Base;
using Web.Rcl;
using Web.Rcl.Extension;

namespace MauiAppAgent.Pages.Device;

public class SearchBluetooth : BusinessAgentComponentBase
{
    /// <summary>
    /// Picks the route used by NavigateNext and is passed on unchanged to NotTurnOnBluetooth.
    /// </summary>
    [Parameter]
    public bool IsReplace { get; set; }
    /// <summary>
    /// Selects the product whose BlueNamePrefix filters scan results; ScanForDevicesAsync looks it
    /// up with First, so a value missing from the product list throws InvalidOperationException.
    /// </summary>
    [Parameter]
    public string MaterialNo { get; set; }

    /// <summary>
    /// Bound two-way to the progress MDialog through Value and ValueChanged.
    /// </summary>
    private bool _progressDialog;
    /// <summary>
    /// Drives the Value of DefaultPopupConfirm; ShowPopupConfirm raises it before waiting and
    /// lowers it once the wait ends.
    /// </summary>
    private bool _popupConfirm;

    /// <summary>
    /// Reset to false before every wait so an answer from an earlier popup is never returned.
    /// </summary>
    private bool _userConfirmed;
    /// <summary>
    /// Shows NotTurnOnBluetooth while true; set only when the scan finds Bluetooth disabled and
    /// cleared only through that component's ValueChanged.
    /// </summary>
    private bool _bluetoothOff;

    /// <summary>
    /// 使用等待/通知机制的单线程方案
    /// </summary>
    private readonly EventWaitHandle _eventWaitHandle = new EventWaitHandle(false, EventResetMode.AutoReset);
    /// <summary>
    /// Starts as "xin" so the image already carries the class on the first render, before any scan
    /// begins.
    /// </summary>
    private string _imgClass = "xin";

    /// <summary>
    /// 搜索到的设备列表
    /// </summary>
    private List<string>? DeviceNameList { get; set; } = new List<string>();

    /// <summary>
    /// Taken once per component instance and appended as the v= query of every product image URL,
    /// so every render of this instance requests the same URLs while a new instance requests new
    /// ones.
    /// </summary>
    private long _timeStamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds();


    /// <summary>
    /// Only the first render checks permission and scans; later renders caused by the scan's own
    /// StateHasChanged calls skip this branch, so the scan does not retrigger itself.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            var status = await MasaMauiBluetoothService.CheckAndRequestBluetoothPermission();
            // Any status other than Granted shows the error snackbar and no scan runs.
            if (status == PermissionStatus.Granted)
            {
                await ScanForDevicesAsync();
            }
            else
            {
                await PopupService.EnqueueSnackbarAsync("请开启蓝牙！", AlertTypes.Error);
            }
        }
        await base.OnAfterRenderAsync(firstRender);
    }


    /// <summary>
    /// When Bluetooth is off, asks for it to be turned on (NotTurnOnBluetooth). While a scan runs,
    /// the image carries the "xin" class, and the class is cleared once results are in.
    /// </summary>
    private async Task ScanForDevicesAsync()
    {
        // Runs on every scan, including retries started from the help popup.
        MasaMauiBluetoothService.Initialize();
        if (MasaMauiBluetoothService.IsEnabled())
        {
            _imgClass = "xin";
            // Re-renders before the awaited scan so the class is visible while the scan is
            // running.
            await InvokeAsync(StateHasChanged);
            var bluetoothDeviceList = await MasaMauiBluetoothService.ScanForDevicesAsync();
            // First throws if no product has this MaterialNo.
            var prefix = AppSettings.ProductOption.ProductList.First(o => o.MaterialNo == MaterialNo).BlueNamePrefix;
            // Drops null or empty names, keeps names starting with the prefix (culture-sensitive
            // StartsWith) and removes duplicates; for prefix "ABC" and names "ABC1", "ABC1",
            // "XYZ9", null the list becomes ["ABC1"]. Each scan replaces the list rather than
            // appending to it.
            DeviceNameList = bluetoothDeviceList.Where(o => !string.IsNullOrEmpty(o.LocalName) && o.LocalName.StartsWith(prefix)).Select(o => o.LocalName).Distinct().ToList();
            _imgClass = "";
            await InvokeAsync(StateHasChanged);
        }
        else
        {
            // No scan happens here, so DeviceNameList keeps whatever an earlier scan found.
            _bluetoothOff = true;
            await InvokeAsync(StateHasChanged);
        }
    }

    /// <summary>
    /// With IsReplace true the route is /FilterActivate/{deviceName}/ followed by Guid.Empty;
    /// otherwise the bool is interpolated as text, so "ABC1" gives "/InstallationSheet/ABC1/False".
    /// forceLoad false keeps navigation inside the app.
    /// </summary>
    private void NavigateNext(string deviceName)
    {
        Navigation.MauiNavigateTo(IsReplace ? $"/FilterActivate/{deviceName}/{Guid.Empty}" : $"/InstallationSheet/{deviceName}/{false}", forceLoad: false);
    }

    /// <summary>
    /// Bound to the help button; scans again only when the popup answer is true.
    /// </summary>
    private async Task CheckRetryAsync()
    {
        var flag = await ShowPopupConfirm();
        if (flag)
        {
            await ScanForDevicesAsync();
        }
    }

    /// <summary>
    /// Setting the flag and then awaiting lets the event handler yield, and Blazor renders at that
    /// yield, so the popup appears. Waiting on a thread-pool thread keeps the renderer free to show
    /// the popup and deliver PopupConfirm; a blocking wait here would stall both. When the handler
    /// completes, Blazor renders again and the popup closes.
    /// </summary>
    private async Task<bool> ShowPopupConfirm()
    {
        _popupConfirm = true;
        _userConfirmed = false;
        await Task.Run(() => _eventWaitHandle.WaitOne());
        _popupConfirm = false;
        return _userConfirmed;
    }

    /// <summary>
    /// Set releases the one waiting thread, and the AutoReset mode returns the handle to
    /// unsignalled so the next ShowPopupConfirm waits again.
    /// </summary>
    private void PopupConfirm(bool result)
    {
        _eventWaitHandle.Set();
        _userConfirmed = result;
    }

    /// <summary>
    /// Markup is built by hand. The integer after each call is a sequence number that Blazor uses
    /// to match frames between renders, so each must stay a fixed literal tied to its position in
    /// the code.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MRow>(0);
        builder.AddComponentParameter(1, "Align", (StringEnum<AlignTypes>)AlignTypes.End);
        builder.AddComponentParameter(2, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.Center);
        builder.AddComponentParameter(3, "Class", "mb-4 mt-1 elevation-0");
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(rowBuilder =>
        {
            rowBuilder.OpenElement(5, "div");
            rowBuilder.AddAttribute(6, "class", "text-center");
            rowBuilder.AddAttribute(7, "style", "width:70%");

            rowBuilder.OpenComponent<MCol>(9);
            rowBuilder.AddComponentParameter(10, "Cols", (StringNumber)12);
            rowBuilder.AddComponentParameter(11, "Style", "height: 300px;");
            rowBuilder.AddAttribute(12, "ChildContent", (RenderFragment)(colBuilder =>
            {
                colBuilder.OpenComponent<MImage>(13);
                colBuilder.AddComponentParameter(14, "Eager", true);
                // Reads _imgClass on each render, so a change to it shows after the next
                // StateHasChanged.
                colBuilder.AddComponentParameter(15, "Class", _imgClass);
                colBuilder.AddComponentParameter(16, "Style", "padding: 2rem;");
                colBuilder.AddComponentParameter(17, "Height", (StringNumber)250);
                colBuilder.AddComponentParameter(18, "Width", (StringNumber)250);
                colBuilder.AddComponentParameter(19, "Src", "_content/Web.Rcl/image/Frame4452@3x.png");
                colBuilder.CloseComponent();
            }));
            rowBuilder.CloseComponent();

            rowBuilder.OpenComponent<MCol>(21);
            rowBuilder.AddComponentParameter(22, "Cols", (StringNumber)12);
            rowBuilder.AddAttribute(23, "ChildContent", (RenderFragment)(colBuilder =>
            {
                colBuilder.AddMarkupContent(24, "<span style=\"font-family: 'PingFang SC'; font-style: normal; font-weight: 500; font-size: 14px; line-height: 20px; color: #1B2559;\">正在通过手机蓝牙查找附近的设备</span>");
                colBuilder.OpenComponent<MSpacer>(25);
                colBuilder.CloseComponent();
                colBuilder.OpenComponent<MButton>(27);
                colBuilder.AddComponentParameter(28, "Large", true);
                colBuilder.AddComponentParameter(29, "Text", true);
                // Opens the help popup through CheckRetryAsync and may start a rescan.
                colBuilder.AddComponentParameter(30, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CheckRetryAsync));
                colBuilder.AddComponentParameter(31, "Style", "font-family: 'PingFang SC'; font-style: normal; font-weight: 500; font-size: 17px; text-align: center; color: #37A7FF;");
                colBuilder.AddAttribute(32, "ChildContent", (RenderFragment)(buttonBuilder =>
                {
                    buttonBuilder.AddContent(33, "查找不到设备怎么办？");
                }));
                colBuilder.CloseComponent();
            }));
            rowBuilder.CloseComponent();
            rowBuilder.CloseElement();

            // The count heading and the device cards appear only once the list has at least one
            // name.
            if (DeviceNameList != null && DeviceNameList.Any())
            {
                rowBuilder.OpenComponent<MCol>(34);
                rowBuilder.AddComponentParameter(35, "Cols", (StringNumber)8);
                rowBuilder.AddComponentParameter(36, "Offset", (StringNumber)2);
                rowBuilder.AddAttribute(37, "ChildContent", (RenderFragment)(colBuilder =>
                {
                    colBuilder.OpenComponent<MImage>(38);
                    colBuilder.AddComponentParameter(39, "Eager", true);
                    colBuilder.AddComponentParameter(40, "Style", "width: 1rem;height: 1rem;float:left");
                    colBuilder.AddComponentParameter(41, "Src", "_content/Web.Rcl/image/dui.svg");
                    colBuilder.CloseComponent();
                    colBuilder.OpenElement(43, "span");
                    colBuilder.AddAttribute(44, "style", "font-family: 'PingFang SC'; float: left; font-style: normal; font-weight: 500; font-size: 15px; line-height: 21px; text-align: center; color: #1B2559;");
                    colBuilder.AddMarkupContent(46, "已发现 ");
                    // Shows the number of distinct matching names, since duplicates were removed
                    // in ScanForDevicesAsync.
                    colBuilder.AddContent(47, DeviceNameList.Count);
                    colBuilder.AddMarkupContent(48, " 个设备");
                    colBuilder.CloseElement();
                }));
                rowBuilder.CloseComponent();

                // Every card reuses the same sequence numbers without keys, so Blazor matches
                // cards between renders by their order in the list.
                foreach (var deviceName in DeviceNameList)
                {
                    // The product is found from the device name's first three characters, not from
                    // MaterialNo: "ABC1" looks up prefix "ABC". Substring throws for names shorter
                    // than three characters, and First throws when no product has that exact
                    // prefix.
                    var product = AppSettings.ProductOption.ProductList.First(o => o.BlueNamePrefix == deviceName.Substring(0, 3));
                    // Builds the image URL from the CDN base, the matched product's MaterialNo and
                    // the per-instance timestamp.
                    var img = $"{AppSettings.MaterialNoCdn}/Business/MaterialNo/{product.MaterialNo}/SearchBluetoothImg.png?v={_timeStamp}";
                    var saleName = product.SalesName;

                    rowBuilder.OpenComponent<MCol>(49);
                    rowBuilder.AddComponentParameter(50, "Cols", (StringNumber)8);
                    rowBuilder.AddComponentParameter(51, "Offset", (StringNumber)2);
                    rowBuilder.AddAttribute(52, "ChildContent", (RenderFragment)(colBuilder =>
                    {
                        colBuilder.OpenComponent<MCard>(53);
                        colBuilder.AddComponentParameter(54, "Outlined", true);
                        // The foreach variable is a fresh variable on each pass, so each card's
                        // callback navigates with its own device name.
                        colBuilder.AddComponentParameter(55, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => NavigateNext(deviceName)));
                        colBuilder.AddComponentParameter(56, "Width", (StringNumber)165);
                        colBuilder.AddComponentParameter(57, "Elevation", (StringNumber)0);
                        colBuilder.AddAttribute(58, "ChildContent", (RenderFragment)(cardBuilder =>
                        {
                            cardBuilder.OpenElement(59, "div");
                            cardBuilder.OpenComponent<MImage>(61);
                            cardBuilder.AddComponentParameter(62, "Eager", true);
                            cardBuilder.AddComponentParameter(63, "Src", img);
                            cardBuilder.AddComponentParameter(64, "Height", (StringNumber)165);
                            cardBuilder.AddComponentParameter(65, "Width", (StringNumber)165);
                            cardBuilder.AddComponentParameter(66, "Contain", true);
                            cardBuilder.CloseComponent();
                            cardBuilder.CloseElement();

                            cardBuilder.OpenElement(68, "div");
                            cardBuilder.AddAttribute(69, "style", "display: flex;flex-direction: column; -o-justify-content: center; -webkit-justify-content: center; justify-content: center; padding: 0px 10px;");
                            cardBuilder.OpenElement(71, "div");
                            cardBuilder.AddAttribute(72, "style", "text-align: center");
                            cardBuilder.OpenElement(74, "span");
                            cardBuilder.AddAttribute(75, "style", "font-family: 'PingFang SC'; font-style: normal; font-weight: 500; font-size: 12px; line-height: 140%; color: #0A0E11");
                            cardBuilder.AddContent(77, saleName);
                            cardBuilder.CloseElement();
                            cardBuilder.CloseElement();
                            cardBuilder.OpenElement(79, "div");
                            cardBuilder.AddAttribute(80, "style", "text-align: center");
                            cardBuilder.OpenElement(82, "span");
                            cardBuilder.AddAttribute(83, "style", "font-family: 'PingFang SC'; font-style: normal; font-weight: 400; font-size: 10px; line-height: 140%; color: #7D7E80;");
                            cardBuilder.AddMarkupContent(85, "序列号 ");
                            cardBuilder.AddContent(86, deviceName);
                            cardBuilder.CloseElement();
                            cardBuilder.CloseElement();
                            cardBuilder.CloseElement();
                        }));
                        colBuilder.CloseComponent();
                    }));
                    rowBuilder.CloseComponent();
                }
            }
        }));
        builder.CloseComponent();

        builder.OpenElement(88, "div");
        builder.AddAttribute(89, "class", "text-center");
        builder.OpenComponent<MDialog>(91);
        builder.AddComponentParameter(92, "Persistent", true);
        builder.AddComponentParameter(93, "Width", (StringNumber)300);
        // Two-way binding; ValueChanged writes back to the field when the dialog changes its own
        // state.
        builder.AddComponentParameter(94, "Value", _progressDialog);
        builder.AddComponentParameter(95, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _progressDialog = value));
        builder.AddAttribute(96, "ChildContent", (RenderFragment)(dialogBuilder =>
        {
            dialogBuilder.OpenComponent<MCard>(97);
            dialogBuilder.AddComponentParameter(98, "Outlined", true);
            dialogBuilder.AddComponentParameter(99, "Color", "#FE3B1F");
            dialogBuilder.AddComponentParameter(100, "Dark", true);
            dialogBuilder.AddComponentParameter(101, "Elevation", (StringNumber)0);
            dialogBuilder.AddAttribute(102, "ChildContent", (RenderFragment)(cardBuilder =>
            {
                cardBuilder.OpenComponent<MCardText>(103);
                cardBuilder.AddAttribute(104, "ChildContent", (RenderFragment)(textBuilder =>
                {
                    textBuilder.AddContent(105, "蓝牙搜索中");
                    textBuilder.OpenComponent<MProgressLinear>(106);
                    textBuilder.AddComponentParameter(107, "Indeterminate", true);
                    textBuilder.AddComponentParameter(108, "Color", "white");
                    textBuilder.AddComponentParameter(109, "Class", "mb-0");
                    textBuilder.CloseComponent();
                }));
                cardBuilder.CloseComponent();
            }));
            dialogBuilder.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();

        builder.OpenComponent<DefaultPopupConfirm>(111);
        builder.AddComponentParameter(112, "ConfirmText", "重试");
        // The popup's commit answer reaches PopupConfirm, which releases the wait in
        // ShowPopupConfirm.
        builder.AddComponentParameter(113, "CommitCallback", EventCallback.Factory.Create<bool>(this, PopupConfirm));
        builder.AddComponentParameter(114, "Value", _popupConfirm);
        // Closing the popup from inside writes false back, keeping the field in step with what is
        // shown.
        builder.AddComponentParameter(115, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _popupConfirm = value));
        builder.AddAttribute(116, "TitleContent", (RenderFragment)(titleBuilder =>
        {
            titleBuilder.AddMarkupContent(117, "<span style=\"float: left; font-family: 'PingFang SC'; font-style: normal; font-weight: 400; font-size: 17px; color: #0A0E11;\">查找不到设备怎么办？</span>");
        }));
        builder.AddAttribute(118, "ChildContent", (RenderFragment)(contentBuilder =>
        {
            contentBuilder.AddMarkupContent(119, "<div style=\"font-family: 'PingFang SC'; font-style: normal; font-weight: 400; font-size: 14px; line-height: 140%; color: #7D7E80;\">1.请确认设备已开机<br>2.请稍微靠近蓝牙设备<br>3.请确保手机蓝牙已开启<br>4.请确保手机定位已开启</div>");
            contentBuilder.OpenComponent<MRow>(120);
            contentBuilder.AddComponentParameter(121, "Align", (StringEnum<AlignTypes>)AlignTypes.End);
            contentBuilder.AddComponentParameter(122, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.Center);
            contentBuilder.AddAttribute(123, "ChildContent", (RenderFragment)(rowBuilder =>
            {
                rowBuilder.OpenComponent<MCol>(124);
                rowBuilder.AddComponentParameter(125, "Cols", (StringNumber)12);
                rowBuilder.AddAttribute(126, "ChildContent", (RenderFragment)(colBuilder =>
                {
                    colBuilder.AddMarkupContent(127, "<span style=\"font-family: 'PingFang SC'; font-style: normal; font-weight: 400; font-size: 14px; line-height: 140%; text-align: center; color: #7D7E80;\"></span>");
                }));
                rowBuilder.CloseComponent();
            }));
            contentBuilder.CloseComponent();
        }));
        builder.CloseComponent();
        // Shown while _bluetoothOff is true and given the same IsReplace and MaterialNo; its
        // sequence numbers start at 400, apart from the rest of the tree.
        builder.OpenComponent<Web.Rcl.Pages.DeviceActivation.NotTurnOnBluetooth>(400);
        builder.AddComponentParameter(401, "Value", _bluetoothOff);
        builder.AddComponentParameter(402, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _bluetoothOff = value));
        builder.AddComponentParameter(403, "IsReplace", IsReplace);
        builder.AddComponentParameter(404, "MaterialNo", MaterialNo);
        builder.CloseComponent();
    }
}
