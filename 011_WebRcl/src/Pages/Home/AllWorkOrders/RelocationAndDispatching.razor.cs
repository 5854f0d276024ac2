/*
 * Loads every device relocation request for the agent in one request and renders each one as a
 * Masa card. `OnInitializedAsync` fills `_deviceRelocationList`, and `BuildRenderTree` then walks
 * that list to emit one card per entry. `BuildCardContent` lays out each card as a title row with
 * the product name and a status, a divider, and a text block of label/value rows. Those rows come
 * from the two `BuildDetailRow` overloads, which share one layout so that every row looks the
 * same.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Dto;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Web.Rcl.Base;
using TortaBex.Application.Enums.AfterSales;

namespace Web.Rcl.Pages.Home.AllWorkOrders
{
    public class RelocationAndDispatching : BusinessAgentComponentBase
    {
        private const string RowStyle = "height: 30px;align-content: center;font-size:12px";
        private const string ValueStyle = "font-size:14px;color:#7D7E80;font-weight:400;float:right";

        /// <summary>
        /// Starts empty, so renders that happen before the request finishes, or after it returns a
        /// non-200 status, show no cards instead of failing on null.
        /// </summary>
        private List<DeviceRelocationPagingResponse> _deviceRelocationList = new();
        protected override async Task OnInitializedAsync()
        {
            // The list is fetched before the base initialization runs; Blazor re-renders once this
            // awaited work completes, and the cards appear then.
            await GetInstallSheetListAsync();
            await base.OnInitializedAsync();
        }

        private async Task GetInstallSheetListAsync()
        {
            var url = AppSettings.BaseApiUrl + "/api/v1/Agent/DeviceRelocation/Paging";
            // Requesting page 1 with a page size of int.MaxValue asks the server for all records
            // in a single page.
            var response = await url.WithOAuthBearerToken(await GetTokenAsync()).PostJsonAsync(new { PageIndex = 1, PageSize = int.MaxValue });
            // Any other status code leaves the list as it was, which is empty on first load.
            if (response.StatusCode == 200)
            {
                _deviceRelocationList = (await response.GetJsonAsync<PagingResult<DeviceRelocationPagingResponse>>()).Data;
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            foreach (var item in _deviceRelocationList)
            {
                builder.OpenComponent<MCard>(0);
                builder.AddComponentParameter(1, "MaxWidth", (StringNumber)500);
                builder.AddComponentParameter(2, "Class", "card-installation ma-4 rounded-3 ");
                // The lambda captures the loop's `item`, so each card's content is built from its
                // own entry; the fixed sequence numbers repeat per iteration, which Blazor permits
                // inside a loop.
                builder.AddAttribute(3, "ChildContent", (RenderFragment)(card => BuildCardContent(card, item)));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Sequence numbers here are scoped to each builder or fragment they are written into, so
        /// nested fragments may continue or restart numbering independently.
        /// </summary>
        private static void BuildCardContent(RenderTreeBuilder builder, DeviceRelocationPagingResponse item)
        {
            builder.OpenComponent<MCardTitle>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(title =>
            {
                title.OpenComponent<MRow>(2);
                title.AddAttribute(3, "ChildContent", (RenderFragment)(row =>
                {
                    row.OpenComponent<MCol>(4);
                    row.AddComponentParameter(5, "Cols", (StringNumber)8);
                    row.AddAttribute(6, "ChildContent", (RenderFragment)(column =>
                    {
                        column.OpenElement(7, "span");
                        column.AddAttribute(8, "style", "font-size: 15px;color: #0A0E11;");
                        column.AddContent(9, item.ProductName);
                        column.CloseElement();
                    }));
                    row.CloseComponent();

                    row.OpenComponent<MCol>(10);
                    row.AddComponentParameter(11, "Cols", (StringNumber)4);
                    row.AddComponentParameter(12, "Style", "font-size:14px;align-self:center");
                    row.AddAttribute(13, "ChildContent", (RenderFragment)(column =>
                    {
                        // Only unprocessed requests get the red status text; every other status
                        // uses the default colour.
                        var highlighted = item.Status == DeviceRelocationStatusTypes.NotProcessed;
                        column.OpenElement(14, "div");
                        column.AddAttribute(15, "style", highlighted ? "float:right;color:#FF5252" : "float:right;");
                        // The displayed status text is the enum value's description, not its name.
                        column.AddContent(16, item.Status.GetDescription().Description);
                        column.CloseElement();
                    }));
                    row.CloseComponent();
                }));
                title.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<MDivider>(17);
            builder.CloseComponent();

            builder.OpenComponent<MCardText>(18);
            builder.AddAttribute(19, "ChildContent", (RenderFragment)(text =>
            {
                // Each call gets its own outer sequence number, 20 to 26, and `BuildDetailRow`
                // wraps its output in a region.
                BuildDetailRow(text, 20, "技工", item.MechanicName);
                // The relocation number is passed as a custom fragment so it can be truncated at a
                // fixed 150px width rather than the default value style.
                BuildDetailRow(text, 21, "申请单号", value =>
                {
                    value.OpenElement(0, "span");
                    value.AddAttribute(1, "style", "font-size:14px;color: #7D7E80;width:150px;display:inline-block;line-height:1.4");
                    value.AddAttribute(2, "class", "text-truncate");
                    value.AddContent(3, item.RelocationNo);
                    value.CloseElement();
                });
                // `ToShortDateString` formats using the current culture.
                BuildDetailRow(text, 22, "申请时间", item.CreationTime.ToShortDateString());
                BuildDetailRow(text, 23, "序列号", item.DeviceNo);
                BuildDetailRow(text, 24, "地址", item.Address);
                BuildDetailRow(text, 25, "新位置", item.ToAddress);
                BuildDetailRow(text, 26, "备注", item.Remark);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps a plain string in a fragment so that text values share the fragment-based layout
        /// below.
        /// </summary>
        private static void BuildDetailRow(RenderTreeBuilder builder, int sequence, string label, string value)
        {
            BuildDetailRow(builder, sequence, label, content => content.AddContent(0, value));
        }

        private static void BuildDetailRow(RenderTreeBuilder builder, int sequence, string label, RenderFragment value)
        {
            // The region gives each row a private sequence space, so the numbers 0 to 11 reused in
            // every row do not collide when Blazor diffs sibling rows.
            builder.OpenRegion(sequence);
            builder.OpenComponent<MRow>(0);
            builder.AddComponentParameter(1, "NoGutters", true);
            builder.AddComponentParameter(2, "Style", RowStyle);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(row =>
            {
                row.OpenElement(4, "span");
                row.AddAttribute(5, "style", "color:#424649;");
                row.AddContent(6, label);
                row.CloseElement();

                row.OpenComponent<MSpacer>(7);
                row.CloseComponent();

                row.OpenElement(8, "div");
                row.AddAttribute(9, "class", "text-truncate");
                row.AddAttribute(10, "style", ValueStyle);
                // The value is placed in a right-floated, truncating div, so long text is cut off
                // instead of wrapping the 30px-high row.
                row.AddContent(11, value);
                row.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }
    }
}
