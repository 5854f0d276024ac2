/*
 * Shows a fullscreen dialog that lists inventory devices for the signed-in agent, lets the user
 * tick devices, and returns the ticked ones to the parent. Each parameter set with IsShow true and
 * a bound ValueChage calls GetListAsync. That method builds the request from the search text in
 * _like and the MaterialNos fragments, removes any device listed in NotDevice, and stores the
 * result in _items. BuildRenderTree draws a toolbar, a search field and one card per item through
 * BuildDeviceCard. Each card's checkbox goes through OnSelect, which toggles that device in
 * _itemsSelect by DeviceNo. The confirm button sends _itemsSelect out through ValueChage, and the
 * toolbar's back click goes out through BackEvent.
 */
using System.Linq.Expressions;
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Devices.Response;
using Masa.Blazor;
using Masa.Blazor.Experimental.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;

namespace Web.Rcl.Pages.Workbench.Leases.Contains;

/// <summary>
/// AppSettings and GetTokenAsync are inherited from BusinessAgentComponentBase, because this class
/// does not declare them; GetListAsync uses them to build and authorise the device request.
/// </summary>
public class SearchDeviceInventory: BusinessAgentComponentBase
{
    /// <summary>
    /// Opens the dialog. While it is true and ValueChage is bound, every parameter set from the
    /// parent starts a new fetch.
    /// </summary>
    [Parameter]
    public bool IsShow { get; set; }
    
    /// <summary>
    /// Receives the _itemsSelect list itself, not a new list, when confirm is pressed. Without a
    /// handler bound here the component never fetches anything, because OnParametersSetAsync checks
    /// HasDelegate first.
    /// </summary>
    [Parameter]
    public EventCallback<List<AgentDevicesPagingResponse>> ValueChage { get; set; }
    
    /// <summary>
    /// Entries are joined with "&amp;" and appended to the query string unescaped. An entry
    /// therefore becomes its own query parameter only if it is already written as name=value; for
    /// example, ["a=1","b=2"] appends "a=1&amp;b=2".
    /// </summary>
    [Parameter]
    public List<string> MaterialNos { get; set; } = new ();
    
    /// <summary>
    /// Device numbers to leave out of the list. After each fetch, every returned device whose
    /// DeviceNo equals one of these strings is removed.
    /// </summary>
    [Parameter] 
    public List<string> NotDevice { get; set; } = new List<string>();
    
    /// <summary>
    /// Called, without the mouse arguments, when the toolbar of the dialog is clicked.
    /// </summary>
    [Parameter]
    public EventCallback<MouseEventArgs> BackEvent { get; set; }

    /// <summary>
    /// Rows shown in the dialog. Each fetch replaces the whole list rather than merging into it,
    /// and a fetch that finds nothing resets it to empty.
    /// </summary>
    private List<AgentDevicesPagingResponse> _items=new ();
    /// <summary>
    /// Ticked devices, matched by DeviceNo. A new search does not clear this list, so a device
    /// ticked before the search stays selected even if it is no longer listed.
    /// </summary>
    private List<AgentDevicesPagingResponse> _itemsSelect =new ();
    /// <summary>
    /// Search text bound two-way to the text field. It is null until the user types, and
    /// GetListAsync then sends it as an empty like value.
    /// </summary>
    private string _like;

    /// <summary>
    /// The HasDelegate guard makes the back click do nothing when the parent has bound no handler.
    /// </summary>
    private async Task BackEventAsync()
    {
        if (BackEvent.HasDelegate)
        {
            await BackEvent.InvokeAsync();
        }
    }

    /// <summary>
    /// Hands over the selection as it is at that moment. The list stays in place afterwards, so a
    /// second confirm sends the same entries again.
    /// </summary>
    private async Task Submit()
    {
        if (ValueChage.HasDelegate)
        {
            await ValueChage.InvokeAsync(_itemsSelect);
        }
    }
    /// <summary>
    /// The list is fetched each time the parent shows the dialog, while a ValueChage handler
    /// exists.
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        
        // This runs on every parameter set, so any re-render of the parent while the dialog is
        // open sends a new request using whatever is currently in _like.
        if(ValueChage.HasDelegate && IsShow)
        {
            await GetListAsync();
        }
        
