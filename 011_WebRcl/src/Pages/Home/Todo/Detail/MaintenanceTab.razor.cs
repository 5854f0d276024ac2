/*
 * Shows a scrollable list of repair sheets, one card per sheet, and a modal that enlarges any
 * photo the user taps. On initialization GetList posts a fixed paging query and stores the
 * returned rows in _repairs, which BuildRenderTree reads to emit the cards. Each card is built by
 * RenderRepairCard from small row helpers. Each helper wraps its output in a render-tree region,
 * so its sequence numbers restart at zero without clashing with the caller's. Tapping a thumbnail
 * sets _previewImageUrl and _showPreview, which the modal at the end of BuildRenderTree binds to;
 * closing the modal writes false back through ValueChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Enums.AfterSales;
using Masa.Blazor;
using Masa.Blazor.Presets;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;
using Web.Rcl.Extension;

namespace Web.Rcl.Pages.Home.Todo.Detail;

public class MaintenanceTab : BusinessAgentComponentBase
{
    /// <summary>
    /// Inline CSS strings shared by the row helpers below. The two Block styles are built by
    /// prefixing the label and value styles.
    /// </summary>
    private const string TitleStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;color: #191A21;mix-blend-mode: normal;order: 0;flex-grow: 1";
    private const string SubtitleStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 12px;line-height: 140%;display: flex;align-items: center;color: #485585;mix-blend-mode: normal;opacity: 0.5;order: 1;align-self: stretch;flex-grow: 0;";
    private const string LabelStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;display: flex;align-items: center;color: #4C4E54;";
    private const string ValueStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;color: #A2A4AA;";
    /// <summary>
    /// keep-all stops the block label from breaking mid-word when the long value beside it takes
    /// most of the row width.
    /// </summary>
    private const string BlockLabelStyle = "word-break: keep-all;" + LabelStyle;
    private const string BlockValueStyle = "text-align: end;" + ValueStyle;

    /// <summary>
    /// URL of the image the preview modal shows. It is set only by ShowPreview and read on each
    /// render of the modal.
    /// </summary>
    private string _previewImageUrl { get; set; }
    
    /// <summary>
    /// Bound to the modal's Value. ShowPreview sets it to true, and the modal's ValueChanged
    /// callback sets it back when the modal closes.
    /// </summary>
    private bool _showPreview { get; set; }

    /// <summary>
    /// Called from a thumbnail's click handler. Both fields change before the event callback
    /// re-renders the component, so the modal opens already holding the new image.
    /// </summary>
    private void ShowPreview(string url)
    {
        _previewImageUrl = url;
        _showPreview = true;
    }
    
    /// <summary>
    /// Only FlurlHttpException is caught here. Any other exception from GetList or the token lookup
    /// propagates out of initialization.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
       try
       {
           await GetList();
       }
       catch (FlurlHttpException)
       {
           // The list keeps its previous contents, which on first load is empty.
       }
    }

    /// <summary>
    /// Starts as an empty list so the first render, before GetList finishes, draws no cards instead
    /// of failing on null.
    /// </summary>
    private List<RepairSheetPagingResponse> _repairs = new List<RepairSheetPagingResponse>();

    /// <summary>
    /// Builds the dispatch route from the sheet's Id and MechanicName, in that order, as two path
    /// segments.
    /// </summary>
    private void NavigateToRepairDispatch(RepairSheetPagingResponse item)
    {
        Navigation.MauiNavigateTo($"/RepairDispatch/{item.Id}/{item.MechanicName}");
    }
    
    /// <summary>
    /// Requests page 1 with a page size of 100, and no other page is ever fetched, so the list
    /// holds at most that first page.
    /// </summary>
    private async Task GetList()
    {
        // The filter is fixed to agent repair sheets in Completed status with handleState set.
        // Flurl throws on a non-success status, and OnInitializedAsync catches that exception.
        var apiUrl = AppSettings.BaseApiUrl + "/api/v1/Agent/RepairSheet/Paging";
        var response = await apiUrl.WithOAuthBearerToken(await GetTokenAsync()).
            PostJsonAsync(new
            {
                type = RepairSheetOrderTypes.AgentRepair,
                statusType = new[] { RepairSheetStatusTypes.Completed },
                handleState = true,
                pageIndex = 1,
                pageSize = 100
            }).ReceiveJson<PagingResult<RepairSheetPagingResponse>>();
        // A null response or null Data leaves _repairs as it was instead of replacing it with
        // null, which would break the foreach in BuildRenderTree.
        if (response?.Data != null)
        {
            _repairs = response.Data;
        }
    }

    /// <summary>
    /// Builds the page from two top-level siblings: a container holding the cards, then the preview
    /// modal. The modal is always in the tree, and its Value decides whether it is visible.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MContainer>(0);
        builder.AddComponentParameter(1, "Style", "background-color:#F7F8FA;height: inherit;");
        builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(container =>
        {
            // Every card uses the same sequence numbers 3 to 7. Blazor matches repeated frames by
            // position inside the loop, which is the usual pattern for loops in hand-written
            // render trees.
            foreach (var item in _repairs)
            {
                container.OpenComponent<MCard>(3);
                container.AddComponentParameter(4, "Class", "mb-2 rounded-3");
                container.AddComponentParameter(5, "Elevation", (StringNumber)0);
                container.AddComponentParameter(6, "Color", "#FFFFFF");
                container.AddComponentParameter(7, "ChildContent", RenderRepairCard(item));
                container.CloseComponent();
            }
        }));
        builder.CloseComponent();

        builder.OpenComponent<PModal>(8);
        builder.AddComponentParameter(9, "Title", "预览");
        builder.AddComponentParameter(10, "Value", _showPreview);
        // Without this callback, closing the modal would not reset _showPreview, and the next
        // re-render would pass true again and reopen it.
        builder.AddComponentParameter(11, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _showPreview = value));
        builder.AddComponentParameter(12, "ChildContent", (RenderFragment)(modal =>
        {
            modal.OpenComponent<MImage>(0);
            modal.AddComponentParameter(1, "Eager", true);
            modal.AddComponentParameter(2, "Src", _previewImageUrl);
            modal.AddComponentParameter(3, "Class", "grey lighten-2");
            modal.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Each card is a dense list. Its order is the customer header, a divider, four label/value
    /// rows, two block rows, an optional alarm row, the photo row and the dispatch button row.
    /// </summary>
    private RenderFragment RenderRepairCard(RepairSheetPagingResponse item) => card =>
    {
        card.OpenComponent<MList>(0);
        card.AddComponentParameter(1, "Dense", true);
        card.AddComponentParameter(2, "ChildContent", (RenderFragment)(list =>
        {
            list.OpenComponent<MListItem>(0);
            list.AddComponentParameter(1, "Dense", true);
            list.AddComponentParameter(2, "ItemContent", (RenderFragment<ItemContext>)(_ => RenderCustomer(item)));
            list.CloseComponent();

            list.OpenComponent<MDivider>(3);
            list.CloseComponent();

            // Only the Hours part of the current local UTC offset is added. At +08:00, 02:15
            // becomes 10:15, but at +05:30 only 5 hours are added. The offset is taken for the
            // current moment, not for the creation date.
            var reportTime = item.CreationTime.AddHours(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).Hours);
            AddInfoRow(list, 4, "报修时间", reportTime.ToString("yyyy/MM/dd HH:mm"));
            AddInfoRow(list, 5, "产品名称", item.ProductName);
            AddInfoRow(list, 6, "序列号", item.DeviceNo, RenderDeviceLink(item));
            AddInfoRow(list, 7, "安装技工", item.InstallMechanicName);
            // The four address parts are joined with no separator. A null part becomes an empty
            // string under string concatenation.
            AddBlockRow(list, 8, "地址", item.Province + item.City + item.District + item.Address);
            AddBlockRow(list, 9, "备注", item.Remark);

            // The alarm row appears only when AlarmName has visible text, so a sheet without an
            // alarm shows no empty alarm row.
            if (!string.IsNullOrWhiteSpace(item.AlarmName))
            {
                AddAlarmRow(list, 10, item);
            }

            AddImageRow(list, 11, item);
            AddDispatchRow(list, 12, item);
        }));
        card.CloseComponent();
    };

    /// <summary>
    /// Shows an avatar, a name block and a call icon. When a contact name is present it becomes the
    /// avatar text and the title, and the customer name moves to the subtitle. Otherwise the
    /// customer name is the title and there is no subtitle.
    /// </summary>
    private static RenderFragment RenderCustomer(RepairSheetPagingResponse item) => header =>
    {
        var hasContact = !string.IsNullOrWhiteSpace(item.CustomerContactName);

        header.OpenComponent<MListItemAvatar>(0);
        header.AddComponentParameter(1, "Tile", true);
        header.AddComponentParameter(2, "Rounded", (StringBoolean)true);
        header.AddComponentParameter(3, "ChildContent", (RenderFragment)(avatar =>
        {
            avatar.OpenComponent<DefaultAvatar>(0);
            avatar.AddComponentParameter(1, "Content", hasContact ? item.CustomerContactName : item.CustomerName);
            avatar.CloseComponent();
        }));
        header.CloseComponent();

        header.OpenComponent<MListItemContent>(4);
        header.AddComponentParameter(5, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MListItemTitle>(0);
            content.AddComponentParameter(1, "Style", TitleStyle);
            content.AddComponentParameter(2, "ChildContent", Text(hasContact ? item.CustomerContactName : item.CustomerName));
            content.CloseComponent();

            if (hasContact)
            {
                content.OpenComponent<MListItemSubtitle>(3);
                content.AddComponentParameter(4, "Style", SubtitleStyle);
                content.AddComponentParameter(5, "ChildContent", Text(item.CustomerName));
                content.CloseComponent();
            }
        }));
        header.CloseComponent();

        header.OpenComponent<MListItemIcon>(6);
        header.AddComponentParameter(7, "ChildContent", (RenderFragment)(icon =>
        {
            // The tel: link lets the device's phone handler dial CustomerMobile. The icon inside
            // is absolutely positioned to sit at the right edge of the header.
            icon.OpenElement(0, "a");
            icon.AddAttribute(1, "href", "tel:" + item.CustomerMobile);
            icon.OpenComponent<MIcon>(2);
            icon.AddComponentParameter(3, "Small", true);
            icon.AddComponentParameter(4, "Color", "#7681AB");
            icon.AddComponentParameter(5, "Style", "position: absolute;left: 89.61%;right: 12.54%;top:1.4rem;;bottom: 12.61%;");
            icon.AddComponentParameter(6, "ChildContent", Text("mdi-phone"));
            icon.CloseComponent();
            icon.CloseElement();
        }));
        header.CloseComponent();
    };

    /// <summary>
    /// A chevron button appended after the serial number value. It navigates to the device page
    /// keyed by DeviceNo.
    /// </summary>
    private RenderFragment RenderDeviceLink(RepairSheetPagingResponse item) => row =>
    {
        row.OpenComponent<MButton>(0);
        row.AddComponentParameter(1, "Style", "margin-right: -5%;");
        row.AddComponentParameter(2, "Icon", true);
        row.AddComponentParameter(3, "Color", "#7681AB");
        // The null-conditional on Navigation makes the click do nothing instead of throwing when
        // Navigation is null.
        row.AddComponentParameter(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Navigation?.MauiNavigateTo("/DeviceInfo/" + item.DeviceNo)));
        row.AddComponentParameter(5, "ChildContent", (RenderFragment)(button =>
        {
            button.OpenComponent<MIcon>(0);
            button.AddComponentParameter(1, "ChildContent", Text("mdi-chevron-right"));
            button.CloseComponent();
        }));
        row.CloseComponent();
    };

    /// <summary>
    /// Lays out label, spacer, then value, so the value is pushed to the right. The optional extra
    /// fragment is placed after the value, as the serial-number row does with its link button.
    /// </summary>
    private static void AddInfoRow(RenderTreeBuilder builder, int sequence, string label, string value, RenderFragment extra = null)
    {
        // Each caller passes its own sequence, and the region scopes the fixed numbers 0 to 3
        // inside it. Several of these rows can therefore share one parent builder without
        // duplicate sequence numbers.
        builder.OpenRegion(sequence);
        builder.OpenComponent<MListItem>(0);
        builder.AddComponentParameter(1, "Dense", true);
        builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(row =>
        {
            AddLabel(row, 0, LabelStyle, label);
            row.OpenComponent<MSpacer>(1);
            row.CloseComponent();
            AddLabel(row, 2, ValueStyle, value);
            row.AddContent(3, extra);
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Used for values that may be long, such as address and remark. The label sits in the content
    /// slot and the value in an action slot widened to 82% and right-aligned so it can wrap.
    /// </summary>
    private static void AddBlockRow(RenderTreeBuilder builder, int sequence, string label, string value)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MListItem>(0);
        builder.AddComponentParameter(1, "Dense", true);
        builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(row =>
        {
            row.OpenComponent<MListItemContent>(0);
            row.AddComponentParameter(1, "ChildContent", (RenderFragment)(content => AddLabel(content, 0, BlockLabelStyle, label, "#4C4E54")));
            row.CloseComponent();

            row.OpenComponent<MListItemAction>(2);
            row.AddComponentParameter(3, "Style", "text-align:end;width: 82%;justify-content: end;");
            row.AddComponentParameter(4, "ChildContent", (RenderFragment)(action => AddLabel(action, 0, BlockValueStyle, value)));
            row.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Shows the alarm name, a red chip with the level's description text, a spacer, and then the
    /// alarm time. The time gets the same whole-hour local offset shift as the report time.
    /// </summary>
    private static void AddAlarmRow(RenderTreeBuilder builder, int sequence, RepairSheetPagingResponse item)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MListItem>(0);
        builder.AddComponentParameter(1, "Dense", true);
        builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(row =>
        {
            AddLabel(row, 0, LabelStyle, item.AlarmName);

            row.OpenComponent<MChip>(1);
            row.AddComponentParameter(2, "Style", "margin-left: 1%;");
            row.AddComponentParameter(3, "Dark", true);
            row.AddComponentParameter(4, "Color", "#FF5252");
            row.AddComponentParameter(5, "XSmall", true);
            row.AddComponentParameter(6, "ChildContent", Text(item.AlarmLevel.GetDescription().Description));
            row.CloseComponent();

            row.OpenComponent<MSpacer>(7);
            row.CloseComponent();

            AddLabel(row, 8, ValueStyle, item.AlarmCreationTime.AddHours(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).Hours).ToString("yyyy/MM/dd HH:mm"));
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// The MRow is emitted even when there are no images, so the row keeps its place in the card.
    /// Its content returns early and stays empty.
    /// </summary>
    private void AddImageRow(RenderTreeBuilder builder, int sequence, RepairSheetPagingResponse item)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MListItem>(0);
        builder.AddComponentParameter(1, "Dense", true);
        builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(row =>
        {
            row.OpenComponent<MRow>(0);
            row.AddComponentParameter(1, "Align", (StringEnum<AlignTypes>)AlignTypes.Center);
            row.AddComponentParameter(2, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.Start);
            row.AddComponentParameter(3, "ChildContent", (RenderFragment)(images =>
            {
                if (item.Images == null || !item.Images.Any())
                {
                    return;
                }

                foreach (var img in item.Images)
                {
                    // Each image takes 4 of the grid's 12 columns, so three thumbnails fit per
                    // line and a fourth wraps to the next line.
                    images.OpenComponent<MCol>(0);
                    images.AddComponentParameter(1, "Cols", (StringNumber)4);
                    images.AddComponentParameter(2, "ChildContent", RenderThumbnail(img));
                    images.CloseComponent();
                }
            }));
            row.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Renders one photo capped at 98 by 98 and scaled to fit. A spinner shows in the placeholder
    /// slot while the image loads.
    /// </summary>
    private RenderFragment RenderThumbnail(string img) => col =>
    {
        col.OpenComponent<MImage>(0);
        col.AddComponentParameter(1, "Eager", true);
        col.AddComponentParameter(2, "MaxHeight", (StringNumber)98);
        col.AddComponentParameter(3, "MaxWidth", (StringNumber)98);
        col.AddComponentParameter(4, "Src", img);
        col.AddComponentParameter(5, "Contain", true);
        col.AddComponentParameter(6, "Class", "grey lighten-2");
        // The lambda captures img, so each thumbnail opens the preview with its own URL rather
        // than the last one in the loop.
        col.AddComponentParameter(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ShowPreview(img)));
        col.AddComponentParameter(8, "PlaceholderContent", (RenderFragment)(placeholder =>
        {
            placeholder.OpenComponent<MRow>(0);
            placeholder.AddComponentParameter(1, "Class", "fill-height ma-0");
            placeholder.AddComponentParameter(2, "Align", (StringEnum<AlignTypes>)AlignTypes.Center);
            placeholder.AddComponentParameter(3, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.Center);
            placeholder.AddComponentParameter(4, "ChildContent", (RenderFragment)(progress =>
            {
                progress.OpenComponent<MProgressCircular>(0);
                progress.AddComponentParameter(1, "Indeterminate", true);
                progress.CloseComponent();
            }));
            placeholder.CloseComponent();
        }));
        col.CloseComponent();
    };

    /// <summary>
    /// A single red button per card, laid out in a row with space-between justification. Its click
    /// goes through NavigateToRepairDispatch with the card's sheet.
    /// </summary>
    private void AddDispatchRow(RenderTreeBuilder builder, int sequence, RepairSheetPagingResponse item)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MListItem>(0);
        builder.AddComponentParameter(1, "Dense", true);
        builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(row =>
        {
            row.OpenComponent<MRow>(0);
            row.AddComponentParameter(1, "Align", (StringEnum<AlignTypes>)AlignTypes.Center);
            row.AddComponentParameter(2, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.SpaceBetween);
            row.AddComponentParameter(3, "ChildContent", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<MButton>(0);
                buttons.AddComponentParameter(1, "Right", true);
                buttons.AddComponentParameter(2, "Dark", true);
                buttons.AddComponentParameter(3, "Rounded", true);
                buttons.AddComponentParameter(4, "Width", (StringNumber)90);
                buttons.AddComponentParameter(5, "Height", (StringNumber)27);
                buttons.AddComponentParameter(6, "Class", "mb-2 mr-3");
                buttons.AddComponentParameter(7, "Color", "#FE3B1F");
                buttons.AddComponentParameter(8, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => NavigateToRepairDispatch(item)));
                buttons.AddComponentParameter(9, "ChildContent", Text("立即派工"));
                buttons.CloseComponent();
            }));
            row.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// The Color parameter is added only when a color is passed. Otherwise MLabel keeps its own
    /// default, and only the block label passes one.
    /// </summary>
    private static void AddLabel(RenderTreeBuilder builder, int sequence, string style, string text, string color = null)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MLabel>(0);
        if (color != null)
        {
            builder.AddComponentParameter(1, "Color", color);
        }
        builder.AddComponentParameter(2, "Style", style);
        builder.AddComponentParameter(3, "ChildContent", Text(text));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Wraps a plain string as a child-content fragment, so the builders can pass text wherever a
    /// component expects ChildContent.
    /// </summary>
    private static RenderFragment Text(string text) => content => content.AddContent(0, text);
}
