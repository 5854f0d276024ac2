/*
 * Shows a full-screen dialog where the user searches for and picks a salesman employee. On first
 * load, GetListAsync fetches every salesman and stores the list in _items. The search field writes
 * into _employeeName, and each search reruns the fetch and filters the results by name on the
 * client. The list is rebuilt from _items on every render. Clicking a row passes that employee to
 * the parent through ValueChage, and the toolbar's back button raises BackEvent.
 */
using System.Linq.Expressions;
using BlazorComponent;
using Flurl.Http;
using Masa.Blazor;
using Masa.Blazor.Experimental.Components;
using Web.Rcl.Base;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Agants.Employee.Responses;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Components.Default;

namespace Web.Rcl.Pages.Workbench.Leases.Contains
{
    public class SearchEmployee:BusinessAgentComponentBase
    {
        /// <summary>
        /// Search text bound two-way to the text field; GetListAsync reads it to filter results,
        /// and null or whitespace means no filter.
        /// </summary>
        private string _employeeName;
        /// <summary>
        /// When Guid.Empty, no AgentIds filter is sent, so salesmen of every agent are returned.
        /// </summary>
        [Parameter] public Guid AgentId { get; set; }
        /// <summary>
        /// Drives the dialog's Value; the dialog's ValueChanged writes a new value back into this
        /// property within this component.
        /// </summary>
        [Parameter] public bool IsShow { get; set; }
        [Parameter] public bool IsSelectAddressShow { get; set; }
        [Parameter] public EventCallback<EmployeeListResponse> ValueChage { get; set; }
        [Parameter] public EventCallback<MouseEventArgs> BackEvent { get; set; }
        /// <summary>
        /// The base initialization runs first, so whatever it prepares is in place before the list
        /// request calls GetTokenAsync and reads AppSettings.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            await GetListAsync();
        }
        /// <summary>
        /// The mouse arguments are ignored; only the clicked employee is forwarded to the parent's
        /// callback.
        /// </summary>
        private async  Task SetCustomer(MouseEventArgs args, EmployeeListResponse item)
        {
            await ValueChage.InvokeAsync(item);
        }
        /// <summary>
        /// Builds the query, fetches one page with the bearer token, and replaces _items. If the
        /// response is null, has no data, or reports TotalCount 0, _items is left as it was, so the
        /// previous list stays on screen.
        /// </summary>
        private async Task GetListAsync()
        {
            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Employee/GetList";
            // Asking for page 1 with PageSize int.MaxValue is meant to return every salesman in
            // one response, which the name filter below then narrows locally.
            url += $"?PageIndex=1&PageSize={int.MaxValue}&Role={(int)TortaBex.Application.Enums.Agents.RoleTypes.Salesman}";
            url += AgentId != Guid.Empty ? $"&AgentIds={AgentId}" : string.Empty;
            var accessToken = await GetTokenAsync();
            var res = await url.WithOAuthBearerToken(accessToken).GetJsonAsync<PagingResult<EmployeeListResponse>>();
            // The client-side filter trims the search text and matches it anywhere in the name,
            // ignoring case. For example, " li " becomes "li" and matches "Li Wei" and "Julia",
            // while employees whose Name is null are dropped.
            if (res is not null && res.TotalCount != 0 && res.Data is not null)
            {
                _items = string.IsNullOrWhiteSpace(_employeeName)
                    ? res.Data
                    : res.Data.Where(e => e.Name != null && e.Name.Contains(_employeeName.Trim(), StringComparison.OrdinalIgnoreCase)).ToList();
            }
        }

