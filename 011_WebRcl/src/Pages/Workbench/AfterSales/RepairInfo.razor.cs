/*
 * Shows a read-only after-sales repair detail page for the repair sheet whose GUID is in the
 * route. On initialization it fetches the sheet from the agent API and, if the sheet names a
 * device number, fetches that device as well, storing both in fields. BuildRenderTree then reads
 * those fields through a chain of card renderers, which are built from shared static helpers:
 * RenderCard, RenderList, RenderRow and Text. Both fields start as empty response objects because
 * Blazor can render the component while OnInitializedAsync is still awaiting, so the renderers
 * always have an object to read.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Enums.AfterSales;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;

namespace Web.Rcl.Pages.Workbench.AfterSales;

/// <summary>
/// The guid constraint means only a path segment that parses as a GUID reaches this page, and that
/// value is bound to Id.
/// </summary>
[Route("/RepairInfo/{Id:guid}")]
public class RepairInfo : BusinessAgentComponentBase
{
    /// <summary>
    /// These shared inline styles get extra fragments appended by RenderRow and RenderCustomer, so
    /// each constant ends with a semicolon to keep the joined CSS valid.
    /// </summary>
    const string RowLabelStyle = "font-family: 'PingFang SC'; font-style: normal; font-weight: 400; font-size: 14px; line-height: 140%; display: flex; align-items: center; color: #424649;";
    const string RowValueStyle = "font-family: 'PingFang SC'; font-style: normal; font-weight: 400; font-size: 14px; line-height: 140%; color: #7D7E80;";
    const string CardTitleStyle = "font-family: 'PingFang SC'; font-style: normal; font-weight: 500; font-size: 15px; line-height: 140%; display: flex; align-items: center; color: #0A0E11;";
    const string DeviceNameStyle = "font-family: 'PingFang SC'; font-style: normal; font-weight: 500; font-size: 18px; line-height: 140%; color: #0A0E11; mix-blend-mode: normal; opacity: 0.9;";
    const string DeviceAliasStyle = "font-family: 'PingFang SC'; font-style: normal; font-weight: 500; font-size: 15px; line-height: 140%; color: #7D7E80; mix-blend-mode: normal; opacity: 0.9;";
    const string CustomerTitleStyle = "font-family: 'PingFang SC'; font-style: normal; font-weight: 400; font-size: 14px; line-height: 140%; color: #0A0E11; mix-blend-mode: normal;";
    const string CustomerSubtitleStyle = "font-family: 'PingFang SC'; font-style: normal; font-weight: 500; font-size: 12px; line-height: 140%; display: flex; align-items: center; color: #7D7E80; mix-blend-mode: normal; white-space: pre-line;";

    /// <summary>
    /// These placeholders are replaced by the API responses. Until then, every property the
    /// renderers read has its type's default value.
    /// </summary>
    RepairSheetDetailsResponse _repairSheet = new RepairSheetDetailsResponse();
    DevicesDetailsByAgentResponse _device = new DevicesDetailsByAgentResponse();

    [Parameter]
    public Guid Id { get; set; }

    /// <summary>
    /// The detail load is awaited before the base call. An HTTP failure there propagates out of
    /// initialization, and the device request is then never made.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await GetDetail();
        await base.OnInitializedAsync();
    }

    async Task GetDetail()
    {
        // The repair sheet is requested with a bodyless POST that carries the id in the query
        // string, unlike the device lookup, which uses GET.
        var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/RepairSheet/Get?id={Id}";
        var token = await GetTokenAsync();
        _repairSheet = (await url.WithOAuthBearerToken(token).PostAsync().ReceiveJson<RepairSheetDetailsResponse>())!;

        // The device is looked up only for a non-blank device number. Otherwise _device stays the
        // empty placeholder, and RenderDeviceImage falls back to the bundled product image.
        if (_repairSheet is not null && !string.IsNullOrWhiteSpace(_repairSheet.DeviceNo))
        {
            await GetDeviceDetail(_repairSheet.DeviceNo);
        }
    }

    async Task GetDeviceDetail(string deviceNo)
    {
        var url = AppSettings.BaseApiUrl + $"/api/v1/Agent/Devices/GetByNo?deviceNo={deviceNo}";
        var token = await GetTokenAsync();
        // The device response replaces the placeholder object in _device.
        _device = await url.WithOAuthBearerToken(token).GetJsonAsync<DevicesDetailsByAgentResponse>();
    }

    /// <summary>
    /// Turns the sheet's type flags into one display string. It joins each element's
    /// GetDescription().Description in collection order with a bare comma, so two types come out as
    /// "A,B" with no space. Duplicates are kept, and a null or empty collection gives an empty
    /// string.
    /// </summary>
    string GetRepairSheetTypesName(IReadOnlyCollection<RepairSheetTypes> types)
    {
        if (types == null || types.Count == 0)
            return string.Empty;
        var res = new List<string>();

        types.ToList().ForEach(x =>
        {
            res.Add(x.GetDescription().Description);
            return;
        });

        return string.Join(',', res);
    }
	/// <summary>
	/// Set once when the component instance is created. Rerenders of the same instance reuse the
	/// same device image URL, while a newly created page puts a new value in the query string.
	/// </summary>
	private long _timeStamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds();

    /// <summary>
    /// Sequence numbers are literal constants so Blazor can diff renders. Each nested
    /// RenderFragment starts its own numbering at 0: the toolbar uses 0–3 and the container uses
    /// 4–6.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DefaultToolbar>(0);
        // The toolbar's Click is wired to GoBack from the base component.
        builder.AddAttribute(1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, GoBack));
        builder.AddAttribute(2, "Title", "售后详情");
        builder.AddAttribute(3, "Color", "#F7F8FA");
        builder.CloseComponent();

        builder.OpenComponent<MContainer>(4);
        builder.AddAttribute(5, "Style", "background-color:#F7F8FA;height: inherit;");
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(content =>
        {
            RenderDeviceImage(content);
            RenderDeviceCard(content);
            RenderContactCard(content);
            // Only the alarm card is conditional, shown when the sheet has a non-blank alarm name.
            // Every other card renders on each pass, in this order.
            if (!string.IsNullOrWhiteSpace(_repairSheet.AlarmName))
            {
                RenderAlarmCard(content);
            }
            RenderRepairRecordCard(content);
            RenderRepairInfoCard(content);
            RenderEvaluationCard(content);
        }));
        builder.CloseComponent();
    }

    void RenderDeviceImage(RenderTreeBuilder builder)
    {
        // A blank ProductSN, including the placeholder device before loading, shows the bundled
        // image. Otherwise the URL is built under MaterialNoCdn from ProductSN, with _timeStamp as
        // the v parameter.
        var src = string.IsNullOrWhiteSpace(_device.ProductSN)
            ? "_content/Web.Rcl/image/product.png"
            : $"{AppSettings.MaterialNoCdn}/Business/MaterialNo/{_device.ProductSN}/SearchBluetoothImg.png?v={_timeStamp}";

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "text-center");
        builder.AddAttribute(2, "style", "width:100%");
        builder.OpenComponent<MImage>(3);
        builder.AddAttribute(4, "Eager", true);
        builder.AddAttribute(5, "Style", "margin-left: 28%;");
        builder.AddAttribute(6, "Contain", true);
        // MASA components take sizes as StringNumber, so numbers and strings such as "100%" are
        // cast explicitly.
        builder.AddAttribute(7, "Width", (StringNumber)145);
        builder.AddAttribute(8, "Height", (StringNumber)145);
        builder.AddAttribute(9, "Src", src);
        builder.CloseComponent();
        builder.CloseElement();
    }

    void RenderDeviceCard(RenderTreeBuilder builder)
    {
        // The device card holds a single two-line list item: device name as the title, the
        // customer's alias as the subtitle, plus an optional lease chip.
        RenderCard(builder, "rounded-3 mt-3", card => RenderList(card, list =>
        {
            list.OpenComponent<MListItem>(0);
            list.AddAttribute(1, "TwoLine", true);
            list.AddAttribute(2, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MListItemContent>(0);
                item.AddAttribute(1, "ChildContent", (RenderFragment)(itemContent =>
                {
                    itemContent.OpenComponent<MListItemTitle>(0);
                    itemContent.AddAttribute(1, "Style", DeviceNameStyle);
                    itemContent.AddAttribute(2, "ChildContent", Text(_device.DeviceName));
                    itemContent.CloseComponent();

                    itemContent.OpenComponent<MListItemSubtitle>(3);
                    itemContent.AddAttribute(4, "Style", DeviceAliasStyle);
                    // The null-conditional chain shows an empty subtitle when the device has no
                    // Customer.
                    itemContent.AddAttribute(5, "ChildContent", Text(_device?.Customer?.DeviceNameAlias ?? string.Empty));
                    itemContent.CloseComponent();
                }));
                item.CloseComponent();

                // The red lease chip is added as a trailing action only for lease repairs. It uses
                // sequence numbers 2–3 so they don't clash with the content's 0–1 in the same
                // fragment.
                if (_repairSheet.IsLease)
                {
                    item.OpenComponent<MListItemAction>(2);
                    item.AddAttribute(3, "ChildContent", (RenderFragment)(action =>
                    {
                        action.OpenComponent<MChip>(0);
                        action.AddAttribute(1, "Small", true);
                        action.AddAttribute(2, "Color", "#FE3B1F");
                        action.AddAttribute(3, "Dark", true);
                        action.AddAttribute(4, "Style", "margin-top: -48%;");
                        action.AddAttribute(5, "ChildContent", Text("租赁"));
                        action.CloseComponent();
                    }));
                    item.CloseComponent();
                }
            }));
            list.CloseComponent();
        }));
    }

    void RenderContactCard(RenderTreeBuilder builder)
    {
        RenderCard(builder, "rounded-3 mt-3", card => RenderList(card, list =>
        {
            // The customer block, a grey inner card containing RenderCustomer, appears only when
            // CustomerId is not Guid.Empty. The three handler/serial/warranty rows always follow.
            if (_repairSheet.CustomerId != Guid.Empty)
            {
                list.OpenComponent<MListItem>(0);
                list.AddAttribute(1, "ChildContent", (RenderFragment)(outer =>
                {
                    outer.OpenComponent<MCard>(0);
                    outer.AddAttribute(1, "Elevation", (StringNumber)0);
                    outer.AddAttribute(2, "Color", "#F7F8FA");
                    outer.AddAttribute(3, "Class", "rounded-3");
                    outer.AddAttribute(4, "Width", (StringNumber)"100%");
                    outer.AddAttribute(5, "ChildContent", (RenderFragment)(inner =>
                    {
                        inner.OpenComponent<MListItem>(0);
                        inner.AddAttribute(1, "ChildContent", (RenderFragment)(RenderCustomer));
                        inner.CloseComponent();
                    }));
                    outer.CloseComponent();
                }));
                list.CloseComponent();
            }

            RenderRow(list, "经办人", Text(_repairSheet.AgentContactName));
            RenderRow(list, "序列号", Text(_repairSheet.DeviceNo));
            // The warranty date is formatted with literal 年, 月 and 日 markers between the
            // zero-padded year, month and day.
            RenderRow(list, "保修期至", Text(_repairSheet.WarrantyEndDate.ToString("yyyy年MM月dd日")));
        }));
    }

    /// <summary>
    /// Used as a RenderFragment through a method group at the call site above. It emits three
    /// siblings in one list item: a fixed avatar image, the contact name over the customer name,
    /// and a second content column holding only the mobile number.
    /// </summary>
    void RenderCustomer(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MListItemAvatar>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(avatarItem =>
        {
            avatarItem.OpenComponent<MAvatar>(0);
            avatarItem.AddAttribute(1, "Tile", true);
            avatarItem.AddAttribute(2, "Size", (StringNumber)40);
            avatarItem.AddAttribute(3, "ChildContent", (RenderFragment)(avatar =>
            {
                avatar.OpenComponent<MImage>(0);
                avatar.AddAttribute(1, "Eager", true);
                avatar.AddAttribute(2, "Contain", true);
                avatar.AddAttribute(3, "MaxWidth", (StringNumber)40);
                avatar.AddAttribute(4, "MaxHeight", (StringNumber)40);
                avatar.AddAttribute(5, "Src", "_content/Web.Rcl/image/agent_avator.png");
                avatar.CloseComponent();
            }));
            avatarItem.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MListItemContent>(2);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MListItemTitle>(0);
            content.AddAttribute(1, "Style", CustomerTitleStyle);
            content.AddAttribute(2, "ChildContent", Text(_repairSheet.CustomerContactName));
            content.CloseComponent();

            content.OpenComponent<MListItemSubtitle>(3);
            content.AddAttribute(4, "Style", CustomerSubtitleStyle);
            content.AddAttribute(5, "ChildContent", Text(_repairSheet.CustomerName));
            content.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MListItemContent>(4);
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MListItemSubtitle>(0);
            // The mobile column reuses the subtitle style with an extra left margin appended,
            // which relies on the constant ending in a semicolon.
            content.AddAttribute(1, "Style", CustomerSubtitleStyle + " margin-left: 10%;");
            content.AddAttribute(2, "ChildContent", Text(_repairSheet.CustomerMobile));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    void RenderAlarmCard(RenderTreeBuilder builder)
    {
        RenderCard(builder, "rounded-3 mt-3", card =>
        {
            RenderCardTitle(card, "报修时告警信息");
            RenderList(card, list =>
            {
                // The alarm level is shown through its enum description rather than its raw name.
                RenderRow(list, "等级", Text(_repairSheet.AlarmLevel.GetDescription().Description));
                RenderRow(list, "告警", Text(_repairSheet.AlarmName));
                RenderRow(list, "发生时间", Text(_repairSheet.AlarmCreationTime.ToString("yyyy/MM/dd HH:mm")));
                // The address parts are joined with no separator. A null part adds nothing,
                // because string concatenation treats null as empty.
                RenderRow(list, "地址", Text(_repairSheet.Province + _repairSheet.City + _repairSheet.District + _repairSheet.Address));
                // A null value makes RenderRow skip ChildContent, so this row shows its label with
                // an empty value.
                RenderRow(list, "区域", null);
                // The remark row splits width 30/70 and right-aligns the value, so long remark
                // text wraps inside the value column.
                RenderRow(list, "备注", Text(_repairSheet.Remark), " width: 30%", " text-align: end; width: 70%");
            });
        });
    }

    void RenderRepairRecordCard(RenderTreeBuilder builder)
    {
        RenderCard(builder, "rounded-3 mt-3", card =>
        {
            RenderCardTitle(card, "维修记录");
            RenderList(card, list =>
            {
                // The types are flattened into one comma-joined string by GetRepairSheetTypesName.
                RenderRow(list, "报修类型", Text(GetRepairSheetTypesName(_repairSheet.RepairSheetTypes)));
                RenderRow(list, "故障描述", Text(_repairSheet.Description));
                RenderRow(list, "处理方法", Text(_repairSheet.HandleContent));
                // RepairFees is passed as an object, so it is displayed in its default string form
                // with no currency formatting.
                RenderRow(list, "费用", Text(_repairSheet.RepairFees), " width: 70%;", " text-align: end;");

                // The photo grid is added only when the image list is non-null and has at least
                // one entry.
                if (_repairSheet.Image != null && _repairSheet.Image.Any())
                {
                    list.OpenComponent<MListItem>(0);
                    list.AddAttribute(1, "Dense", true);
                    list.AddAttribute(2, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<MRow>(0);
                        item.AddAttribute(1, "ChildContent", (RenderFragment)(row =>
                        {
                            // Each image URL gets its own column of 4 out of the grid's 12, so
                            // three photos fit per row before wrapping.
                            foreach (var image in _repairSheet.Image)
                            {
                                row.OpenComponent<MCol>(0);
                                row.AddAttribute(1, "Cols", (StringNumber)4);
                                row.AddAttribute(2, "ChildContent", (RenderFragment)(col =>
                                {
                                    col.OpenComponent<MImage>(0);
                                    col.AddAttribute(1, "Eager", true);
                                    col.AddAttribute(2, "Class", "shrink ma-2");
                                    col.AddAttribute(3, "Contain", true);
                                    col.AddAttribute(4, "Height", (StringNumber)100);
                                    col.AddAttribute(5, "Src", image);
                                    col.AddAttribute(6, "Style", "flex-basis: 100px");
                                    col.CloseComponent();
                                }));
                                row.CloseComponent();
                            }
                        }));
                        item.CloseComponent();
                    }));
                    list.CloseComponent();
                }
            });
        });
    }

    void RenderRepairInfoCard(RenderTreeBuilder builder)
    {
        RenderCard(builder, "rounded-3 mt-3", card =>
        {
            RenderCardTitle(card, "维修信息");
            RenderList(card, list =>
            {
                // The stepper is purely visual: it has no bound value, and each step's
                // completeness comes from RenderStep.
                list.OpenComponent<MStepper>(0);
                list.AddAttribute(1, "AltLabels", true);
                list.AddAttribute(2, "Elevation", (StringNumber)0);
                list.AddAttribute(3, "Class", "mobile-steepers mobile-steepers-header");
                list.AddAttribute(4, "ChildContent", (RenderFragment)(stepper =>
                {
                    stepper.OpenComponent<MStepperHeader>(0);
                    stepper.AddAttribute(1, "Style", "margin: 0px -44px;box-shadow: none !important;");
                    stepper.AddAttribute(2, "ChildContent", (RenderFragment)(header =>
                    {
                        RenderStep(header, 1, "派单");
                        // The dividers use sequence numbers 4 and 5 so they don't collide with the
                        // 0–3 that RenderStep uses inside the same header fragment.
                        header.OpenComponent<MDivider>(4);
                        header.CloseComponent();
                        RenderStep(header, 2, "维修");
                        header.OpenComponent<MDivider>(5);
                        header.CloseComponent();
                        RenderStep(header, 3, "评价");
                    }));
                    stepper.CloseComponent();
                }));
                list.CloseComponent();

                RenderRow(list, "技工", Text(_repairSheet.MechanicName));
                RenderRow(list, "联系方式", Text(_repairSheet.MechanicMobile));
                RenderRow(list, "维修单号", Text(_repairSheet.RepairSheetNo), " width: 40%;", " text-align: end;");
                // The repair time is shifted forward eight hours before Text renders it with the
                // value's default ToString.
                RenderRow(list, "维修时间", Text(_repairSheet.MechanicRepairDate.AddHours(8)), " width: 50%;", " text-align: end;");
            });
        });
    }

    void RenderStep(RenderTreeBuilder builder, int step, string title)
    {
        builder.OpenComponent<MStepperStep>(0);
        builder.AddAttribute(1, "Step", step);
        // A step counts as complete when the status's integer value minus one is at least the step
        // number. With a status value of 3, steps 1 and 2 are complete and step 3 is not; a value
        // of 4 or more completes all three.
        builder.AddAttribute(2, "Complete", (int)_repairSheet.Status - 1 >= step);
        builder.AddAttribute(3, "ChildContent", Text(title));
        builder.CloseComponent();
    }

    void RenderEvaluationCard(RenderTreeBuilder builder)
    {
        // As the last card, this one adds mb-3 so the page ends with a bottom margin.
        RenderCard(builder, "rounded-3 mt-3 mb-3", card => RenderList(card, list =>
        {
            // The score fields are cast to double because MRating's Value is bound as a double,
            // and HalfIncrements lets halves display.
            RenderRatingRow(list, "满意度", (double)_repairSheet.Satisfaction);
            RenderRatingRow(list, "服务质量", (double)_repairSheet.ServiceQuality);
            RenderRatingRow(list, "及时性", (double)_repairSheet.Timeliness);
        }));
    }

    /// <summary>
    /// Lays out one rating line: the label sits in the item's action slot and a right-aligned,
    /// read-only star rating fills the content area.
    /// </summary>
    static void RenderRatingRow(RenderTreeBuilder builder, string label, double value)
    {
        builder.OpenComponent<MListItem>(0);
        builder.AddAttribute(1, "Dense", true);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(item =>
        {
            item.OpenComponent<MListItemAction>(0);
            item.AddAttribute(1, "ChildContent", (RenderFragment)(action =>
            {
                action.OpenComponent<MLabel>(0);
                action.AddAttribute(1, "Style", RowLabelStyle);
                action.AddAttribute(2, "ChildContent", Text(label));
                action.CloseComponent();
            }));
            item.CloseComponent();

            item.OpenComponent<MListItemContent>(2);
            item.AddAttribute(3, "Style", "text-align: end;");
            item.AddAttribute(4, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MRating>(0);
                content.AddAttribute(1, "Value", value);
                content.AddAttribute(2, "Readonly", true);
                content.AddAttribute(3, "BackgroundColor", "grey");
                content.AddAttribute(4, "Color", "#FFB199");
                content.AddAttribute(5, "Dense", true);
                content.AddAttribute(6, "HalfIncrements", true);
                content.AddAttribute(7, "Hover", true);
                content.AddAttribute(8, "Size", (StringNumber)18);
                content.CloseComponent();
            }));
            item.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// This is the shared flat white card wrapper. The caller supplies the CSS classes and the
    /// whole child content.
    /// </summary>
    static void RenderCard(RenderTreeBuilder builder, string cssClass, RenderFragment childContent)
    {
        builder.OpenComponent<MCard>(0);
        builder.AddAttribute(1, "Elevation", (StringNumber)0);
        builder.AddAttribute(2, "Color", "#FFFFFF");
        builder.AddAttribute(3, "Class", cssClass);
        builder.AddAttribute(4, "ChildContent", childContent);
        builder.CloseComponent();
    }

    static void RenderCardTitle(RenderTreeBuilder builder, string title)
    {
        builder.OpenComponent<MCardTitle>(0);
        builder.AddAttribute(1, "Style", CardTitleStyle);
        builder.AddAttribute(2, "ChildContent", Text(title));
        builder.CloseComponent();
    }

    /// <summary>
    /// Wraps the caller's rows in a dense MList, which all the cards use as their row container.
    /// </summary>
    static void RenderList(RenderTreeBuilder builder, RenderFragment childContent)
    {
        builder.OpenComponent<MList>(0);
        builder.AddAttribute(1, "Dense", true);
        builder.AddAttribute(2, "ChildContent", childContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// Lays out a label, a spacer that pushes the value to the right edge, and a value label. The
    /// extra style strings are appended to the base styles as-is, so callers start them with a
    /// space. A null value leaves the value label empty.
    /// </summary>
    static void RenderRow(RenderTreeBuilder builder, string label, RenderFragment? value, string labelExtraStyle = "", string valueExtraStyle = "")
    {
        builder.OpenComponent<MListItem>(0);
        builder.AddAttribute(1, "Dense", true);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(item =>
        {
            item.OpenComponent<MLabel>(0);
            item.AddAttribute(1, "Style", RowLabelStyle + labelExtraStyle);
            item.AddAttribute(2, "ChildContent", Text(label));
            item.CloseComponent();

            item.OpenComponent<MSpacer>(3);
            item.CloseComponent();

            item.OpenComponent<MLabel>(4);
            item.AddAttribute(5, "Style", RowValueStyle + valueExtraStyle);
            if (value is not null)
            {
                item.AddAttribute(6, "ChildContent", value);
            }
            item.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Wraps any value as a fragment that adds it as text content. Non-string values such as dates
    /// and numbers render through their string form, and null renders as empty text.
    /// </summary>
    static RenderFragment Text(object? value) => builder => builder.AddContent(0, value);
}
