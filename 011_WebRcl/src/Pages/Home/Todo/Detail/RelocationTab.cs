/*
 * Shows a list of device relocation requests still waiting for transfer, one card per request,
 * each with a button that opens the repair-dispatch page for that request. The list is fetched
 * once when the component initializes and is stored in _list. BuildRenderTree then renders a card
 * for each entry. RenderCard assembles a card from a header (RenderHeader) and labelled rows
 * (RenderRow for short values, RenderWideRow for long ones). The style constants share one font
 * setup and differ only in colour and layout.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Enums.AfterSales;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;
using Web.Rcl.Extension;

namespace Web.Rcl.Pages.Home.Todo.Detail
{
    public class RelocationTab : BusinessAgentComponentBase
    {
        /// <summary>
        /// TitleStyle's flex-grow lets the product name take the free width between the avatar and
        /// the dispatch button.
        /// </summary>
        const string TitleStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;color: #191A21;mix-blend-mode: normal;order: 0;flex-grow: 1";
        const string LabelStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;display: flex;align-items: center;color: #4C4E54;";
        const string ValueStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;color: #A2A4AA;";
        /// <summary>
        /// Same as LabelStyle plus keep-all, so the short label beside a long value is not broken
        /// across lines.
        /// </summary>
        const string WideLabelStyle = "word-break: keep-all;font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;display: flex;align-items: center;color: #4C4E54;";
        /// <summary>
        /// The value column of a wide row takes 82% of the row and is right-aligned, which leaves
        /// the rest for the label.
        /// </summary>
        const string WideActionStyle = "text-align:end;width: 82%;justify-content: end;";
        const string WideValueStyle = "text-align: end;font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;color: #A2A4AA;";

        /// <summary>
        /// The fetch is awaited here, but Blazor can render once before it completes. That first
        /// render shows no cards because _list starts empty.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await GetList();
        }

        /// <summary>
        /// Replaced wholesale by each GetList call. It is never null, so the render loop needs no
        /// null check.
        /// </summary>
        List<DeviceRelocationPagingResponse> _list = new();

        /// <summary>
        /// Asks the agent paging endpoint for requests in the TransferPending status only, with
        /// skipCount 1 and up to 1000 results. The call is authenticated with the bearer token from
        /// GetTokenAsync. Flurl throws on a non-success HTTP status, so such a failure propagates
        /// out of OnInitializedAsync and leaves _list unchanged.
        /// </summary>
        async Task GetList()
        {
            var url = AppSettings.BaseApiUrl + "/api/v1/Agent/DeviceRelocation/Paging";
            var data = await url.WithOAuthBearerToken(await GetTokenAsync()).PostJsonAsync(new { statuss = new[] { DeviceRelocationStatusTypes.TransferPending }, skipCount = 1, maxResultCount = 1000 }).ReceiveJson<PagingResult<DeviceRelocationPagingResponse>>();
            // A null response body or a null Data property both become an empty list, so the page
            // then shows no cards instead of failing.
            _list = data?.Data ?? new();
        }

        /// <summary>
        /// Builds the dispatch route from Guid.Empty, the request's install mechanic name and its
        /// Id, in that order. The target page reads these as path segments.
        /// </summary>
        void NavigateToRepairDispatch(DeviceRelocationPagingResponse item)
        {
            Navigation.MauiNavigateTo($"/RepairDispatch/{Guid.Empty}/{item.InstallMechanicName}/{item.Id}");
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MContainer>(0);
            builder.AddAttribute(1, "Style", "background-color:#F7F8FA;height: inherit;");
            // Each card is opened with the same sequence number, 3, on every loop pass. With no
            // key set, Blazor matches cards to entries by position when the list changes.
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                foreach (var item in _list)
                {
                    content.OpenComponent<MCard>(3);
                    content.AddAttribute(4, "Class", "mb-2 rounded-3");
                    content.AddAttribute(5, "Elevation", (StringNumber)0);
                    content.AddAttribute(6, "Color", "#FFFFFF");
                    content.AddAttribute(7, "ChildContent", RenderCard(item));
                    content.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Returns a fragment that lazily captures the item. The row contents are read when Blazor
        /// renders it, not when RenderCard is called.
        /// </summary>
        RenderFragment RenderCard(DeviceRelocationPagingResponse item) => builder =>
        {
            builder.OpenComponent<MList>(0);
            builder.AddAttribute(1, "Dense", true);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(list =>
            {
                list.OpenComponent<MListItem>(0);
                list.AddAttribute(1, "Dense", true);
                // RenderHeader ignores the ItemContext. The header depends only on the captured
                // item.
                list.AddAttribute(2, "ItemContent", (RenderFragment<ItemContext>)(context => RenderHeader(item)));
                list.CloseComponent();
                list.OpenComponent<MDivider>(3);
                list.CloseComponent();
                list.AddContent(4, RenderRow("安装技工", item.InstallMechanicName));
                list.AddContent(5, RenderRow("申请单号", item.RelocationNo));
                // The creation time is shifted by the whole-hour part of the local UTC offset,
                // taken at the current moment. For example, with an offset of +08:00, a
                // CreationTime of 02:30 is displayed as 10:30.
                list.AddContent(6, RenderRow("申请时间", item.CreationTime.AddHours(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).Hours).ToString("yyyy/MM/dd HH:mm")));
                list.AddContent(7, RenderRow("序列号", item.DeviceNo));
                // C# string concatenation treats null parts as empty. A missing province, city or
                // district is therefore simply omitted, and no separator is added between the
                // parts.
                list.AddContent(8, RenderWideRow("地址", item.Province + item.City + item.District + item.Address));
                list.AddContent(9, RenderWideRow("新位置", item.ToProvince + item.ToCity + item.ToDistrict + item.ToAddress));
                list.AddContent(10, RenderWideRow("备注", item.Remark));
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// Produces the three sibling parts of the list item header: avatar, product name and
        /// dispatch button.
        /// </summary>
        RenderFragment RenderHeader(DeviceRelocationPagingResponse item) => builder =>
        {
            builder.OpenComponent<MListItemAvatar>(0);
            builder.AddAttribute(1, "Width", (StringNumber)40);
            builder.AddAttribute(2, "Height", (StringNumber)40);
            builder.AddAttribute(3, "Tile", true);
            builder.AddAttribute(4, "Rounded", (StringBoolean)false);
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(avatar =>
            {
                // A null or whitespace image URL falls back to DefaultAvatar, which is given the
                // product name as its content.
                if (!string.IsNullOrWhiteSpace(item.DeviceImage))
                {
                    avatar.OpenComponent<MAvatar>(0);
                    avatar.AddAttribute(1, "Size", (StringNumber)40);
                    avatar.AddAttribute(2, "Tile", true);
                    avatar.AddAttribute(3, "ChildContent", (RenderFragment)(image =>
                    {
                        image.OpenComponent<MImage>(0);
                        image.AddAttribute(1, "Eager", true);
                        image.AddAttribute(2, "Width", (StringNumber)40);
                        image.AddAttribute(3, "Height", (StringNumber)40);
                        image.AddAttribute(4, "Src", item.DeviceImage);
                        image.CloseComponent();
                    }));
                    avatar.CloseComponent();
                }
                else
                {
                    // This branch uses sequence numbers distinct from the image branch. When an
                    // item switches between having and lacking an image, Blazor therefore replaces
                    // the subtree rather than patching it.
                    avatar.OpenComponent<DefaultAvatar>(4);
                    avatar.AddAttribute(5, "Content", item.ProductName);
                    avatar.CloseComponent();
                }
            }));
            builder.CloseComponent();

            builder.OpenComponent<MListItemContent>(6);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MListItemTitle>(0);
                content.AddAttribute(1, "Style", TitleStyle);
                content.AddAttribute(2, "ChildContent", (RenderFragment)(title => title.AddContent(0, item.ProductName)));
                content.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<MListItemAction>(8);
            builder.AddAttribute(9, "ChildContent", (RenderFragment)(action =>
            {
                action.OpenComponent<MButton>(0);
                action.AddAttribute(1, "Right", true);
                action.AddAttribute(2, "Dark", true);
                action.AddAttribute(3, "Rounded", true);
                action.AddAttribute(4, "Width", (StringNumber)90);
                action.AddAttribute(5, "Height", (StringNumber)27);
                action.AddAttribute(6, "Class", "mb-2");
                action.AddAttribute(7, "Color", "#FE3B1F");
                // The callback is bound to this component, so Blazor re-renders it after the
                // click. The lambda captures the card's own item, so each button navigates for its
                // own request.
                action.AddAttribute(8, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => NavigateToRepairDispatch(item)));
                action.AddAttribute(9, "ChildContent", (RenderFragment)(button => button.AddContent(0, "立即派工")));
                action.CloseComponent();
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// Lays out a single-line row. MSpacer pushes the value to the right edge, opposite the
        /// label.
        /// </summary>
        RenderFragment RenderRow(string label, string value) => builder =>
        {
            builder.OpenComponent<MListItem>(0);
            builder.AddAttribute(1, "Dense", true);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(row =>
            {
                row.OpenComponent<MLabel>(0);
                row.AddAttribute(1, "Style", LabelStyle);
                row.AddAttribute(2, "ChildContent", (RenderFragment)(text => text.AddContent(0, label)));
                row.CloseComponent();
                row.OpenComponent<MSpacer>(3);
                row.CloseComponent();
                row.OpenComponent<MLabel>(4);
                row.AddAttribute(5, "Style", ValueStyle);
                row.AddAttribute(6, "ChildContent", (RenderFragment)(text => text.AddContent(0, value)));
                row.CloseComponent();
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// Used for addresses and remarks, which can be long. The value sits in a wide
        /// right-aligned action column and may wrap there, while the label stays intact on the
        /// left.
        /// </summary>
        RenderFragment RenderWideRow(string label, string value) => builder =>
        {
            builder.OpenComponent<MListItem>(0);
            builder.AddAttribute(1, "Dense", true);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(row =>
            {
                row.OpenComponent<MListItemContent>(0);
                row.AddAttribute(1, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<MLabel>(0);
                    content.AddAttribute(1, "Color", "#4C4E54");
                    content.AddAttribute(2, "Style", WideLabelStyle);
                    content.AddAttribute(3, "ChildContent", (RenderFragment)(text => text.AddContent(0, label)));
                    content.CloseComponent();
                }));
                row.CloseComponent();
                row.OpenComponent<MListItemAction>(2);
                row.AddAttribute(3, "Style", WideActionStyle);
                row.AddAttribute(4, "ChildContent", (RenderFragment)(action =>
                {
                    action.OpenComponent<MLabel>(0);
                    action.AddAttribute(1, "Style", WideValueStyle);
                    action.AddAttribute(2, "ChildContent", (RenderFragment)(text => text.AddContent(0, value)));
                    action.CloseComponent();
                }));
                row.CloseComponent();
            }));
            builder.CloseComponent();
        };
    }
}
