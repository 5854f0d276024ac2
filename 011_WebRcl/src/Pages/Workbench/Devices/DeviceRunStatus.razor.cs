/*
 * Renders a routed page showing the run state of one device, with all markup built in code instead
 * of a Razor template. Initialization first picks a product configuration from the first three
 * characters of the device number. It then calls two agent API endpoints in turn: filter life and
 * online state, then today's statistics. The results go into shared fields (_business, the percent
 * fields, the today fields), which the render helpers read. Until _loading is set the page shows
 * skeletons. After that it shows a device card and a status card; an online device also gets two
 * statistics cards whose columns open a chart page. Each helper wraps its output in a region so
 * its sequence numbers can restart at 0.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Enums.Devices;
using Masa.Blazor;
using Masa.Blazor.Presets;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Basel;
using Web.Rcl.Components.Default;
using Web.Rcl.Extension;
using Web.Rcl.Pages.Workbench.Customer.Response;
using Web.Rcl.Pages.Workbench.Device.Reponse;

namespace Web.Rcl.Pages.Workbench.Devices;

/// <summary>
/// The last segment must parse as an int, or the route does not match. A value of -1 hides the
/// lease text in both the offline and the online layout.
/// </summary>
[Route("/DeviceRunStatus/{DeviceNo}/{DeviceName}/{DeviceNameAlias}/{LeaseRemainingMonthDay:int}")]
public class DeviceRunStatus : BusinessAgentComponentBase
{
    /// <summary>
    /// The skeleton container and the loaded container share this style, so the scrollable area
    /// keeps the same height when loading ends.
    /// </summary>
    private const string ContainerStyle = "background-color:#F7F8FA;height: calc(100% - 64px);overflow: auto;";
    private const string CardTitleStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;color: #0A0E11;";
    private const string DeviceNoStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 500;font-size: 12px;line-height: 17px;display: flex;align-items: center;color: #6F727D;";
    private const string LeaseTextStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 11px;line-height: 140%;color: #7D7E80;";
    /// <summary>
    /// Added as raw markup between the indicator icons, in the one-column slots of the indicator
    /// row.
    /// </summary>
    private const string Divider = "<div style=\"width: 0px; height: 8px;border: 1px solid #E4E4E6;\"></div>";
    private const string StatisticsImageStyle = "margin-right: 10px;background: #F7F8FA;padding: 3px 3px 4px 3px;";
    private const string StatisticsUnitStyle = "left: 0%;right: 0%;top: 32.14%;bottom: 13.69%;font-family: 'PingFang SC';font-style: normal;font-weight: 500;font-size: 9px;line-height: 140%;margin-left: 5%;color: #C8C9CD;";
    private const string StatisticsLabelStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 500;font-size: 11px;line-height: 140%;color: #7D7E80;";
    /// <summary>
    /// Raw markup, added only in the offline branch of RenderContent below the status card.
    /// </summary>
    private const string OfflineHint = "<div class=\"mt-2\" style=\"font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;text-align: justify;color: #7D7E80;mix-blend-mode: normal;\">1.检查设备是否接通电源<br>2.网络信号是否稳定</div>";

    /// <summary>
    /// Shared by the indicator row and both statistics rows, so all of them align and justify the
    /// same way.
    /// </summary>
    private static readonly StringEnum<AlignTypes> RowAlign = AlignTypes.End;
    private static readonly StringEnum<JustifyTypes> RowJustify = JustifyTypes.Center;

    /// <summary>
    /// Replaced in OnInitializedAsync by the entry whose BlueNamePrefix matches the device number
    /// prefix; its ShowPower flag decides whether the energy column is rendered.
    /// </summary>
    public ProductConfig productConfig { get; set; } = new();

    /// <summary>
    /// Starts as online so that the toolbar title, which renders before any data arrives, assumes
    /// the online layout. It is replaced only when the filter-life call succeeds with a result.
    /// </summary>
    private BusinessFilterLifeResponse _business = new BusinessFilterLifeResponse()
    {
        OnLineState = OnLineStates.OnLine,
    };

    private bool _showAlert = false;
    /// <summary>
    /// Each holds a filter's remaining life as a percentage rounded to two places; for example an
    /// API fraction of 0.8765 becomes 87.65.
    /// </summary>
    private double _pcbPercenLife = 0d;
    private double _roPercenLife = 0d;
    private double _ctoPercenLife = 0d;
    private double _fourPercenLife = 0d;
    private double _fivePercenLife = 0d;

    private bool _dialog = false;
    private int _type = 0;

    /// <summary>
    /// Formatted as month.day without leading zeros, for example 3.7 for the seventh of March.
    /// </summary>
    private string? _today;

    private double _todayTDSInWater = 0;
    private double _todayTDSPureWater = 0;

    private double _todayTotalWater = 0;
    private double _todayPower = 0;

    private bool _show = false;
    private bool _loading = false;

    private int Year = DateTime.UtcNow.Year;
    private int Month = DateTime.UtcNow.Month;
    private bool IsCurrentWeek = true;

    [Parameter] public string? DeviceNo { get; set; }

    [Parameter] public string? DeviceName { get; set; }

    [Parameter] public string? DeviceNameAlias { get; set; }

    [Parameter] public int LeaseRemainingMonthDay { get; set; }

    /// <summary>
    /// Used by both the offline lease row and the online indicator row, so the two stay worded
    /// alike.
    /// </summary>
    private string LeaseRemainingText => $"租赁剩余{LeaseRemainingMonthDay}天";

    protected override async Task OnInitializedAsync()
    {
        // First throws if no product matches, and Substring throws if DeviceNo has fewer than
        // three characters. So the route's device number must start with a configured prefix.
        productConfig =
            AppSettings.ProductOption.ProductList.First(o => o.BlueNamePrefix == DeviceNo!.Substring(0, 3))!;

        _today = DateTime.UtcNow.ToString("M.d");

        // Filter life loads first, so _business is in place before _loading flips. The next
        // render, triggered by StateHasChanged in the statistics call or by the end of
        // initialization, then shows content instead of skeletons.
        await GetBusinessFilerLife();

        _loading = true;

        await GetTodayStatisticsByNo();

        await base.OnInitializedAsync();
    }

    private async Task GetBusinessFilerLife()
    {
        // Each call is a GET with a bearer token from GetTokenAsync. The ApiResponse wrapper is
        // read only when Success is true and Result is present.
        var apiAddress = AppSettings.BaseApiUrl + $"/api/v1/Agent/Devices/GetBusinessFilerLife?deviceNo={DeviceNo}";

        var res = await apiAddress.WithOAuthBearerToken(await GetTokenAsync())
            .GetJsonAsync<ApiResponse<BusinessFilterLifeResponse>>();

        if (res.Success && res.Result != null)
        {
            _business = res.Result;

            // The API gives fractions, so each is scaled by 100 and rounded with midpoints away
            // from zero; 0.12345 scales to about 12.345, which becomes 12.35 when the midpoint is
            // exact.
            _pcbPercenLife = Math.Round((_business.PCBPercenLife * 100), 2, MidpointRounding.AwayFromZero);
            _roPercenLife = Math.Round((_business.ROPercenLife * 100), 2, MidpointRounding.AwayFromZero);
            _ctoPercenLife = Math.Round((_business.CTOPercenLife * 100), 2, MidpointRounding.AwayFromZero);
            _fourPercenLife = Math.Round((_business.FourPercenLife * 100), 2, MidpointRounding.AwayFromZero);
            _fivePercenLife = Math.Round((_business.FivePercenLife * 100), 2, MidpointRounding.AwayFromZero);

            // Turns the dismissible offline alert on for any state other than online.
            _showAlert = _business.OnLineState != OnLineStates.OnLine;
        }

        // Set whether or not the call succeeded, so the indicator row renders even when _business
        // still holds its defaults.
        _show = true;
    }

    private async Task GetTodayStatisticsByNo()
    {
        var apiAddress = AppSettings.BaseApiUrl + $"/api/v1/Agent/Devices/GetTodayStatisticsByNo?deviceNo={DeviceNo}";

        var res = await apiAddress.WithOAuthBearerToken(await GetTokenAsync())
            .GetJsonAsync<ApiResponse<DeviceStatisticsResponse>>();

        if (res.Success && res.Result != null)
        {
            // Daily water is kept unrounded so a negative value can still be detected and shown as
            // the anomaly text in RenderTotalColumns.
            _todayTotalWater = res.Result.DailyWater;
            // ToNegativeInfinity is a directed mode, so every value is floored at one decimal and
            // not only midpoints; 123.46 becomes 123.4.
            _todayTDSInWater = Math.Round(res.Result.InWater, 1, MidpointRounding.ToNegativeInfinity);
            _todayTDSPureWater = Math.Round(res.Result.PureWater, 1, MidpointRounding.ToNegativeInfinity);
            // Energy is the sum of the three readings, floored at two decimals; 0.123 + 0.2 + 0.05
            // = 0.373 becomes 0.37.
            _todayPower = Math.Round(res.Result.Cold + res.Result.Hot + res.Result.FastHot, 2, MidpointRounding.ToNegativeInfinity);

            // Triggers a render with the new statistics. The failure branch only zeroes the fields
            // and leaves the render to the framework.
            StateHasChanged();
        }
        else
        {
            _todayTotalWater = 0;
            _todayPower = 0;
            _todayTDSInWater = 0;
            _todayTDSPureWater = 0;
        }
    }

    /// <summary>
    /// The match is case-insensitive because of ToUpper, and FPC is checked before CMR; "cmr-400"
    /// yields ro.png, and any name containing neither yields cto.png. The caller skips blank names,
    /// but a null name would throw here.
    /// </summary>
    private string GetFilterImageByName(string name)
    {
        var filterName = name.ToUpper().Contains("FPC") ? "pcb" :
            name.ToUpper().Contains("CMR") ? "ro" : "cto";
        return "_content/Web.Rcl/image/" + filterName + ".png";
    }

    private void NavigateToChart(int chartType)
    {
        // The chart type is appended as the last route segment; the statistics columns pass 0 for
        // energy, 1 for water and 2 for both TDS values.
        Navigation?.MauiNavigateTo("/DeviceRunECharts/" + DeviceNo + "/" + chartType, false);
    }

    /// <summary>
    /// The toolbar is always rendered, so back navigation works during loading too. Its title is a
    /// fixed text when online and the device name otherwise.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DefaultToolbar>(0);
        builder.AddAttribute(1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, GoBack));
        builder.AddAttribute(2, "Title", _business.OnLineState == OnLineStates.OnLine ? "设备运行状态" : DeviceName);
        builder.AddAttribute(3, "Color", "#F7F8FA");
        builder.CloseComponent();

        // Returns early with only skeletons until initialization sets _loading; the alert and
        // content are skipped entirely.
        if (!_loading)
        {
            builder.OpenComponent<MContainer>(4);
            builder.AddAttribute(5, "Style", ContainerStyle);
            builder.AddAttribute(6, "ChildContent", new RenderFragment(RenderSkeletons));
            builder.CloseComponent();
            return;
        }

        // Value is bound to _showAlert and ValueChanged writes it back, so a dismissed alert stays
        // closed until GetBusinessFilerLife sets the flag again.
        builder.OpenElement(7, "div");
        builder.OpenComponent<MAlert>(8);
        builder.AddAttribute(9, "CloseLabel", "关闭");
        builder.AddAttribute(10, "Color", "#FF7D00");
        builder.AddAttribute(11, "Text", true);
        builder.AddAttribute(12, "Dense", true);
        builder.AddAttribute(13, "Dismissible", true);
        builder.AddAttribute(14, "Value", _showAlert);
        builder.AddAttribute(15, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _showAlert = value));
        builder.AddAttribute(16, "ChildContent", TextContent("设备离线中，请检查连接状态"));
        builder.CloseComponent();
        builder.CloseElement();

        builder.OpenComponent<MContainer>(17);
        builder.AddAttribute(18, "Style", ContainerStyle);
        builder.AddAttribute(19, "ChildContent", new RenderFragment(RenderContent));
        builder.CloseComponent();
    }

    /// <summary>
    /// Four placeholders in a fixed order; repeating the same sequence numbers inside the loop is
    /// allowed because each iteration emits the same structure.
    /// </summary>
    private static void RenderSkeletons(RenderTreeBuilder builder)
    {
        foreach (var type in new[] { "list-item-avatar", "image", "article", "article" })
        {
            builder.OpenComponent<MSkeletonLoader>(0);
            builder.AddAttribute(1, "Class", "mb-3 rounded-3");
            builder.AddAttribute(2, "Elevation", Number(0));
            builder.AddAttribute(3, "Type", type);
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// The status card picks its online or offline body in two regions with distinct sequence
    /// numbers, so switching state replaces the body instead of diffing unlike content.
    /// </summary>
    private void RenderContent(RenderTreeBuilder builder)
    {
        builder.OpenRegion(0);
        RenderDeviceCard(builder);
        builder.CloseRegion();

        builder.OpenComponent<MCard>(1);
        builder.AddAttribute(2, "Elevation", Number(0));
        builder.AddAttribute(3, "Color", "#FFFFFF");
        builder.AddAttribute(4, "Class", "rounded-3 mt-3");
        builder.AddAttribute(5, "ChildContent", new RenderFragment(status =>
        {
            if (_business.OnLineState == OnLineStates.OnLine)
            {
                status.OpenRegion(0);
                RenderOnlineStatus(status);
                status.CloseRegion();
            }
            else
            {
                status.OpenRegion(1);
                RenderOfflineStatus(status);
                status.CloseRegion();
            }
        }));
        builder.CloseComponent();

        // Only an online device gets the two statistics cards; an offline device gets the
        // connection hint markup instead.
        if (_business.OnLineState == OnLineStates.OnLine)
        {
            builder.OpenRegion(6);
            RenderStatisticsCard(builder, "今日平均TDS", "margin-top: -10%;padding: 33px 24px", RenderTdsColumns);
            builder.CloseRegion();

            builder.OpenRegion(7);
            RenderStatisticsCard(builder, "今日总计", "margin-top: -10%;padding: 24px 24px", RenderTotalColumns);
            builder.CloseRegion();
            return;
        }

        builder.AddMarkupContent(8, OfflineHint);
    }

    private void RenderDeviceCard(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MCard>(0);
        builder.AddAttribute(1, "Elevation", Number(0));
        builder.AddAttribute(2, "Color", "#FFFFFF");
        builder.AddAttribute(3, "Class", "rounded-3");
        builder.AddAttribute(4, "Style", "margin-top: -3%");
        // Clicking anywhere on the device card opens the device info page for this device number.
        builder.AddAttribute(5, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Navigation?.MauiNavigateTo("/DeviceInfo/" + DeviceNo, false)));
        builder.AddAttribute(6, "ChildContent", new RenderFragment(card =>
        {
            card.OpenComponent<MListItem>(0);
            card.AddAttribute(1, "Dense", true);
            card.AddAttribute(2, "ChildContent", new RenderFragment(RenderDeviceListItem));
            card.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderDeviceListItem(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MListItemAvatar>(0);
        builder.AddAttribute(1, "Tile", true);
        builder.AddAttribute(2, "Width", Number(40));
        builder.AddAttribute(3, "Height", Number(40));
        builder.AddAttribute(4, "ChildContent", new RenderFragment(avatarItem =>
        {
            avatarItem.OpenComponent<MAvatar>(0);
            avatarItem.AddAttribute(1, "Size", Number(40));
            avatarItem.AddAttribute(2, "Tile", true);
            avatarItem.AddAttribute(3, "ChildContent", new RenderFragment(avatar =>
            {
                avatar.OpenComponent<MImage>(0);
                avatar.AddAttribute(1, "Eager", true);
                avatar.AddAttribute(2, "Width", Number(40));
                avatar.AddAttribute(3, "Height", Number(40));
                // Falls back to a bundled image when the API gives no material image; the offline
                // view uses a different fallback.
                avatar.AddAttribute(4, "Src", !string.IsNullOrWhiteSpace(_business.MaterialImage) ? _business.MaterialImage : "_content/Web.Rcl/image/device_run.png");
                avatar.CloseComponent();
            }));
            avatarItem.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MListItemContent>(5);
        builder.AddAttribute(6, "ChildContent", new RenderFragment(content =>
        {
            content.OpenComponent<MListItemTitle>(0);
            content.AddAttribute(1, "Style", "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;color: #0A0E11;mix-blend-mode: normal;");
            content.AddAttribute(2, "ChildContent", TextContent(DeviceName));
            content.CloseComponent();

            content.OpenComponent<MListItemSubtitle>(3);
            content.AddAttribute(4, "Style", "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 12px;line-height: 140%;display: flex;align-items: center;color: #7D7E80;mix-blend-mode: normal;");
            content.AddAttribute(5, "ChildContent", TextContent(DeviceNameAlias));
            content.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MListItemIcon>(7);
        builder.AddAttribute(8, "ChildContent", new RenderFragment(icon =>
        {
            icon.OpenComponent<MButton>(0);
            icon.AddAttribute(1, "Icon", true);
            icon.AddAttribute(2, "Color", "#C8C9CD");
            // The chevron here is rendered at normal size by passing small: false, unlike the
            // other icons.
            icon.AddAttribute(3, "ChildContent", new RenderFragment(button => RenderIcon(button, 0, "mdi-chevron-right", small: false)));
            icon.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderOnlineStatus(RenderTreeBuilder builder)
    {
        // Five filter slots are built in a fixed order; CreateFilter derives the expired and
        // inactive flags, and slots with blank names are dropped in the loop below.
        var filters = new[]
        {
            CreateFilter(_business.PCBShowName, _pcbPercenLife, _business.PCBActivationState, _business.PCBWarrantyEndDate, _business.PCBExpiredDay > 0, _business.PCBExpiredDay),
            CreateFilter(_business.ROShowName, _roPercenLife, _business.ROActivationState, _business.ROWarrantyEndDate, _business.ROExpiredDay > 0, _business.ROExpiredDay),
            CreateFilter(_business.CTOShowName, _ctoPercenLife, _business.CTOActivationState, _business.CTOWarrantyEndDate, _business.CTOExpiredDay > 0, _business.CTOExpiredDay),
            CreateFilter(_business.FourShowName, _fourPercenLife, _business.FourActivationState, _business.FourWarrantyEndDate, _business.FourExpiredDay > 0, _business.FourExpiredDay),
            CreateFilter(_business.FiveShowName, _fivePercenLife, _business.FiveActivationState, _business.FiveWarrantyEndDate, _business.FiveExpiredDay > 0, _business.FiveExpiredDay),
        };

        // Only a RunState of 1 counts as normal; any other value shows the abnormal row, which
        // links to the alarm page.
        if (_business.RunState == 1)
        {
            builder.OpenRegion(0);
            RenderStateRow(builder, "rgba(5, 205, 153, 0.2)", "#05CD99", "正常");
            builder.CloseRegion();
        }
        else
        {
            builder.OpenRegion(1);
            RenderAbnormalStateRow(builder);
            builder.CloseRegion();
        }

        builder.OpenComponent<MListItem>(2);
        builder.AddAttribute(3, "ChildContent", new RenderFragment(item =>
        {
            item.OpenElement(0, "div");
            item.AddAttribute(1, "class", "p-2");
            item.AddAttribute(2, "style", "overflow:hidden;");
            item.OpenElement(3, "div");
            // A single horizontally scrolling strip with its scrollbar hidden; each filter card is
            // an inline-block 110px wide, and nowrap keeps them on one line.
            item.AddAttribute(4, "style", "text-align: center;white-space: nowrap;overflow-x: scroll;overflow-y: hidden;width: calc(100vw - 56px);scrollbar-width: none;-ms-overflow-style: none;");
            foreach (var filter in filters)
            {
                if (string.IsNullOrWhiteSpace(filter.ShowName))
                {
                    continue;
                }

                item.OpenRegion(5);
                RenderFilterCard(item, filter);
                item.CloseRegion();
            }
            item.CloseElement();
            item.CloseElement();
        }));
        builder.CloseComponent();

        // Depends on _show, which is set at the end of GetBusinessFilerLife.
        if (_show)
        {
            builder.OpenRegion(4);
            RenderIndicators(builder);
            builder.CloseRegion();
        }
    }

    private void RenderOfflineStatus(RenderTreeBuilder builder)
    {
        builder.OpenRegion(0);
        RenderStateRow(builder, "#EEEEEE", "#C8C9CD", "离线");
        builder.CloseRegion();

        builder.OpenElement(1, "div");
        builder.AddAttribute(2, "class", "text-center");
        builder.OpenComponent<MImage>(3);
        builder.AddAttribute(4, "Eager", true);
        builder.AddAttribute(5, "Src", !string.IsNullOrWhiteSpace(_business.MaterialImage) ? _business.MaterialImage : "_content/Web.Rcl/image/product.png");
        builder.AddAttribute(6, "MaxHeight", Number(300));
        builder.AddAttribute(7, "Contain", true);
        builder.CloseComponent();
        builder.CloseElement();

        // A remaining lease of -1 means no lease row; any other value, including 0, shows the lock
        // icon and the day count.
        if (LeaseRemainingMonthDay != -1)
        {
            builder.OpenComponent<MListItem>(8);
            builder.AddAttribute(9, "ChildContent", new RenderFragment(item =>
            {
                RenderIcon(item, 0, "mdi-lock", color: "#FF5252");
                item.OpenElement(1, "div");
                item.AddAttribute(2, "style", "margin-left: 2%;" + LeaseTextStyle);
                item.AddContent(3, LeaseRemainingText);
                item.CloseElement();
            }));
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Lays out a status dot and label on the left, then a spacer, then the copyable device number,
    /// which ends up on the right.
    /// </summary>
    private void RenderStateRow(RenderTreeBuilder builder, string halo, string dot, string label)
    {
        builder.OpenComponent<MListItem>(0);
        builder.AddAttribute(1, "ChildContent", new RenderFragment(item =>
        {
            item.AddMarkupContent(0, "<div class=\"d-flex\" style=\"align-items:center\">" + StatusDot(halo, dot) + StatusLabel(label) + "</div>");
            item.OpenComponent<MSpacer>(1);
            item.CloseComponent();
            item.OpenRegion(2);
            RenderCopyableDeviceNo(item);
            item.CloseRegion();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Matches RenderStateRow, except that the dot and label sit inside a link to the alarm page
    /// for this device and use fixed red colours.
    /// </summary>
    private void RenderAbnormalStateRow(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MListItem>(0);
        builder.AddAttribute(1, "ChildContent", new RenderFragment(item =>
        {
            item.OpenElement(0, "div");
            item.AddAttribute(1, "class", "d-flex");
            item.AddAttribute(2, "style", "align-items:center");
            item.OpenElement(3, "a");
            item.AddAttribute(4, "href", "/Alarm/" + DeviceNo);
            item.AddAttribute(5, "style", "text-decoration:none;");
            item.AddMarkupContent(6, StatusDot("#FDCDC5", "#FF5252") + StatusLabel("运行异常"));
            item.CloseElement();
            item.CloseElement();
            item.OpenComponent<MSpacer>(7);
            item.CloseComponent();
            item.OpenRegion(8);
            RenderCopyableDeviceNo(item);
            item.CloseRegion();
        }));
        builder.CloseComponent();
    }

    private void RenderCopyableDeviceNo(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PCopyableText>(0);
        builder.AddAttribute(1, "Style", DeviceNoStyle);
        builder.AddAttribute(2, "CopyIconColor", "#4C4E54");
        builder.AddAttribute(3, "Text", DeviceNo);
        builder.AddAttribute(4, "ChildContent", TextContent(DeviceNo));
        builder.CloseComponent();
    }

    /// <summary>
    /// Two absolutely positioned circles: the 8px inner dot is centred in the 12px halo.
    /// StatusLabel's 15px left margin leaves room for them.
    /// </summary>
    private static string StatusDot(string halo, string dot) =>
        $"<div style=\"position: absolute;width: 12px;height: 12px;top: calc(50% - 12px/2);background: {halo};border-radius: 50%;\"><div style=\"position: absolute;width: 8px;height: 8px;left: calc(50% - 8px/2);top: calc(50% - 8px/2);background: {dot};border-radius: 50%;\"></div></div>";

    private static string StatusLabel(string label) =>
        $"<div style=\"margin-left: 15px;{DeviceNoStyle}\">{label}</div>";

    /// <summary>
    /// Expired needs an activated or renewed state and a positive day count; for example Activated
    /// with 3 days gives expired. Inactive covers Unbound, UnActive and Frozen, or a warranty end
    /// at or before MinValue. A null end date compares false, so it alone does not mark the filter
    /// inactive.
    /// </summary>
    private static FilterCard CreateFilter(string? showName, double percent, FilterActivationStates state,
        DateTime? warrantyEndDate, bool hasExpiredDays, object expiredDay)
    {
        var expired = (state == FilterActivationStates.Activated || state == FilterActivationStates.Renewed) && hasExpiredDays;
        var unActive = state == FilterActivationStates.Unbound || state == FilterActivationStates.UnActive ||
                       state == FilterActivationStates.Frozen || warrantyEndDate <= DateTime.MinValue;
        return new FilterCard(showName, percent, expired, unActive, expiredDay, warrantyEndDate);
    }

    private void RenderFilterCard(RenderTreeBuilder builder, FilterCard filter)
    {
        StringBoolean rounded = true;

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "style", "width: 110px; display: inline-block;");
        builder.OpenComponent<MCard>(2);
        builder.AddAttribute(3, "Rounded", rounded);
        builder.AddAttribute(4, "Class", "text-center flex-column align-center");
        builder.AddAttribute(5, "Elevation", Number(0));
        builder.AddAttribute(6, "ChildContent", new RenderFragment(card =>
        {
            card.OpenElement(0, "div");
            card.AddAttribute(1, "style", "position:relative;box-sizing: border-box;width: 98.33px;height: 215.25px;border: 1px solid #E4E4E6;border-radius: 12px;");
            card.OpenElement(2, "div");
            // The fill bar scales a 203.75px full height by the percentage; 50% gives 101.875px
            // and 0% gives an empty bar.
            card.AddAttribute(3, "style", $"position: absolute;height: {203.75 * filter.Percent / 100}px;left: 4px;right: 4.33px;bottom: 4.25px;background: linear-gradient(180deg, #37A7FF 0%, #9BD3FF 100%);border-radius: 4px 4px 8px 8px;");
            card.CloseElement();

            // Expired takes precedence over inactive, and the percentage badge shows only when
            // neither flag is set, so a card shows exactly one badge.
            if (filter.Expired)
            {
                card.OpenComponent<MChip>(4);
                card.AddAttribute(5, "Color", "#FF5252");
                card.AddAttribute(6, "Small", true);
                card.AddAttribute(7, "Style", "font-family: 'Roboto';font-style: normal;font-weight: 500;font-size: 12px;line-height: 18px;top: 12px;");
                card.AddAttribute(8, "TextColor", "#FFFFFF");
                card.AddAttribute(9, "ChildContent", TextContent($"超期{filter.ExpiredDay}天"));
                card.CloseComponent();
            }
            else if (filter.UnActive)
            {
                card.OpenElement(10, "div");
                card.AddAttribute(11, "style", "margin-left: 11px;display: flex;flex-direction: row;justify-content: center;align-items: center;padding: 4px 11px;gap: 10px;position: absolute;height: 29px;top: 12px;backdrop-filter: blur(6px);border-radius: 18px;color: #424649;");
                card.AddContent(12, "未激活");
                card.CloseElement();
            }
            else
            {
                card.OpenElement(13, "div");
                // Percentages of 2 or less are shown in red; anything higher uses the dark text
                // colour.
                card.AddAttribute(14, "style", "margin-left: 14%;display: flex;flex-direction: row;justify-content: center;align-items: center;padding: 4px 11px;gap: 10px;position: absolute;height: 29px;top: 12px;backdrop-filter: blur(6px);border-radius: 18px;color: " + (filter.Percent <= 2 ? "#FF5252" : "#0A0E11") + ";");
                card.AddContent(15, $"{filter.Percent}%");
                card.CloseElement();
            }

            card.OpenComponent<MImage>(16);
            card.AddAttribute(17, "Eager", true);
            // The image sits higher when the expired chip is shown (92% against 118%), which
            // offsets the chip's different height.
            card.AddAttribute(18, "Style", $"margin-top: {(filter.Expired ? 92 : 118)}%;");
            card.AddAttribute(19, "Class", "rounded-3");
            card.AddAttribute(20, "Src", GetFilterImageByName(filter.ShowName!));
            card.CloseComponent();
            card.CloseElement();

            card.OpenElement(21, "div");
            card.AddAttribute(22, "style", "font-family: 'PingFang SC';font-style: normal;font-weight: 600;font-size: 15px;line-height: 26px;display: flex;align-items: center;text-align: center;color: #1F2024;");
            card.AddContent(23, filter.ShowName);
            card.CloseElement();

            card.OpenElement(24, "div");
            card.AddAttribute(25, "style", "font-family: 'PingFang SC';font-style: normal;font-weight: 500;font-size: 9px;line-height: 140%;display: flex;align-items: center;text-align: center;color: #C8C9CD;");
            // An active filter shows its warranty end date as year/month/day; a null date formats
            // as empty text, leaving only the prefix.
            card.AddContent(26, !filter.UnActive ? $"截止{filter.WarrantyEndDate:yyyy/MM/dd}" : "未激活");
            card.CloseElement();
        }));
        builder.CloseComponent();
        builder.CloseElement();
    }

    private void RenderIndicators(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MListItem>(0);
        builder.AddAttribute(1, "Class", "mt-2");
        builder.AddAttribute(2, "ChildContent", new RenderFragment(item =>
        {
            item.OpenComponent<MListItemTitle>(0);
            item.AddAttribute(1, "Class", "text-center align-center");
            item.AddAttribute(2, "ChildContent", new RenderFragment(title =>
            {
                title.OpenComponent<MRow>(0);
                title.AddAttribute(1, "Align", RowAlign);
                title.AddAttribute(2, "Justify", RowJustify);
                title.AddAttribute(3, "ChildContent", new RenderFragment(RenderIndicatorColumns));
                title.CloseComponent();
            }));
            item.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The icon, divider, icon, divider and UV columns use 3+1+3+1+3 columns. The lease column uses
    /// 12, so it spans a full row of its own.
    /// </summary>
    private void RenderIndicatorColumns(RenderTreeBuilder builder)
    {
        RenderColumn(builder, 0, 3, column =>
            RenderIcon(column, 0, _business.Lock ? "mdi-lock" : "mdi-lock-open-outline", color: _business.Lock ? "#FF5252" : "#E0E0E0"));
        RenderColumn(builder, 1, 1, column => column.AddMarkupContent(0, Divider));
        RenderColumn(builder, 2, 3, column =>
            RenderIcon(column, 0, GetRSSIIcon(_business.Rssi, (int)_business.OnLineState)));
        RenderColumn(builder, 3, 1, column => column.AddMarkupContent(0, Divider));
        RenderColumn(builder, 4, 3, RenderUvState);

        if (LeaseRemainingMonthDay != -1)
        {
            RenderColumn(builder, 5, 12, column =>
            {
                column.OpenElement(0, "div");
                column.AddAttribute(1, "class", "d-flex text-center align-center mb-2");
                column.AddAttribute(2, "style", "margin-left: 34%");
                RenderIcon(column, 3, "mdi-circle-slice-5", color: "#C8C9CD");
                column.OpenElement(4, "div");
                column.AddAttribute(5, "style", LeaseTextStyle);
                column.AddContent(6, LeaseRemainingText);
                column.CloseElement();
                column.CloseElement();
            }, "margin-top:-4%;");
        }
    }

    private void RenderUvState(RenderTreeBuilder builder)
    {
        // UseUv values 0 and 1 show the success image and 2 shows the error image; any other value
        // renders nothing. Each image gets its own region sequence.
        if (_business.UseUv is 0 or 1)
        {
            RenderUvImage(builder, 0, "alarmSuc.png");
            return;
        }

        if (_business.UseUv == 2)
        {
            RenderUvImage(builder, 1, "alarmErr.png");
        }
    }

    private static void RenderUvImage(RenderTreeBuilder builder, int sequence, string image)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MImage>(0);
        builder.AddAttribute(1, "Eager", true);
        builder.AddAttribute(2, "Width", Number(16));
        builder.AddAttribute(3, "Height", Number(16));
        builder.AddAttribute(4, "Contain", true);
        builder.AddAttribute(5, "Style", "flex: none");
        builder.AddAttribute(6, "Src", "_content/Web.Rcl/image/" + image);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Wrapping each column in a region lets callers give a small local sequence number. Style is
    /// added only when provided, so unstyled columns carry no Style attribute.
    /// </summary>
    private static void RenderColumn(RenderTreeBuilder builder, int sequence, int cols, RenderFragment content, string? style = null)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MCol>(0);
        builder.AddAttribute(1, "Cols", Number(cols));
        if (style != null)
        {
            builder.AddAttribute(2, "Style", style);
        }
        builder.AddAttribute(3, "ChildContent", content);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    private static void RenderStatisticsCard(RenderTreeBuilder builder, string title, string rowStyle, RenderFragment columns)
    {
        builder.OpenComponent<MCard>(0);
        builder.AddAttribute(1, "Elevation", Number(0));
        builder.AddAttribute(2, "Color", "#FFFFFF");
        builder.AddAttribute(3, "Class", "rounded-3 mt-3");
        builder.AddAttribute(4, "ChildContent", new RenderFragment(card =>
        {
            card.OpenComponent<MCardTitle>(0);
            card.AddAttribute(1, "Style", CardTitleStyle);
            card.AddAttribute(2, "ChildContent", TextContent(title));
            card.CloseComponent();

            card.OpenComponent<MRow>(3);
            card.AddAttribute(4, "Style", rowStyle);
            card.AddAttribute(5, "Align", RowAlign);
            card.AddAttribute(6, "Justify", RowJustify);
            card.AddAttribute(7, "Class", "fill-height");
            card.AddAttribute(8, "NoGutters", true);
            card.AddAttribute(9, "ChildContent", columns);
            card.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderTdsColumns(RenderTreeBuilder builder)
    {
        builder.OpenRegion(0);
        // Both TDS columns open chart type 2. Pure water at 150 ppm or more turns red. The colours
        // end with a semicolon because they are appended at the end of a style string.
        RenderStatisticsColumn(builder, 2, "inWater_tds.png", "#424649;", _todayTDSInWater, "ppm", "原水TDS", 0);
        builder.CloseRegion();

        builder.OpenRegion(1);
        RenderStatisticsColumn(builder, 2, "pureWater_tds.png", _todayTDSPureWater >= 150 ? "#FE3B1F;" : "#424649;", _todayTDSPureWater, "ppm", "纯水TDS", 0);
        builder.CloseRegion();
    }

    private void RenderTotalColumns(RenderTreeBuilder builder)
    {
        // When power is hidden, a spacer follows the water column so the row still has two slots.
        if (productConfig.ShowPower)
        {
            builder.OpenRegion(0);
            RenderStatisticsColumn(builder, 0, "power.png", "#424649;", _todayPower, "kW·h", "今日能耗", 1);
            builder.CloseRegion();
        }

        builder.OpenRegion(1);
        // A negative daily total shows the anomaly text in red instead of a number; value is typed
        // object so it can carry either the text or the double.
        RenderStatisticsColumn(builder, 1, "totalWater.png", _todayTotalWater < 0 ? "#FE3B1F;" : "#424649;",
            _todayTotalWater < 0 ? "异常" : _todayTotalWater, "L", "今日制水量", 2);
        builder.CloseRegion();

        if (!productConfig.ShowPower)
        {
            builder.OpenComponent<MSpacer>(2);
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// The outer column navigates to the chart for chartType. The inner flex column records type in
    /// _type. A value of object type is written as its text form.
    /// </summary>
    private void RenderStatisticsColumn(RenderTreeBuilder builder, int chartType, string image, string valueColor,
        object value, string unit, string label, int type)
    {
        builder.OpenComponent<MCol>(0);
        builder.AddAttribute(1, "Cols", Number(6));
        builder.AddAttribute(2, "onclick", new Action(() => NavigateToChart(chartType)));
        builder.AddAttribute(3, "ChildContent", new RenderFragment(column =>
        {
            column.OpenElement(0, "div");
            column.AddAttribute(1, "class", "d-flex");
            column.AddAttribute(2, "style", "align-items:center");

            column.OpenComponent<MImage>(3);
            column.AddAttribute(4, "Eager", true);
            column.AddAttribute(5, "Class", "rounded-3");
            column.AddAttribute(6, "MaxWidth", Number(41));
            column.AddAttribute(7, "MaxHeight", Number(40));
            column.AddAttribute(8, "Style", StatisticsImageStyle);
            column.AddAttribute(9, "Src", "_content/Web.Rcl/image/" + image);
            column.CloseComponent();

            column.OpenElement(10, "div");
            column.AddAttribute(11, "class", "d-flex flex-column");
            column.AddAttribute(12, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => _type = type));

            column.OpenElement(13, "div");
            column.AddAttribute(14, "class", "d-flex");
            column.AddAttribute(15, "style", "align-items:center");
            column.OpenElement(16, "div");
            column.AddAttribute(17, "style", "font-family: 'PingFang SC';font-style: normal;font-size: 14px;line-height: 140%;color: " + valueColor);
            column.AddContent(18, value);
            column.CloseElement();
            column.OpenElement(19, "div");
            column.AddAttribute(20, "style", StatisticsUnitStyle);
            column.AddContent(21, unit);
            column.CloseElement();
            column.CloseElement();

            column.OpenElement(22, "div");
            column.AddAttribute(23, "style", StatisticsLabelStyle);
            column.AddContent(24, label + " ");
            RenderIcon(column, 25, "mdi-chevron-right", color: "#C8C9CD", style: "margin-top: -4%;");
            column.CloseElement();

            column.CloseElement();
            column.CloseElement();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Icons default to small; color and style are added only when given. The icon name is passed
    /// as text child content.
    /// </summary>
    private static void RenderIcon(RenderTreeBuilder builder, int sequence, string? icon, bool small = true,
        string? color = null, string? style = null)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MIcon>(0);
        if (small)
        {
            builder.AddAttribute(1, "Small", true);
        }
        if (color != null)
        {
            builder.AddAttribute(2, "Color", color);
        }
        if (style != null)
        {
            builder.AddAttribute(3, "Style", style);
        }
        builder.AddAttribute(4, "ChildContent", TextContent(icon));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Wraps a plain string as a RenderFragment so text can be passed to ChildContent attributes.
    /// </summary>
    private static RenderFragment TextContent(string? text) => content => content.AddContent(0, text);

    /// <summary>
    /// Relies on the implicit conversion from int to StringNumber for component attributes that
    /// take one.
    /// </summary>
    private static StringNumber Number(int value) => value;

    /// <summary>
    /// Carries what RenderFilterCard needs for one slot; ExpiredDay is an object and is
    /// interpolated into the chip text as it is.
    /// </summary>
    private sealed record FilterCard(
        string? ShowName,
        double Percent,
        bool Expired,
        bool UnActive,
        object ExpiredDay,
        DateTime? WarrantyEndDate);
}
