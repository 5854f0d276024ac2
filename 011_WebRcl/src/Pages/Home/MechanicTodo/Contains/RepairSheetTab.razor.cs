/*
 * Loads repair sheets for the signed-in agent from the mechanic API when the component
 * initializes, then renders them as Masa.Blazor cards, or an empty-state image when there are
 * none. OnInitializedAsync calls PagingAsync, which replaces _dataList. BuildRenderTree reads that
 * list through RenderSheetList, which builds one card per sheet with RenderSheet. RenderSheet
 * assembles its rows from AddListItem, LabeledRow, CaptionRow and RenderSpan. A fixed button opens
 * the repair sheet form, and tapping a serial number opens the form for that device; every
 * timestamp goes through ToLocal before it is formatted.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TortaBex.Application.Dto.AfterSales.Request;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Dto;
using BlazorComponent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Extension;
using Flurl.Http;

namespace Web.Rcl.Pages.Home.MechanicTodo.Contains;

/// <summary>
/// 维修 - tab页-维修单
/// </summary>
public class RepairSheetTab : BusinessAgentComponentBase
{
    #region 字段
    /// <summary>
    /// Only PageIndex and PageSize are read from this object, into PagingAsync's query string;
    /// nothing in this class changes them, so the type's defaults choose the page that is fetched.
    /// </summary>
    private InstallSheetPagingRequest _searchOptions = new InstallSheetPagingRequest();

    /// <summary>
    /// 维修单数据
    /// </summary>
    List<RepairSheetPagingResponse> _dataList = new List<RepairSheetPagingResponse>();

    /// <summary>
    /// 样式隔离标识
    /// </summary>
    private const string CssScope = "b-mrd89qxahs";

    /// <summary>
    /// 标题标签样式
    /// </summary>
    private const string CaptionStyle = "word-break: keep-all;font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;display: flex;align-items: center;color: #4C4E54;";

    /// <summary>
    /// 内容标签样式
    /// </summary>
    private const string ValueStyle = "text-align: end;font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;color: #A2A4AA;";
    #endregion

    #region 生命周期函数
    /// <summary>
    /// 在组件被初始化时执行的异步方法
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        // _dataList starts as an empty list, so if this request does not finish synchronously,
        // Blazor's first render shows the empty state and the cards appear on the re-render after
        // the await.
        await PagingAsync();
        await base.OnInitializedAsync();
    }
    #endregion

    #region 方法
    /// <summary>
    /// 导航到提交维修单
    /// </summary>
    /// <param name="args"></param>
    private void NavigateToInstall(MouseEventArgs args)
    {
        Navigation.MauiNavigateTo("/mechanicTodo/RepairSheetFrom", false);
    }

    /// <summary>
    /// 跳转到确认维修单
    /// </summary>
    /// <param name="deviceNo"></param>
    private void ToRepairSheetFrom(string deviceNo)
    {
        // Used as the serial-number row's click handler, so the device number becomes the last
        // route segment.
        Navigation.MauiNavigateTo("/mechanicTodo/RepairSheetFrom/" + deviceNo, false);
    }

    /// <summary>
    /// 转换设备字典
    /// </summary>
    /// <param name="model"></param>
    /// <returns></returns>
    private Dictionary<string, List<InstallSheetDetailsDeviceResponse>> ToDeviceDic(List<InstallSheetDetailsDeviceResponse> model)
    {
        // Groups devices by ProductName and keeps input order inside each group, e.g. [A1, B1, A2]
        // becomes {A: [A1, A2], B: [B1]}; ProductName must not be null, because Dictionary keys
        // reject null.
        Dictionary<string, List<InstallSheetDetailsDeviceResponse>> deviceDic = new Dictionary<string, List<InstallSheetDetailsDeviceResponse>>();

        foreach (var device in model)
        {
            if (!deviceDic.ContainsKey(device.ProductName))
            {
                deviceDic.Add(device.ProductName, new List<InstallSheetDetailsDeviceResponse>() { device });
            }
            else
            {
                deviceDic[device.ProductName].Add(device);
            }
        }
        return deviceDic;
    }

    /// <summary>
    /// 分页
    /// </summary>
    /// <returns></returns>
    private async Task PagingAsync()
    {
        // Paging values are written straight into the query string against the configured base
        // URL.
        var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Mechanic/RepairSheetList?pageIndex={_searchOptions.PageIndex}&pageSize={_searchOptions.PageSize}";
        var token = await GetTokenAsync();
        // Flurl throws on a non-success status or unreadable JSON, so a failure leaves _dataList
        // unchanged and propagates out of OnInitializedAsync.
        PagingResult<RepairSheetPagingResponse> responseData = await url.WithOAuthBearerToken(token).GetJsonAsync<PagingResult<RepairSheetPagingResponse>>();
        // Data may be null; RenderSheetList treats null like an empty list.
        _dataList = responseData.Data;
    }

    /// <summary>
    /// 转换为本地时间
    /// </summary>
    /// <param name="time"></param>
    /// <returns></returns>
    private static DateTime ToLocal(DateTime time)
    {
        // Treats the input as UTC and adds only the whole-hour part of the current local offset,
        // e.g. 02:15 with +08:00 gives 10:15, while +05:30 adds just 5 hours; the offset is taken
        // for now, not for the given time, and DateTime.Kind is ignored.
        return time.AddHours(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).Hours);
    }
    #endregion

    #region 渲染
    /// <summary>
    /// 构建页面
    /// </summary>
    /// <param name="builder"></param>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers only need to be unique within one builder, so each nested lambda
        // restarts at 0.
        builder.OpenComponent<MContainer>(0);
        builder.AddAttribute(1, "Style", "background-color:#F7F8FA;height: inherit;");
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(container =>
        {
            container.OpenComponent<MRow>(0);
            container.AddAttribute(1, "Dense", true);
            container.AddAttribute(2, "ChildContent", (RenderFragment)RenderSheetList);
            container.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<FabTransition>(3);
        // Passes the enum's default member as the nullable Mode parameter type the component
        // expects.
        builder.AddAttribute(4, "Mode", (TransitionMode?)default(TransitionMode));
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(transition =>
        {
            transition.OpenComponent<MButton>(0);
            // left: calc(50% - 45%) resolves to 5%, so the 90%-wide button leaves equal 5% margins
            // and stays 72px above the bottom edge.
            transition.AddAttribute(1, "Style", "position: fixed;left: calc(50% - 45%);bottom: 72px;width: 90%;height: 44px");
            transition.AddAttribute(2, "Rounded", true);
            transition.AddAttribute(3, "Color", "#FE3B1F");
            transition.AddAttribute(4, "Dark", true);
            // Creating the callback with this as receiver makes the component re-render after the
            // click.
            transition.AddAttribute(5, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, NavigateToInstall));
            transition.AddAttribute(6, "ChildContent", (RenderFragment)(button => button.AddContent(0, "提交维修单")));
            transition.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// 维修单列表，无数据时显示空状态
    /// </summary>
    /// <param name="builder"></param>
    private void RenderSheetList(RenderTreeBuilder builder)
    {
        // Null and empty lists both fall through to the empty-state branch.
        if (_dataList != null && _dataList.Count > 0)
        {
            for (int index = 0; index < _dataList.Count; index++)
            {
                // item and last are declared inside the loop body so each closure captures its own
                // copy; capturing the shared loop variable index would make every deferred
                // fragment see its final value.
                var item = _dataList[index];
                // Only the last card gets the mb-10 bottom margin class.
                var last = index == _dataList.Count - 1;
                // Every card reuses sequence 0 and no key is set, so the diff matches cards to
                // sheets by position.
                builder.OpenComponent<MCol>(0);
                builder.AddAttribute(1, "Cols", (StringNumber)12);
                builder.AddAttribute(2, "ChildContent", (RenderFragment)(col =>
                {
                    col.OpenComponent<MCard>(0);
                    col.AddAttribute(1, "Class", "overflow-auto rounded-2 " + (last ? "mb-10" : ""));
                    col.AddAttribute(2, "Elevation", (StringNumber)0);
                    col.AddAttribute(3, "Color", "#FFFFFF");
                    col.AddAttribute(4, "ChildContent", (RenderFragment)(card =>
                    {
                        card.OpenComponent<MList>(0);
                        card.AddAttribute(1, "Dense", true);
                        card.AddAttribute(2, "ChildContent", RenderSheet(item));
                        card.CloseComponent();
                    }));
                    col.CloseComponent();
                }));
                builder.CloseComponent();
            }
            // Returning here keeps the empty state out of the tree whenever sheets exist.
            return;
        }

        // Sequences 3 to 5 differ from the list branch's 0 to 2, so the diff treats switching
        // between the branches as a structural change.
        builder.OpenComponent<MCol>(3);
        builder.AddAttribute(4, "Cols", (StringNumber)12);
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(col =>
        {
            col.OpenElement(0, "div");
            col.AddAttribute(1, "style", "text-align: -webkit-center;margin-top: 100px;margin-bottom: 150px;");
            // A name-only attribute matching the CSS isolation scope, so rules from the
            // component's isolated stylesheet also reach these hand-built elements.
            col.AddAttribute(2, CssScope);
            col.OpenElement(3, "div");
            col.AddAttribute(4, CssScope);
            col.OpenComponent<MImage>(5);
            col.AddAttribute(6, "Eager", true);
            col.AddAttribute(7, "Contain", true);
            col.AddAttribute(8, "Width", (StringNumber)228);
            col.AddAttribute(9, "Height", (StringNumber)261);
            col.AddAttribute(10, "Src", "_content/Web.Rcl/image/device_hasNo.png");
            col.CloseComponent();
            col.CloseElement();
            col.OpenElement(11, "div");
            col.AddAttribute(12, "style", "color: #7D7E80;font-size: 14px;");
            col.AddAttribute(13, CssScope);
            col.AddContent(14, "暂无维修待办事项");
            col.CloseElement();
            col.CloseElement();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// 单个维修单卡片内容
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    private RenderFragment RenderSheet(RepairSheetPagingResponse item) => list =>
    {
        // The alarm row and its divider appear only when AlarmName has non-blank text.
        if (!string.IsNullOrWhiteSpace(item.AlarmName))
        {
            AddListItem(list, 0, RenderAlarm(item));
            list.OpenComponent<MDivider>(1);
            list.AddAttribute(2, "Center", true);
            list.AddAttribute(3, "Class", "ml-4 mr-4");
            list.CloseComponent();
        }

        // Each row gets its own outer sequence (4 to 10); AddListItem opens a region, so the inner
        // numbering can restart for every row.
        AddListItem(list, 4, LabeledRow("报修单号", null,
            value => RenderSpan(value, "context", item.RepairSheetNo)));

        // Only this row fixes the value column at 8 of 12; the others pass null and leave Cols
        // unset.
        AddListItem(list, 5, LabeledRow("报修时间", 8,
            value => RenderSpan(value, "context", ToLocal(item.CreationTime).ToString("yyyy/MM/dd HH:mm"))));

        // Shows the start and end dates joined by "~", each shifted by ToLocal first.
        AddListItem(list, 6, LabeledRow("预约日期", null,
            value => RenderSpan(value, "context",
                ToLocal(item.StartInstallTime).ToString("yyyy/MM/dd") + "~" + ToLocal(item.EndInstallTime).ToString("yyyy/MM/dd"))));

        AddListItem(list, 7, LabeledRow("产品名称", null,
            value => RenderSpan(value, "context", item.ProductName)));

        // The anchor has no href; the navigation comes from the onClick passed to AddListItem, so
        // the whole list item is tappable.
        AddListItem(list, 8, LabeledRow("序列号", null, value =>
        {
            value.OpenElement(0, "a");
            value.AddAttribute(1, "class", "context");
            value.AddAttribute(2, "style", "color:#106ebe");
            value.AddAttribute(3, CssScope);
            value.AddContent(4, item.DeviceNo);
            value.CloseElement();
        }), () => ToRepairSheetFrom(item.DeviceNo));

        AddListItem(list, 9, CaptionRow("地址", value =>
        {
            // The address parts are written back to back with no separator.
            value.AddContent(0, item.Province);
            value.AddContent(1, item.City);
            value.AddContent(2, item.District);
            value.AddContent(3, item.Address);
        }));

        AddListItem(list, 10, CaptionRow("备注", value => value.AddContent(0, item.Remark)));
    };

    /// <summary>
    /// 告警信息行
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    private RenderFragment RenderAlarm(RepairSheetPagingResponse item) => builder =>
    {
        // The title shows AlarmName, and the subtitle shows a chip with the text from
        // AlarmLevel.GetDescription().Description.
        builder.OpenComponent<MListItemContent>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MListItemTitle>(0);
            content.AddAttribute(1, "ChildContent", (RenderFragment)(title => RenderSpan(title, "title", item.AlarmName)));
            content.CloseComponent();
            content.OpenComponent<MListItemSubtitle>(2);
            content.AddAttribute(3, "ChildContent", (RenderFragment)(subtitle =>
            {
                subtitle.OpenComponent<MChip>(0);
                subtitle.AddAttribute(1, "Color", "primary");
                subtitle.AddAttribute(2, "XSmall", true);
                subtitle.AddAttribute(3, "ChildContent", (RenderFragment)(chip => chip.AddContent(0, item.AlarmLevel.GetDescription().Description)));
                subtitle.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();

        // The alarm time sits in the item's action slot at the right of the row.
        builder.OpenComponent<MListItemAction>(2);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(action =>
            RenderSpan(action, "title-time", ToLocal(item.AlarmCreationTime).ToString("yyyy/MM/dd HH:mm"))));
        builder.CloseComponent();
    };

    /// <summary>
    /// 添加列表项
    /// </summary>
    /// <param name="builder"></param>
    /// <param name="sequence"></param>
    /// <param name="content"></param>
    /// <param name="onClick"></param>
    private void AddListItem(RenderTreeBuilder builder, int sequence, RenderFragment content, Action onClick = null)
    {
        // The region gives every call its own sequence scope, so the fixed inner numbers 0 to 3
        // never clash between several list items in one builder.
        builder.OpenRegion(sequence);
        builder.OpenComponent<MListItem>(0);
        builder.AddAttribute(1, "Dense", true);
        // Without a handler, sequence 2 is skipped, which is allowed because sequences only need
        // to increase.
        if (onClick != null)
        {
            builder.AddAttribute(2, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
        }
        builder.AddAttribute(3, "ChildContent", content);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// 标签 + 内容的一行
    /// </summary>
    /// <param name="label"></param>
    /// <param name="valueCols"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    private static RenderFragment LabeledRow(string label, StringNumber valueCols, RenderFragment value) => builder =>
    {
        // The label column takes 4 of 12 grid columns; the value column follows.
        builder.OpenComponent<MListItemContent>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MRow>(0);
            content.AddAttribute(1, "ChildContent", (RenderFragment)(row =>
            {
                row.OpenComponent<MCol>(0);
                row.AddAttribute(1, "Cols", (StringNumber)4);
                row.AddAttribute(2, "Class", "pr-0");
                row.AddAttribute(3, "ChildContent", (RenderFragment)(col => RenderSpan(col, "lable", label)));
                row.CloseComponent();
                row.OpenComponent<MCol>(4);
                // A null width leaves Cols unset.
                if (valueCols != null)
                {
                    row.AddAttribute(5, "Cols", valueCols);
                }
                row.AddAttribute(6, "Class", "list-context");
                row.AddAttribute(7, "ChildContent", value);
                row.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    };

    /// <summary>
    /// 左侧标题、右侧内容的一行
    /// </summary>
    /// <param name="caption"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    private static RenderFragment CaptionRow(string caption, RenderFragment value) => builder =>
    {
        // The caption goes in the content slot and the value in the action slot, unlike
        // LabeledRow's two grid columns.
        builder.OpenComponent<MListItemContent>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MLabel>(0);
            content.AddAttribute(1, "Color", "#4C4E54");
            content.AddAttribute(2, "Style", CaptionStyle);
            content.AddAttribute(3, "ChildContent", (RenderFragment)(label => label.AddContent(0, caption)));
            content.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MListItemAction>(2);
        // Widens the action slot to 82% and right-aligns it, so long values such as addresses and
        // remarks wrap on the right.
        builder.AddAttribute(3, "Style", "text-align:end;width: 82%;justify-content: end;");
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(action =>
        {
            action.OpenComponent<MLabel>(0);
            action.AddAttribute(1, "Style", ValueStyle);
            action.AddAttribute(2, "ChildContent", value);
            action.CloseComponent();
        }));
        builder.CloseComponent();
    };

    /// <summary>
    /// 输出带样式的文本
    /// </summary>
    /// <param name="builder"></param>
    /// <param name="cssClass"></param>
    /// <param name="text"></param>
    private static void RenderSpan(RenderTreeBuilder builder, string cssClass, object text)
    {
        // Text is typed as object so strings, and values that render through their string form,
        // share one helper; the scope attribute lets isolated styles target the "context", "title"
        // and "lable" classes.
        builder.OpenElement(0, "span");
        builder.AddAttribute(1, "class", cssClass);
        builder.AddAttribute(2, CssScope);
        builder.AddContent(3, text);
        builder.CloseElement();
    }
    #endregion
}