        /// <summary>
        /// Builds the component tree by hand. Each sequence number must stay fixed for its call
        /// site so Blazor's diffing can match frames between renders. Changing or reusing numbers
        /// can cause whole subtrees to be torn down and rebuilt.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MDialog>(0);
            builder.AddComponentParameter(1, "Fullscreen", true);
            builder.AddComponentParameter(2, "Transition", "dialog-bottom-transition");
            builder.AddComponentParameter(3, "Scrollable", true);
            builder.AddComponentParameter(4, "ContentClass", "pt-7");
            builder.AddComponentParameter(5, "Value", IsShow);
            // Lets the dialog close itself by setting IsShow. The parent does not receive this
            // change.
            builder.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => IsShow = value));
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(dialog =>
            {
                dialog.OpenComponent<MCard>(8);
                dialog.AddComponentParameter(9, "Tile", true);
                dialog.AddAttribute(10, "ChildContent", (RenderFragment)(card =>
                {
                    card.OpenComponent<MCardText>(11);
                    card.AddComponentParameter(12, "Class", "pl-0 pr-0");
                    card.AddAttribute(13, "ChildContent", (RenderFragment)(text =>
                    {
                        text.OpenComponent<DefaultToolbar>(14);
                        // Wraps the parent's BackEvent so the toolbar's Click raises it with this
                        // component as the receiver, which triggers a re-render here after it
                        // runs.
                        text.AddComponentParameter(15, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, BackEvent));
                        text.AddComponentParameter(16, "Title", "选择业务员");
                        text.CloseComponent();

                        text.OpenElement(18, "div");
                        text.AddAttribute(19, "style", "padding:12px;background-color: #FFFFFF");
                        text.OpenComponent<Filters>(20);
                        // Searching from the Filters component reruns the full fetch, so the name
                        // filter always applies to fresh server data rather than to the already
                        // filtered _items.
                        text.AddComponentParameter(21, "OnSearch", EventCallback.Factory.Create(this, () => GetListAsync()));
                        // Filters supplies a key-down handler and a clear handler through this
                        // templated content, and they are wired to the text field below.
                        RenderFragment<(Func<KeyboardEventArgs, Task> OnKeyDown, Func<Task> OnClear)> filterContent = filter => filterBuilder =>
                        {
                            filterBuilder.OpenComponent<MRow>(23);
                            filterBuilder.AddComponentParameter(24, "Dense", true);
                            filterBuilder.AddComponentParameter(25, "Justify", RuntimeHelpers.TypeCheck<StringEnum<JustifyTypes>>(JustifyTypes.End));
                            filterBuilder.AddComponentParameter(26, "Align", RuntimeHelpers.TypeCheck<StringEnum<AlignTypes>>(AlignTypes.Baseline));
                            filterBuilder.AddAttribute(27, "ChildContent", (RenderFragment)(row =>
                            {
                                row.OpenComponent<MCol>(28);
                                row.AddComponentParameter(29, "Cols", RuntimeHelpers.TypeCheck<StringNumber>(12));
                                row.AddAttribute(30, "ChildContent", (RenderFragment)(col =>
                                {
                                    col.OpenComponent<MTextField<string>>(31);
                                    col.AddComponentParameter(32, "Filled", true);
                                    col.AddComponentParameter(33, "HideDetails", RuntimeHelpers.TypeCheck<StringBoolean>(true));
                                    col.AddComponentParameter(34, "Dense", true);
                                    col.AddComponentParameter(35, "Rounded", true);
                                    col.AddComponentParameter(36, "Clearable", true);
                                    col.AddComponentParameter(37, "Color", "7681AB");
                                    col.AddComponentParameter(38, "BackgroundColor", "#F7F8FA");
                                    col.AddComponentParameter(39, "OnKeyDown", EventCallback.Factory.Create<KeyboardEventArgs>(this, filter.OnKeyDown));
                                    // Pressing Enter also reruns GetListAsync with the current
                                    // _employeeName.
                                    col.AddComponentParameter(40, "OnEnter", EventCallback.Factory.Create(this, GetListAsync));
                                    col.AddComponentParameter(41, "OnClearClick", EventCallback.Factory.Create<MouseEventArgs>(this, filter.OnClear));
                                    col.AddComponentParameter(42, "Placeholder", "请输入要查询的内容");
                                    col.AddComponentParameter(43, "PrependInnerIcon", "mdi-magnify");
                                    col.AddComponentParameter(44, "Value", _employeeName);
                                    col.AddComponentParameter(45, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _employeeName = value));
                                    // Gives the text field an expression pointing at
                                    // _employeeName, which input components use to identify the
                                    // bound field.
                                    col.AddComponentParameter(46, "ValueExpression", (Expression<Func<string>>)(() => _employeeName));
                                    col.CloseComponent();
                                }));
                                row.CloseComponent();
                            }));
                            filterBuilder.CloseComponent();
                        };
                        // Attached after the fragment is defined but before the Filters component
                        // is closed, because attributes must come before any child frames.
                        text.AddAttribute(22, "ChildContent", filterContent);
                        text.CloseComponent();
                        text.CloseElement();

                        text.OpenComponent<MContainer>(48);
                        text.AddComponentParameter(49, "Style", "background-color:#F7F8FA;height: inherit;");
                        text.AddAttribute(50, "ChildContent", (RenderFragment)(container =>
                        {
                            container.OpenComponent<MRow>(51);
                            container.AddComponentParameter(52, "Dense", true);
                            container.AddAttribute(53, "ChildContent", (RenderFragment)(list =>
                            {
                                // The list is regenerated from _items on every render. An empty
                                // _items shows an empty container.
                                foreach (var item in _items)
                                {
                                    list.OpenComponent<MListItem>(54);
                                    list.AddComponentParameter(55, "Style", "background-color:#FFFFFF;");
                                    list.AddComponentParameter(56, "Dense", true);
                                    // The foreach variable is fresh on each pass, so every row's
                                    // lambda captures its own employee and a click reports the
                                    // correct one.
                                    list.AddComponentParameter(57, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, args => SetCustomer(args, item)));
                                    RenderFragment<ItemContext> itemContent = context => entry =>
                                    {
                                        entry.OpenComponent<MListItemAvatar>(59);
                                        entry.AddComponentParameter(60, "Tile", true);
                                        entry.AddComponentParameter(61, "Rounded", RuntimeHelpers.TypeCheck<StringBoolean>(true));
                                        entry.AddAttribute(62, "ChildContent", (RenderFragment)(avatar =>
                                        {
                                            avatar.OpenComponent<DefaultAvatar>(63);
                                            // The avatar is built from the employee's name.
                                            avatar.AddComponentParameter(64, "Content", item.Name);
                                            avatar.CloseComponent();
                                        }));
                                        entry.CloseComponent();

                                        entry.OpenComponent<MListItemContent>(66);
                                        entry.AddAttribute(67, "ChildContent", (RenderFragment)(content =>
                                        {
                                            content.OpenComponent<MListItemTitle>(68);
                                            content.AddComponentParameter(69, "Style", "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;color: #191A21;mix-blend-mode: normal;order: 0;flex-grow: 1");
                                            // The title line shows the mobile number, and the name
                                            // appears as the smaller subtitle below it.
                                            content.AddAttribute(70, "ChildContent", (RenderFragment)(title => title.AddContent(71, item.Mobile)));
                                            content.CloseComponent();

                                            content.OpenComponent<MListItemSubtitle>(73);
                                            content.AddComponentParameter(74, "Style", "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 12px;line-height: 140%;display: flex;align-items: center;color: #485585;mix-blend-mode: normal;opacity: 0.5;order: 1;align-self: stretch;flex-grow: 0;");
                                            content.AddAttribute(75, "ChildContent", (RenderFragment)(subtitle => subtitle.AddContent(76, item.Name)));
                                            content.CloseComponent();
                                        }));
                                        entry.CloseComponent();
                                    };
                                    // The row's layout is passed as ItemContent. The context
                                    // argument is not used, and the row content comes only from
                                    // the captured item.
                                    list.AddAttribute(58, "ItemContent", itemContent);
                                    list.CloseComponent();
                                }
                            }));
                            container.CloseComponent();
                        }));
                        text.CloseComponent();
                    }));
                    card.CloseComponent();
                    // Added after the card closes, inside the dialog's content, as a flexible
                    // spacer that fills the remaining height.
                    card.AddMarkupContent(77, "<div style=\"flex: 1 1 auto;\"></div>");
                }));
                dialog.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Starts empty so the first render, which can happen before the fetch completes, still
        /// enumerates safely.
        /// </summary>
        private List<EmployeeListResponse> _items = new List<EmployeeListResponse>();
        private EmployeeListResponse _itemsSelect = new EmployeeListResponse();
    }
}