        await base.OnParametersSetAsync();
    }

    /// <summary>
    /// Toggles one device in the selection. A device with a blank DeviceNo is ignored, because
    /// DeviceNo is the only key used to match entries.
    /// </summary>
    private void OnSelect(AgentDevicesPagingResponse item)
    {
        if (string.IsNullOrWhiteSpace(item?.DeviceNo))
        {
            return;
        }

        // Keeps the toggle working even if the list has been set to null.
        if (_itemsSelect == null)
        {
            _itemsSelect = new List<AgentDevicesPagingResponse>();
        }

        // Ticking a device that is already selected removes every entry with that number. For
        // example, ticking device A twice leaves A unselected.
        if (_itemsSelect.Any(x => x.DeviceNo == item.DeviceNo))
        {
            _itemsSelect.RemoveAll(x => x.DeviceNo == item.DeviceNo);
            return;
        }
        
        _itemsSelect.Add(item);
    }

    /// <summary>
    /// Fetches only the first page, with up to 1000 inventory devices, and uses the current search
    /// text and material filters. Any devices beyond that page are never shown.
    /// </summary>
    private async Task GetListAsync()
    {
        string materialNumber = string.Empty;
        // For example, ["a=1","b=2"] becomes "a=1&b=2". With no entries the string stays empty and
        // the URL simply ends in "&".
        if (MaterialNos.Any())
        {
            materialNumber = string.Join("&", MaterialNos);
        }
        
        // Only the search text is escaped, so "A&B" is sent as "A%26B"; the material fragment is
        // appended exactly as it was joined.
        string url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Devices/PagingByAgent?PageIndex=1&PageSize=1000&IsInventory=true&like={Uri.EscapeDataString(_like ?? string.Empty)}&{materialNumber}";
        
        // A bearer token is obtained for each request. Flurl's GetJsonAsync throws on a
        // non-success status by default, and that exception leaves this method and reaches the
        // lifecycle method or the event callback that called it.
        PagingResult<AgentDevicesPagingResponse>?  items = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<PagingResult<AgentDevicesPagingResponse>>();
        
        // When nothing comes back, the list is emptied, so no earlier search's devices stay on
        // screen.
        if (items == null || items.TotalCount == 0 || items.Data == null)
        {
            _items = new();
            return;
        }
        
        // Filters on the received list in place, before it becomes _items.
        if (NotDevice.Count > 0)
        {
            items.Data.RemoveAll(dev => NotDevice.Contains(dev.DeviceNo));
        }
        
        // The filtered page replaces the previous rows entirely.
        _items = items.Data;
        // Asks for a re-render so the new rows appear; the empty-result branch above returns
        // before reaching this call.
        StateHasChanged();
    }

    /// <summary>
    /// 展示商品图片
    /// </summary>
    /// <param name="image"></param>
    /// <returns></returns>
    private string? ShowDeviceImg(string? image)
    {
        // Falls back to an image bundled with this library when a device has no image.
        // BuildDeviceCard applies the same fallback inline.
        if (string.IsNullOrWhiteSpace(image))
        {
            return "_content/Web.Rcl/image/device_run.png";
        }

        return image;
    }

    /// <summary>
    /// Builds the dialog by hand. Each sequence number is fixed to its call site so render diffing
    /// can match frames across renders. BuildDeviceCard owns numbers 59 to 157, which is why this
    /// method jumps from 58 to 158 after the device loop.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MDialog>(0);
        builder.AddComponentParameter(1, "Fullscreen", true);
        builder.AddComponentParameter(2, "Transition", "dialog-bottom-transition");
        builder.AddComponentParameter(3, "Scrollable", true);
        builder.AddComponentParameter(4, "ContentClass", "pt-7");
        // The dialog is driven by this component's IsShow value, so it opens and closes as IsShow
        // changes.
        builder.AddComponentParameter(5, "Value", IsShow);
        // Closing the dialog changes only this component's copy of IsShow, which stops the fetch
        // in OnParametersSetAsync. The next parameter set from the parent overwrites it with the
        // parent's value.
        builder.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => IsShow = value));
        // Content is nested as dialog, card, card text, then the toolbar, the search area and the
        // device container.
        builder.AddAttribute(7, "ChildContent", (RenderFragment)(dialog =>
        {
            dialog.OpenComponent<MCard>(8);
            dialog.AddComponentParameter(9, "Tile", true);
            dialog.AddComponentParameter(10, "Style", "overflow-x: hidden;");
            dialog.AddAttribute(11, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<MCardText>(12);
                card.AddComponentParameter(13, "Class", "pl-0 pr-0");
                card.AddAttribute(14, "ChildContent", (RenderFragment)(cardText =>
                {
                    cardText.OpenComponent<DefaultToolbar>(15);
                    // The toolbar click is routed to BackEventAsync, which forwards it to the
                    // parent.
                    cardText.AddComponentParameter(16, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(BackEventAsync)));
                    cardText.AddComponentParameter(17, "Title", "库存");
                    cardText.CloseComponent();
                    cardText.AddMarkupContent(18, "\r\n            ");
                    cardText.OpenElement(19, "div");
                    cardText.AddAttribute(20, "style", "padding:12px;background-color: #FFFFFF");
                    // This is the scope attribute that Blazor CSS isolation uses to match this
                    // component's scoped style rules; the same attribute is repeated on the other
                    // styled elements.
                    cardText.AddAttribute(21, "b-90zrq8ifmr");
                    cardText.OpenComponent<Filters>(22);
                    // A search raised by Filters reloads the list through GetListAsync, using the
                    // current _like.
                    cardText.AddComponentParameter(23, "OnSearch", EventCallback.Factory.Create(this, () => GetListAsync()));
                    // Filters passes its content a pair of handlers: Item1 is the key-down handler
                    // and Item2 is the clear handler, and both are wired to the text field below.
                    cardText.AddAttribute(24, "ChildContent", (RenderFragment<(Func<KeyboardEventArgs, Task>, Func<Task>)>)(filter => filterContent =>
                    {
                        filterContent.OpenComponent<MRow>(25);
                        filterContent.AddComponentParameter(26, "Dense", true);
                        filterContent.AddComponentParameter(27, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.Center);
                        filterContent.AddComponentParameter(28, "Align", (StringEnum<AlignTypes>)AlignTypes.End);
                        filterContent.AddAttribute(29, "ChildContent", (RenderFragment)(row =>
                        {
                            row.OpenComponent<MCol>(30);
                            row.AddComponentParameter(31, "Cols", (StringNumber)12);
                            row.AddAttribute(32, "ChildContent", (RenderFragment)(col =>
                            {
                                col.OpenComponent<MTextField<string>>(33);
                                col.AddComponentParameter(34, "Filled", true);
                                col.AddComponentParameter(35, "HideDetails", (StringBoolean)true);
                                col.AddComponentParameter(36, "Dense", true);
                                col.AddComponentParameter(37, "Rounded", true);
                                col.AddComponentParameter(38, "Clearable", true);
                                col.AddComponentParameter(39, "Color", "7681AB");
                                col.AddComponentParameter(40, "BackgroundColor", "#F7F8FA");
                                // Key presses in the field are handed to Filters through its first
                                // handler.
                                col.AddComponentParameter(41, "OnKeyDown", EventCallback.Factory.Create<KeyboardEventArgs>(this, filter.Item1));
                                // Pressing Enter fetches directly, without going through Filters.
                                col.AddComponentParameter(42, "OnEnter", EventCallback.Factory.Create(this, new Func<Task>(GetListAsync)));
                                // Clicking the clear icon calls the second handler that Filters
                                // supplied.
                                col.AddComponentParameter(43, "OnClearClick", EventCallback.Factory.Create<MouseEventArgs>(this, filter.Item2));
                                col.AddComponentParameter(44, "Placeholder", "请输入要查询的内容");
                                col.AddComponentParameter(45, "PrependInnerIcon", "mdi-magnify");
                                // Value, ValueChanged and ValueExpression together give two-way
                                // binding to _like. The expression identifies the bound field to
                                // the component.
                                col.AddComponentParameter(46, "Value", _like);
                                col.AddComponentParameter(47, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _like = value));
                                col.AddComponentParameter(48, "ValueExpression", (Expression<Func<string>>)(() => _like));
                                col.CloseComponent();
                            }));
                            row.CloseComponent();
                        }));
                        filterContent.CloseComponent();
                    }));
                    cardText.CloseComponent();
                    cardText.CloseElement();
                    cardText.AddMarkupContent(49, "\r\n            \r\n            ");
                    cardText.OpenComponent<MContainer>(50);
                    cardText.AddComponentParameter(51, "Style", "background-color:#F7F8FA;height: inherit;padding-bottom: 60px;");
                    cardText.AddAttribute(52, "ChildContent", (RenderFragment)(container =>
                    {
                        container.OpenComponent<MRow>(53);
                        container.AddComponentParameter(54, "Dense", true);
                        container.AddAttribute(55, "ChildContent", (RenderFragment)(row =>
                        {
                            // Each card is built from that iteration's own item, because a C#
                            // foreach variable is fresh on every pass, so each checkbox lambda
                            // toggles its own device.
                            foreach (var item in _items)
                            {
                                row.OpenComponent<MCol>(56);
                                row.AddComponentParameter(57, "Cols", (StringNumber)12);
                                // Device card content is delegated to BuildDeviceCard, which uses
                                // its own fixed sequence numbers.
                                row.AddAttribute(58, "ChildContent", (RenderFragment)(col => BuildDeviceCard(col, item)));
                                row.CloseComponent();
                            }
                        }));
                        container.CloseComponent();
                        container.AddMarkupContent(158, "\r\n                ");
                        // Holds the confirm button. The button style centres it: left is calc(50%
                        // - 45%), which is 5%, and with a width of 90% that leaves a 5% margin on
                        // each side.
                        container.OpenComponent<FabTransition>(159);
                        container.AddComponentParameter(160, "Mode", (TransitionMode?)default(TransitionMode));
                        container.AddAttribute(161, "ChildContent", (RenderFragment)(transition =>
                        {
                            transition.OpenComponent<MButton>(162);
                            transition.AddComponentParameter(163, "Style", "position: fixed;left: calc(50% - 45%);bottom: 22px;width: 90%;height:44px;");
                            transition.AddComponentParameter(164, "Rounded", true);
                            transition.AddComponentParameter(165, "Color", "#FE3B1F");
                            // Confirm calls Submit, which sends the current selection to the
                            // parent.
                            transition.AddComponentParameter(166, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(Submit)));
                            transition.AddComponentParameter(167, "Dark", true);
                            transition.AddAttribute(168, "ChildContent", (RenderFragment)(button =>
                            {
                                button.AddMarkupContent(169, "\r\n                        确定\r\n                    ");
                            }));
                            transition.CloseComponent();
                        }));
                        container.CloseComponent();
                    }));
                    cardText.CloseComponent();
                }));
                card.CloseComponent();
            }));
            dialog.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Renders one device: image, product name, alias, a selection checkbox, then the arrival date
    /// and serial number rows. Sequence numbers 59 to 157 are reserved for this method.
    /// </summary>
    private void BuildDeviceCard(RenderTreeBuilder builder, AgentDevicesPagingResponse item)
    {
        builder.OpenComponent<MCard>(59);
        builder.AddComponentParameter(60, "Class", "overflow-auto rounded-2");
        builder.AddComponentParameter(61, "Elevation", (StringNumber)0);
        builder.AddComponentParameter(62, "Color", "#FFFFFF");
        builder.AddAttribute(63, "ChildContent", (RenderFragment)(card =>
        {
            card.OpenComponent<MList>(64);
            card.AddComponentParameter(65, "Dense", true);
            card.AddAttribute(66, "ChildContent", (RenderFragment)(list =>
            {
                list.OpenComponent<MListItem>(67);
                list.AddComponentParameter(68, "Dense", true);
                list.AddAttribute(69, "ChildContent", (RenderFragment)(listItem =>
                {
                    listItem.OpenComponent<MListItemAvatar>(70);
                    listItem.AddComponentParameter(71, "Tile", true);
                    listItem.AddAttribute(72, "ChildContent", (RenderFragment)(avatar =>
                    {
                        avatar.OpenComponent<MImage>(73);
                        avatar.AddComponentParameter(74, "Eager", true);
                        // Uses the same fallback rule as ShowDeviceImg: a blank image shows the
                        // bundled device picture.
                        avatar.AddComponentParameter(75, "Src", !string.IsNullOrWhiteSpace(item.DeviceImage) ? item.DeviceImage : "_content/Web.Rcl/image/device_run.png");
                        avatar.AddComponentParameter(76, "MaxHeight", (StringNumber)48);
                        avatar.AddComponentParameter(77, "MaxWidth", (StringNumber)48);
                        avatar.CloseComponent();
                    }));
                    listItem.CloseComponent();
                    listItem.AddMarkupContent(78, "\r\n                                        ");
                    listItem.OpenComponent<MListItemContent>(79);
                    listItem.AddAttribute(80, "ChildContent", (RenderFragment)(content =>
                    {
                        content.OpenComponent<MListItemTitle>(81);
                        content.AddComponentParameter(82, "Class", "");
                        content.AddAttribute(83, "ChildContent", (RenderFragment)(title =>
                        {
                            title.OpenElement(84, "span");
                            title.AddAttribute(85, "class", "jigong-name");
                            title.AddAttribute(86, "b-90zrq8ifmr");
                            // The product name is the title line, and the alias is shown beneath
                            // it.
                            title.AddContent(87, item.ProductName);
                            title.CloseElement();
                        }));
                        content.CloseComponent();
                        content.AddMarkupContent(88, "\r\n                                            ");
                        content.OpenElement(89, "span");
                        content.AddAttribute(90, "class", "jigong-customer");
                        content.AddAttribute(91, "b-90zrq8ifmr");
                        content.AddContent(92, item.DeviceNameAlias);
                        content.CloseElement();
                    }));
                    listItem.CloseComponent();
                    listItem.AddMarkupContent(93, "\r\n                                        ");
                    listItem.OpenComponent<MListItemAction>(94);
                    listItem.AddComponentParameter(95, "Style", "height: 48px;min-width: 0px;width: 30px;");
                    listItem.AddComponentParameter(96, "Class", "mr-0");
                    listItem.AddAttribute(97, "ChildContent", (RenderFragment)(action =>
                    {
                        action.OpenComponent<MCheckbox<bool>>(98);
                        // The bool the checkbox reports is ignored and OnSelect simply toggles the
                        // device. The checked state therefore follows _itemsSelect rather than the
                        // checkbox's own value.
                        action.AddComponentParameter(99, "ValueChanged", EventCallback.Factory.Create<bool>(this, () => OnSelect(item)));
                        // Recomputed on every render from the selection list, so a device selected
                        // before a new search shows as ticked again when it reappears.
                        action.AddComponentParameter(100, "Value", _itemsSelect.Any(x => x.DeviceNo == item.DeviceNo));
                        action.AddComponentParameter(101, "HideDetails", (StringBoolean)true);
                        action.AddComponentParameter(102, "Class", "mt-0");
                        action.AddComponentParameter(103, "Color", "red");
                        action.CloseComponent();
                    }));
                    listItem.CloseComponent();
                }));
                list.CloseComponent();
                list.AddMarkupContent(104, "\r\n                                    ");
                list.OpenComponent<MList>(105);
                list.AddComponentParameter(106, "Dense", true);
                list.AddComponentParameter(107, "Class", "pt-0 pb-0");
                list.AddAttribute(108, "ChildContent", (RenderFragment)(dividerList =>
                {
                    dividerList.OpenComponent<MListItemContent>(109);
                    dividerList.AddComponentParameter(110, "Class", "pt-0 pb-0");
                    dividerList.AddAttribute(111, "ChildContent", (RenderFragment)(content =>
                    {
                        content.OpenComponent<MDivider>(112);
                        content.AddComponentParameter(113, "Center", true);
                        content.AddComponentParameter(114, "Class", "ml-4 mr-4 pt-0 pb-1");
                        content.CloseComponent();
                    }));
                    dividerList.CloseComponent();
                }));
                list.CloseComponent();
                list.AddMarkupContent(115, "\r\n                                    ");
                list.OpenComponent<MListItem>(116);
                list.AddComponentParameter(117, "Dense", true);
                list.AddAttribute(118, "ChildContent", (RenderFragment)(listItem =>
                {
                    listItem.OpenComponent<MListItemContent>(119);
                    listItem.AddAttribute(120, "ChildContent", (RenderFragment)(content =>
                    {
                        content.OpenComponent<MRow>(121);
                        content.AddAttribute(122, "ChildContent", (RenderFragment)(row =>
                        {
                            row.OpenComponent<MCol>(123);
                            row.AddComponentParameter(124, "Cols", (StringNumber)4);
                            row.AddComponentParameter(125, "Class", "pr-0");
                            row.AddAttribute(126, "ChildContent", (RenderFragment)(label =>
                            {
                                label.AddMarkupContent(127, "<span class=\"lable\" b-90zrq8ifmr>到货确认日期</span>");
                            }));
                            row.CloseComponent();
                            row.AddMarkupContent(128, "\r\n                                                ");
                            row.OpenComponent<MCol>(129);
                            row.AddComponentParameter(130, "Class", "list-context");
                            row.AddAttribute(131, "ChildContent", (RenderFragment)(value =>
                            {
                                // An unset date, DateTime.MinValue, renders an empty value span so
                                // the row keeps its layout.
                                if (item.ArrivalDate == DateTime.MinValue)
                                {
                                    value.AddMarkupContent(132, "<span class=\"context\" b-90zrq8ifmr></span>");
                                    return;
                                }

                                value.OpenElement(133, "span");
                                value.AddAttribute(134, "class", "context");
                                value.AddAttribute(135, "b-90zrq8ifmr");
                                // Adds only the whole-hour part of the local UTC offset before
                                // formatting as a day. For example, 23:00 with an offset of +8
                                // becomes 07:00 the next day, so the next day is shown. An offset
                                // of +5:30 adds just 5 hours.
                                value.AddContent(136, item.ArrivalDate.AddHours(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).Hours).ToString("yyyy/MM/dd"));
                                value.CloseElement();
                            }));
                            row.CloseComponent();
                        }));
                        content.CloseComponent();
                    }));
                    listItem.CloseComponent();
                }));
                list.CloseComponent();
                list.AddMarkupContent(137, "\r\n                                    ");
                list.OpenComponent<MListItem>(138);
                list.AddComponentParameter(139, "Dense", true);
                list.AddAttribute(140, "ChildContent", (RenderFragment)(listItem =>
                {
                    listItem.OpenComponent<MListItemContent>(141);
                    listItem.AddAttribute(142, "ChildContent", (RenderFragment)(content =>
                    {
                        content.OpenComponent<MRow>(143);
                        content.AddAttribute(144, "ChildContent", (RenderFragment)(row =>
                        {
                            row.OpenComponent<MCol>(145);
                            row.AddComponentParameter(146, "Cols", (StringNumber)4);
                            row.AddComponentParameter(147, "Class", "pr-0");
                            row.AddAttribute(148, "ChildContent", (RenderFragment)(label =>
                            {
                                label.AddMarkupContent(149, "<span class=\"lable\" b-90zrq8ifmr>序列号</span>");
                            }));
                            row.CloseComponent();
                            row.AddMarkupContent(150, "\r\n                                                ");
                            row.OpenComponent<MCol>(151);
                            row.AddComponentParameter(152, "Class", "list-context");
                            row.AddAttribute(153, "ChildContent", (RenderFragment)(value =>
                            {
                                value.OpenElement(154, "span");
                                value.AddAttribute(155, "class", "context");
                                value.AddAttribute(156, "b-90zrq8ifmr");
                                // The device number is displayed under the serial number label,
                                // and it is the same key that selection uses.
                                value.AddContent(157, item.DeviceNo);
                                value.CloseElement();
                            }));
                            row.CloseComponent();
                        }));
                        content.CloseComponent();
                    }));
                    listItem.CloseComponent();
                }));
                list.CloseComponent();
            }));
            card.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
