/*
 * A Blazor page that lists undispatched packing orders that carry devices, and lets the user pick
 * whole sub-orders or single devices to hand back to the parent. When IsShow turns true,
 * OnParametersSetAsync resets the selection, clears Like and loads the list through
 * GetPackingOrderListAsync. If StartScan is set, San then narrows the list by a scanned tracking
 * code. The two group handlers keep _selectDevices, keys, stringNumbers and
 * _selectPackingSubOrderNos in step, with keys mapping each chosen device to its owning sub-order.
 * Submit reads that shared state to trim the chosen orders and pass them to ValueChange.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;
using TortaBex.Application.Enums;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Web.Rcl.Base;
using Web.Rcl.Service;
using Web.Rcl.Shared;

namespace Web.Rcl.Pages.Workbench.Order;

[Route("/PackingOrderList")]
public partial class PackingOrderList : BusinessAgentComponentBase
{
    [Parameter]
    public bool IsShow { get; set; }
    /// <summary>
    /// 页面开关
    /// </summary>
    private bool _prevIsShow;
    [Parameter]
    public List<string> MaterialNos { get; set; } = new();
    [Parameter]
    public List<string> NotDevice { get; set; } = new();
    [Parameter]
    public EventCallback<List<PackingOrderDetailResponse>> ValueChange { get; set; }
    [Parameter]
    public EventCallback<MouseEventArgs> BackEvent { get; set; }
    /// <summary>
    /// 是否开启扫描
    /// </summary>
    [Parameter]
    public bool StartScan { get; set; }

    /// <summary>
    ///     模糊查询
    /// </summary>
    [Parameter]
    public string Like { get; set; }
    [Parameter]
    public EventCallback<string> LikeChanged { get; set; }
    /// <summary>
    /// 过滤后的装箱单
    /// </summary>
    private List<PackingOrderDetailResponse> _packingOrderListFilted = new();
    private List<PackingOrderDetailResponse> _packingOrderList { get; set; }
    /// <summary>
    /// 选中的装箱单
    /// </summary>
    private List<PackingOrderDetailResponse> _selectPackingOrderList = new();
    /// <summary>
    /// Sub-order numbers currently treated as fully selected; each new group value is compared with
    /// this list by count to tell an addition from a removal.
    /// </summary>
    private List<StringNumber> _selectPackingSubOrderNos = new();
    /// <summary>
    /// The last sub-order selection passed to PackSubListGroupValueChanged, also adjusted when
    /// device picks complete or break a sub-order.
    /// </summary>
    private List<StringNumber> stringNumbers = new();
    private List<StringNumber> _selectDevices = new();
    /// <summary>
    /// Maps each selected device number to the sub-order it came from. It moves together with
    /// _selectDevices, so Submit can recover which orders and sub-orders are involved.
    /// </summary>
    private Dictionary<StringNumber, PackingSubOrderListResponse> keys = new();
    private List<string> _packingOrderNos = new();
    [Inject]
    protected IBarcodeScannerService BarcodeScannerService { get; set; }

    [CascadingParameter]
    private MainLayout MainLayout { get; set; }

    protected override async Task OnParametersSetAsync()
    {
        await base.OnParametersSetAsync();
        //还原参数
        if (_prevIsShow != IsShow)
        {
            // Remembering the last IsShow makes the reset and reload below run only on the switch
            // to visible, not on every parameter update.
            _prevIsShow = IsShow;
            if (IsShow)
            {
                _selectDevices.Clear();
                stringNumbers.Clear();
                _selectPackingSubOrderNos.Clear();
                keys.Clear();
                // Like is cleared and reported to the parent before loading, so the request is not
                // narrowed by an earlier search.
                Like = string.Empty;
                await LikeChanged.InvokeAsync(Like);
                await GetPackingOrderListAsync();
                // Scanning comes after the load because San filters the freshly loaded list.
                if (StartScan)
                {
                    await San();
                }
            }
        }
    }

    /// <summary>
    /// 获取装箱单列表
    /// </summary>
    /// <returns></returns>
    private async Task GetPackingOrderListAsync()
    {
        MainLayout.UpdateOverlay(true);
        try
        {
            _packingOrderListFilted = new();
            // Only the first page of up to 100 undispatched orders is requested; a non-blank Like
            // is URL-escaped and appended as a filter.
            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/PackingOrder/GetPackOrderDetailList?IsDispatch=false&PageIndex=1&PageSize=100";
            url += string.IsNullOrWhiteSpace(Like) ? string.Empty : "&Like=" + Uri.EscapeDataString(Like);
            var pagingResult = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<PagingResult<PackingOrderDetailResponse>>();
            _packingOrderList = pagingResult.Data;
            foreach (var item in _packingOrderList)
            {
                foreach (var userNode in item.PackingSubOrder)
                {
                    // 如果包含，则添加到过滤后的列表中
                    if (userNode.DeviceInfo.Any())
                    {
                        // Orders with no sub-order holding devices are dropped. An order with
                        // several such sub-orders would otherwise be added once per sub-order, so
                        // the PackingOrderNo check keeps one entry per order.
                        if (!_packingOrderListFilted.Select(x => x.PackingOrderNo).Contains(item.PackingOrderNo))
                        {
                            _packingOrderListFilted.Add(item);
                        }
                    }
                }
            }
        }
        catch (Exception e)
        {
            // Any failure in the request or filtering sends the browser back through the JS
            // function backReferrer. The exception is swallowed, so the overlay is still hidden
            // below.
            await Js.InvokeVoidAsync("backReferrer");
        }
        MainLayout.UpdateOverlay(false);
    }
    /// <summary>
    /// 装箱单选中
    /// </summary>
    /// <param name="packingSubOrderNos"></param>
    private void PackSubListGroupValueChanged(List<StringNumber> packingSubOrderNos)
    {
        stringNumbers = packingSubOrderNos;
        //获取减掉的装箱单     
        var exceptPackingSubOrderNos = _selectPackingSubOrderNos.Except(packingSubOrderNos).ToList();
        foreach (var packingOrder in _packingOrderListFilted)
        {
            // The direction is read from the counts. With A selected, a new value [A,B] adds the
            // devices of both A and B, skipping ones already held. Going from [A,B] to [A] removes
            // only the devices of B, the single member of exceptPackingSubOrderNos.
            if (packingSubOrderNos.Count > _selectPackingSubOrderNos.Count)
            {
                //新增装箱单下挂载所有设备
                foreach (var item in packingOrder.PackingSubOrder.Where(x => packingSubOrderNos.Contains(x.PackingSubOrderNo)))
                {
                    foreach (var device in item.DeviceInfo.Select(x => x.DeviceNo).ToList())
                    {
                        if (!_selectDevices.Contains(device))
                        {
                            _selectDevices.Add(device);
                            // The Contains check guards keys.Add, which would throw on a device
                            // already present; both collections receive the device together.
                            keys.Add(device, item);
                        }
                    }
                }
            }
            else
            {
                //减少装箱单 减去装箱单下挂载所有设备
                foreach (var item in packingOrder.PackingSubOrder.Where(x => exceptPackingSubOrderNos.Contains(x.PackingSubOrderNo)))
                {
                    foreach (var device in item.DeviceInfo.Select(x => x.DeviceNo))
                    {
                        if (_selectDevices.Contains(device))
                        {
                            _selectDevices.Remove(device);
                            keys.Remove(device);
                        }
                    }
                }
            }
        }
        // The same count comparison updates _selectPackingSubOrderNos after the devices, so the
        // next call compares against this result.
        if (packingSubOrderNos.Count > _selectPackingSubOrderNos.Count)
        {
            //新增装箱单
            foreach (var item in packingSubOrderNos)
            {
                if (!_selectPackingSubOrderNos.Contains(item))
                {
                    _selectPackingSubOrderNos.Add(item);
                }
            }
        }
        else
        {
            //减少装箱单
            foreach (var item in exceptPackingSubOrderNos)
            {
                _selectPackingSubOrderNos.Remove(item);
            }
        }
    }

    /// <summary>
    /// 返回
    /// </summary>
    /// <returns></returns>
    private async Task BackEventAsync()
    {
        // The filtered list is emptied before the parent's back callback runs.
        _packingOrderListFilted = new();
        if (BackEvent.HasDelegate)
        {
            await BackEvent.InvokeAsync();
        }
    }
    /// <summary>
    /// 扫码
    /// </summary>
    /// <returns></returns>
    private async Task San()
    {
        var result = await BarcodeScannerService.TackQrCode<string>(string.Empty);
        if (!string.IsNullOrEmpty(result))
        {
            string prefix = "http://qrcode.example/index.html#/QRcode/";
            // A scanned value that starts with the fixed QR page address is cut down to the text
            // after it, leaving the tracking code.
            if (result.StartsWith(prefix))
            {
                result = result.Replace(prefix, "");
            }
        }

        var list = _packingOrderListFilted.Where(o => o.TrackingCode == result).ToList();
        // When orders are loaded, the list is replaced by those whose TrackingCode equals the
        // scanned text, possibly none, and Like takes that text. With nothing loaded, a snackbar
        // reports that no device can be dispatched.
        if (_packingOrderListFilted.Any())
        {
            _packingOrderListFilted = list;
            Like = result;
        }
        else
        {
            await PopupService.EnqueueSnackbarAsync("无可派工设备", AlertTypes.Error);
        }
    }

    private void DeviceListGroupValueChanged(List<StringNumber> devices, PackingSubOrderListResponse belong, PackingOrderDetailResponse packingOrder)
    {
        // devices is the full checked set for one sub-order's group. remove collects that
        // sub-order's devices that are no longer checked; the sub-order is looked up in
        // packingOrder by belong's Id.
        var remove = packingOrder.PackingSubOrder.Where(x => x.Id == belong.Id).FirstOrDefault().DeviceInfo.Select(d => (StringNumber)d.DeviceNo).Except(devices).ToList();
        remove.ForEach(d =>
        {
            _selectDevices.Remove(d);
            keys.Remove(d);
        });
        devices.ForEach(d =>
        {
            if (!_selectDevices.Contains(d))
            {
                _selectDevices.Add(d);
            }
            if (!keys.ContainsKey(d))
            {
                keys.Add(d, belong);
            }
        });
        // Example: a sub-order has devices A, B and C. Checking [A,B] gives remove=[C], so the
        // sub-order is unchecked. Checking [A,B,C] gives an empty remove, and the intersection
        // count of 3 equals 3, so the sub-order is added back.
        if (remove.Count() > 0)
        {
            stringNumbers.Remove(belong.PackingSubOrderNo);
            _selectPackingSubOrderNos.Remove(belong.PackingSubOrderNo);
        }
        if (_selectDevices.Intersect(belong.DeviceInfo.Select(x => (StringNumber)x.DeviceNo)).Count() == belong.DeviceInfo.Count())
        {
            stringNumbers.Add(belong.PackingSubOrderNo);
            _selectPackingSubOrderNos.Add(belong.PackingSubOrderNo);
        }
    }

    private async Task Submit()
    {
        // Order and sub-order numbers come from the owners recorded in keys, so only sub-orders
        // with at least one selected device survive.
        IEnumerable<string> PackingOrderNos = keys.Select(x => x.Value).Select(x => x.PackingOrderNo).Distinct();
        IEnumerable<string> PackingSubOrderNos = keys.Select(x => x.Value).Select(x => x.PackingSubOrderNo).Distinct(); ;
        _selectPackingOrderList = _packingOrderListFilted.Where(x => PackingOrderNos.Contains(x.PackingOrderNo)).ToList();
        foreach (var packingOrder in _selectPackingOrderList)
        {
            // The selected objects are the same ones held in _packingOrderListFilted, so replacing
            // their sub-order and device lists trims those entries too.
            packingOrder.PackingSubOrder = packingOrder.PackingSubOrder.Where(x => PackingSubOrderNos.Contains(x.PackingSubOrderNo)).ToList();
            foreach (var child in packingOrder.PackingSubOrder)
            {
                child.DeviceInfo = child.DeviceInfo.Where(x => _selectDevices.Contains(x.DeviceNo)).ToList();
            }
        }
        // The trimmed orders reach the parent only if it supplied a ValueChange handler.
        if (ValueChange.HasDelegate)
        {
            await ValueChange.InvokeAsync(_selectPackingOrderList);
        }
    }

}
