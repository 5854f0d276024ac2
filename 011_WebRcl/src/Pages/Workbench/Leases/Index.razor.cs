/*
 * Lists lease contracts for the agent workbench, optionally narrowed to one employee taken from
 * the route. GetList builds a paging query from the keyword, the lease-date range and the employee
 * id, fetches up to 1000 rows with a bearer token, and stores them in _leases. The UI is built by
 * hand in BuildRenderTree: a toolbar, a keyword search card, then a container whose first row is
 * the date-range card and whose later rows are one card per lease. Pressing Enter, searching
 * through Filters, or picking either date calls GetList again. Clicking a card opens its details
 * page, and the plus icon opens the create page.
 */
using System.Linq.Expressions;

using BlazorComponent;
using BlazorComponent.I18n;

using TortaBex.Application.Dto.Lease.Request;
using TortaBex.Application.Dto.Lease.Response;
using TortaBex.Application.Enums.Lease;

using Masa.Blazor;
using Masa.Blazor.Experimental.Components;
using Masa.Blazor.Presets;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

using Web.Rcl.Base;
using Web.Rcl.Components.Default;
using Web.Rcl.Extension;
namespace Web.Rcl.Pages.Workbench.Leases
{
    //租赁合同
    [Route("/lease/index")]
    [Route("/lease/index/{employeeId}")]
    public class Index : BusinessAgentComponentBase
    {
        //样式隔离属性
        private const string ScopeAttribute = "b-gsuzllgdvy";

        /// <summary>
        /// Filled from the second route. When set, GetList adds it unchanged as the employeeId
        /// query value; when null or blank, the list is not narrowed.
        /// </summary>
        [Parameter]
        public string EmployeeId { get; set; }//外部人员Id
        /// <summary>
        /// Keyword bound two ways to the search field. It is sent, escaped, as Like only when it
        /// has non-whitespace text.
        /// </summary>
        private string _like= string.Empty; //搜索框
        /// <summary>
        /// The default range starts 365 days before the current UTC time, while the end defaults to
        /// local now. Both are replaced when a picker changes.
        /// </summary>
        private DateTime _startDate= DateTime.UtcNow.AddDays(-365);//开始时间
        private DateTime _endDate=DateTime.Now;//结束时间
        /// <summary>
        /// Replaced whole by GetList and never set to null. An empty list renders only the date
        /// filter card.
        /// </summary>
        private List<LeasePagingResponse> _leases= new List<LeasePagingResponse>();//合同列表
        //定位至租约信息界面
        private void NavigateToLease(Guid leaseId)
        {
            // Because of the null-conditional call, nothing happens when no navigation service is
            // present.
            Navigation?.MauiNavigateTo($"/lease/details/{leaseId}");
        }
        private void ToCreate(MouseEventArgs args)
        {
            // The interpolated value is the constant 1, so every create opens the same route.
            Navigation?.MauiNavigateTo($"/lease/from/{1}");
        }
        //在第一次呈现该组件后被调用
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {           
            // 异步初始化逻辑
            if (firstRender)
            {
                // Runs only on the first render, after OnInitializedAsync has already loaded the
                // list once.
                await GetList();
            }
            // 调用基类的OnAfterRenderAsync方法来确保基类的生命周期方法被正确调用
            await base.OnAfterRenderAsync(firstRender);
          
        }
        //在组件初始化期间被调用（组件被加载的时候）
        protected override async Task OnInitializedAsync()
        {
            // 异步初始化逻辑
            await GetList();
        }
        private async Task OnStartDateValeChage(DateTime dateTime)
        {
            // The new start is stored before fetching so that GetList reads it. The handler is
            // wrapped in an EventCallback with this as the receiver, so the page re-renders once
            // the fetch finishes.
            _startDate = dateTime;
            await GetList();
        }
        private async Task OnEndDateValeChage(DateTime dateTime)
        {
            // Same flow as the start date: store the value, refetch, then re-render through the
            // EventCallback.
            _endDate = dateTime;
            await GetList();
        }
        private async Task GetList()
        {
            try
            {

                // Only one page of at most 1000 rows is requested, so rows beyond that are never
                // shown.
                string url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Lease/Paging?PageIndex=1&PageSize={1000}";
                url += !string.IsNullOrWhiteSpace(_like) ? $"&Like={Uri.EscapeDataString(_like)}" : string.Empty;
                url += $"&StartLeaseTime={_startDate:yyyy-MM-dd HH:mm:ss}";
                // One day is added so leases on the chosen end day fall inside the range. For
                // example, an end of 00:00 on day D is sent as 00:00 on day D+1.
                url += $"&EndLeaseTime={_endDate.AddDays(1):yyyy-MM-dd HH:mm:ss}";
                url += !string.IsNullOrWhiteSpace(EmployeeId) ? $"&employeeId={EmployeeId}" : string.Empty;
                // The token is fetched on every call and attached as a bearer header. The JSON
                // reply is read into a paging result.
                var token = await GetTokenAsync();
                var resultCollection = await url.WithOAuthBearerToken(token).GetJsonAsync<TortaBex.Application.Dto.PagingResult<LeasePagingResponse>>();

                // Data is used only when the count is positive and Data is present. A zero count
                // empties the list even if Data had items.
                if (resultCollection is { TotalCount: > 0, Data: not null })
                {
                    _leases = resultCollection.Data;
                }
                else
                {
                    _leases = new List<LeasePagingResponse>();
                }
            }

            catch (Exception e)
            {
                // Any failure, whether in the request or in reading the reply, shows its message
                // in an error snackbar for 5000 ms. _leases keeps its previous rows.
                await PopupService.EnqueueSnackbarAsync(e.Message, AlertTypes.Error, timeout: 5000);

            }
        }

        //页面布局
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DefaultToolbar>(0);
            // The toolbar's click callback is GoBack, wrapped so the page re-renders afterwards.
            builder.AddComponentParameter(1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(GoBack)));
            builder.AddComponentParameter(2, "Title", "租赁合同");
            builder.CloseComponent();

            //搜索栏
            builder.OpenComponent<MRow>(3);
            builder.AddComponentParameter(4, "NoGutters", true);
            // A single column holds the search card, with BuildSearchRow passed as the template
            // that the filter card renders.
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(rowBuilder =>
            {
                rowBuilder.OpenComponent<MCol>(0);
                rowBuilder.AddAttribute(1, "ChildContent", (RenderFragment)(colBuilder => BuildFilterCard(colBuilder, BuildSearchRow)));
                rowBuilder.CloseComponent();
            }));
            builder.CloseComponent();

            //日期筛选及合同列表
            builder.OpenComponent<MCard>(6);
            // A flat card wraps the date filter and the lease list.
            builder.AddComponentParameter(7, "Elevation", (StringNumber)0);
            builder.AddAttribute(8, "ChildContent", (RenderFragment)BuildLeaseContainer);
            builder.CloseComponent();
        }

        //带筛选器的白色卡片
        private void BuildFilterCard(RenderTreeBuilder builder, RenderFragment<(Func<KeyboardEventArgs, Task> KeyDown, Func<Task> Clear)> content)
        {
            // Shared by the keyword row and the date row, so both get the same white card, padding
            // and scope attribute.
            builder.OpenComponent<MCard>(0);
            builder.AddComponentParameter(1, "Class", "overflow-auto rounded-2");
            builder.AddComponentParameter(2, "Elevation", (StringNumber)0);
            builder.AddComponentParameter(3, "Color", "#FFFFFF");
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(cardBuilder =>
            {
                cardBuilder.OpenElement(0, "div");
                cardBuilder.AddAttribute(1, "style", "padding:12px;");
                cardBuilder.AddAttribute(2, "class", "rounded-3");
                // The scope attribute is added by hand, with no value, so the page's isolated
                // styles can match this div.
                cardBuilder.AddAttribute(3, ScopeAttribute);
                cardBuilder.OpenComponent<Filters>(4);
                // Filters receives GetList as its search action and the template as child content.
                // The KeyDown and Clear handlers in the template's tuple are whatever Filters
                // passes in when it renders it.
                cardBuilder.AddComponentParameter(5, "OnSearch", EventCallback.Factory.Create(this, new Func<Task>(GetList)));
                cardBuilder.AddAttribute(6, "ChildContent", content);
                cardBuilder.CloseComponent();
                cardBuilder.CloseElement();
            }));
            builder.CloseComponent();
        }

        //关键字搜索行
        private RenderFragment BuildSearchRow((Func<KeyboardEventArgs, Task> KeyDown, Func<Task> Clear) filter) => builder =>
        {
            // A right-aligned, baseline-aligned row holding the keyword field, with the create
            // icon after it.
            builder.OpenComponent<MRow>(0);
            builder.AddComponentParameter(1, "Dense", true);
            builder.AddComponentParameter(2, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.End);
            builder.AddComponentParameter(3, "Align", (StringEnum<AlignTypes>)AlignTypes.Baseline);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(rowBuilder =>
            {
                rowBuilder.OpenComponent<MTextField<string>>(0);
                rowBuilder.AddComponentParameter(1, "Filled", true);
                rowBuilder.AddComponentParameter(2, "HideDetails", (StringBoolean)true);
                rowBuilder.AddComponentParameter(3, "Dense", true);
                rowBuilder.AddComponentParameter(4, "Rounded", true);
                rowBuilder.AddComponentParameter(5, "Clearable", true);
                rowBuilder.AddComponentParameter(6, "Color", "7681AB");
                rowBuilder.AddComponentParameter(7, "BackgroundColor", "#F7F8FA");
                // Key presses go to the handler from Filters, while OnEnter is bound directly to
                // GetList.
                rowBuilder.AddComponentParameter(8, "OnKeyDown", EventCallback.Factory.Create<KeyboardEventArgs>(this, filter.KeyDown));
                rowBuilder.AddComponentParameter(9, "OnEnter", EventCallback.Factory.Create(this, new Func<Task>(GetList)));
                // The clear button calls the Filters handler; _like itself is not reset here.
                rowBuilder.AddComponentParameter(10, "OnClearClick", EventCallback.Factory.Create<MouseEventArgs>(this, filter.Clear));
                rowBuilder.AddComponentParameter(11, "Placeholder", "请输入要查询的内容");
                rowBuilder.AddComponentParameter(12, "PrependInnerIcon", "mdi-magnify");
                rowBuilder.AddComponentParameter(13, "Value", _like);
                // This only updates the field. No fetch happens until Enter or a search.
                rowBuilder.AddComponentParameter(14, "ValueChanged", EventCallback.Factory.Create<string>(this, new Action<string>(value => _like = value)));
                // The expression identifies _like as the bound value, which input components
                // taking ValueChanged expect.
                rowBuilder.AddComponentParameter(15, "ValueExpression", (Expression<Func<string>>)(() => _like));
                rowBuilder.AddAttribute(16, "AppendOuterContent", (RenderFragment)(appendBuilder =>
                {
                    //新建合同
                    appendBuilder.OpenComponent<MIcon>(0);
                    // The plus icon calls ToCreate to open the create page.
                    appendBuilder.AddComponentParameter(1, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action<MouseEventArgs>(ToCreate)));
                    appendBuilder.AddAttribute(2, "ChildContent", (RenderFragment)(iconBuilder => iconBuilder.AddContent(0, "mdi-plus")));
                    appendBuilder.CloseComponent();
                }));
                rowBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// A grey container whose single dense row holds the date card and then the lease cards.
        /// </summary>
        private void BuildLeaseContainer(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MContainer>(0);
            builder.AddComponentParameter(1, "Style", "background-color:#F7F8FA;height: inherit;");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(containerBuilder =>
            {
                containerBuilder.OpenComponent<MRow>(0);
                containerBuilder.AddComponentParameter(1, "Dense", true);
                containerBuilder.AddAttribute(2, "ChildContent", (RenderFragment)BuildLeaseRows);
                containerBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildLeaseRows(RenderTreeBuilder builder)
        {
            // The first full-width column is the date-range card, reusing BuildFilterCard with
            // BuildDateRow as its template.
            builder.OpenComponent<MCol>(0);
            builder.AddComponentParameter(1, "Cols", (StringNumber)12);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(colBuilder => BuildFilterCard(colBuilder, BuildDateRow)));
            builder.CloseComponent();

            // Adds one full-width column per lease. Every iteration reuses sequences 3 to 5,
            // because sequence numbers mark source positions, not items, so cards are matched by
            // position when the page re-renders.
            foreach (var item in _leases)
            {
                builder.OpenComponent<MCol>(3);
                builder.AddComponentParameter(4, "Cols", (StringNumber)12);
                builder.AddAttribute(5, "ChildContent", BuildLeaseCard(item));
                builder.CloseComponent();
            }
        }

        //租期筛选行
        private RenderFragment BuildDateRow((Func<KeyboardEventArgs, Task> KeyDown, Func<Task> Clear) filter) => builder =>
        {
            // Column widths 1 + 5 + 1 + 5 fill the 12-column grid: the icon, the start picker, the
            // divider, then the end picker.
            builder.OpenComponent<MRow>(0);
            builder.AddComponentParameter(1, "Dense", true);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(rowBuilder =>
            {
                rowBuilder.OpenComponent<MCol>(0);
                rowBuilder.AddComponentParameter(1, "Cols", (StringNumber)1);
                rowBuilder.AddAttribute(2, "ChildContent", (RenderFragment)(colBuilder =>
                {
                    colBuilder.OpenComponent<MIcon>(0);
                    colBuilder.AddAttribute(1, "ChildContent", (RenderFragment)(iconBuilder => iconBuilder.AddContent(0, "mdi-calendar-range")));
                    colBuilder.CloseComponent();
                }));
                rowBuilder.CloseComponent();

                rowBuilder.OpenComponent<MCol>(3);
                rowBuilder.AddComponentParameter(4, "Cols", (StringNumber)5);
                // The picker gets the current start value and the handler that stores it and
                // refetches.
                rowBuilder.AddAttribute(5, "ChildContent", BuildDatePicker(_startDate, OnStartDateValeChage));
                rowBuilder.CloseComponent();

                rowBuilder.OpenComponent<MCol>(6);
                rowBuilder.AddComponentParameter(7, "Cols", (StringNumber)1);
                // The negative left margin pulls the divider column toward the start picker.
                rowBuilder.AddComponentParameter(8, "Style", "margin-left: -20px;margin-right: 20px;");
                rowBuilder.AddAttribute(9, "ChildContent", (RenderFragment)(colBuilder =>
                {
                    colBuilder.OpenComponent<MDivider>(0);
                    colBuilder.AddComponentParameter(1, "Vertical", true);
                    colBuilder.AddComponentParameter(2, "Class", "ml-4 mr-4 pb-0 pt-0");
                    colBuilder.CloseComponent();
                }));
                rowBuilder.CloseComponent();

                rowBuilder.OpenComponent<MCol>(10);
                rowBuilder.AddComponentParameter(11, "Cols", (StringNumber)5);
                rowBuilder.AddAttribute(12, "ChildContent", BuildDatePicker(_endDate, OnEndDateValeChage));
                rowBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// value is captured when the fragment is built, so the button shows the date from the last
        /// render. It updates once the handler's EventCallback causes a re-render.
        /// </summary>
        private RenderFragment BuildDatePicker(DateTime value, Func<DateTime, Task> valueChanged) => builder =>
        {
            builder.OpenComponent<PMobileDateTimePicker>(0);
            builder.AddComponentParameter(1, "ValueChanged", EventCallback.Factory.Create<DateTime>(this, valueChanged));
            builder.AddComponentParameter(2, "Value", value);
            // Only the day part is picked.
            builder.AddComponentParameter(3, "Precision", DateTimePrecision.Day);
            builder.AddAttribute(4, "ActivatorContent", (RenderFragment<ActivatorProps>)(context => activatorBuilder =>
            {
                activatorBuilder.OpenComponent<MButton>(0);
                activatorBuilder.AddComponentParameter(1, "Class", "text-capitalize");
                activatorBuilder.AddComponentParameter(2, "Text", true);
                // The picker's activator attributes are spread onto the button so that the button
                // acts as the picker's trigger.
                activatorBuilder.AddMultipleAttributes(3, context.Attrs);
                activatorBuilder.AddComponentParameter(4, "Style", "display: flex;flex-direction: row;align-items: flex-start;padding: 4px 8px;gap: 10px;width: 117px;height: 28px;background: #F7F8FA;border-radius: 4px;flex: none;order: 0;flex-grow: 0;");
                activatorBuilder.AddAttribute(5, "ChildContent", (RenderFragment)(buttonBuilder =>
                {
                    buttonBuilder.OpenElement(0, "span");
                    buttonBuilder.AddAttribute(1, "style", "color: #000000 !important;");
                    buttonBuilder.AddAttribute(2, "class", "context");
                    buttonBuilder.AddAttribute(3, ScopeAttribute);
                    // Shown as yyyy/MM/dd, whatever the time of day.
                    buttonBuilder.AddContent(4, value.ToString("yyyy/MM/dd"));
                    buttonBuilder.CloseElement();
                }));
                activatorBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        };

        //合同卡片
        private RenderFragment BuildLeaseCard(LeasePagingResponse item) => builder =>
        {
            builder.OpenComponent<MCard>(0);
            builder.AddComponentParameter(1, "Class", "overflow-auto rounded-2");
            // The whole card is clickable and opens the details page for item.Id, the same route
            // that NavigateToLease builds.
            builder.AddComponentParameter(2, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action(() => Navigation?.MauiNavigateTo($"/lease/details/{item.Id}"))));
            builder.AddComponentParameter(3, "Elevation", (StringNumber)0);
            builder.AddComponentParameter(4, "Color", "#FFFFFF");
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(cardBuilder =>
            {
                cardBuilder.OpenComponent<MList>(0);
                cardBuilder.AddComponentParameter(1, "Dense", true);
                cardBuilder.AddAttribute(2, "ChildContent", (RenderFragment)(listBuilder =>
                {
                    listBuilder.OpenComponent<MListItem>(0);
                    listBuilder.AddComponentParameter(1, "Dense", true);
                    listBuilder.AddAttribute(2, "ChildContent", BuildLeaseHeader(item));
                    listBuilder.CloseComponent();

                    // A nested list that holds only a divider between the header and the detail
                    // rows.
                    listBuilder.OpenComponent<MList>(3);
                    listBuilder.AddComponentParameter(4, "Dense", true);
                    listBuilder.AddAttribute(5, "ChildContent", (RenderFragment)(dividerListBuilder =>
                    {
                        dividerListBuilder.OpenComponent<MListItemContent>(0);
                        dividerListBuilder.AddComponentParameter(1, "Class", "pb-0 pt-0");
                        dividerListBuilder.AddAttribute(2, "ChildContent", (RenderFragment)(contentBuilder =>
                        {
                            contentBuilder.OpenComponent<MDivider>(0);
                            contentBuilder.AddComponentParameter(1, "Center", true);
                            contentBuilder.AddComponentParameter(2, "Class", "ml-4 mr-4 pb-0 pt-0");
                            contentBuilder.CloseComponent();
                        }));
                        dividerListBuilder.CloseComponent();
                    }));
                    listBuilder.CloseComponent();

                    listBuilder.OpenComponent<MListItem>(6);
                    listBuilder.AddComponentParameter(7, "Dense", true);
                    listBuilder.AddAttribute(8, "ChildContent", BuildInfoItem("合同编号", item.LeaseNo));
                    listBuilder.CloseComponent();

                    listBuilder.OpenComponent<MListItem>(9);
                    listBuilder.AddComponentParameter(10, "Dense", true);
                    listBuilder.AddAttribute(11, "ChildContent", BuildInfoItem("联系电话", item.CustomerMobile));
                    listBuilder.CloseComponent();

                    //签订日期按本地时区显示
                    var signDate = item.CreationTime == DateTime.MinValue
                        ? string.Empty
                        : item.LeaseTime.AddHours(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).Hours).ToString("yyyy/MM/dd");
                    // signDate is empty when CreationTime is MinValue. Otherwise it is LeaseTime
                    // plus only the whole hours of the current local offset. For example, +8:00
                    // adds 8 hours, so a 20:00 time shows as the next day, while +5:30 adds just
                    // 5.
                    listBuilder.OpenComponent<MListItem>(12);
                    listBuilder.AddComponentParameter(13, "Dense", true);
                    listBuilder.AddAttribute(14, "ChildContent", BuildInfoItem("合同签订日期", signDate));
                    listBuilder.CloseComponent();
                }));
                cardBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        };

        //客户、联系人及状态
        private RenderFragment BuildLeaseHeader(LeasePagingResponse item) => builder =>
        {
            // The left avatar shows the same fixed image for every lease.
            builder.OpenComponent<MListItemAvatar>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(avatarItemBuilder =>
            {
                avatarItemBuilder.OpenComponent<MAvatar>(0);
                avatarItemBuilder.AddComponentParameter(1, "Class", "jigong-youxiang");
                avatarItemBuilder.AddComponentParameter(2, "Size", (StringNumber)40);
                avatarItemBuilder.AddAttribute(3, "ChildContent", (RenderFragment)(avatarBuilder =>
                {
                    avatarBuilder.OpenComponent<MImage>(0);
                    avatarBuilder.AddComponentParameter(1, "Eager", true);
                    avatarBuilder.AddComponentParameter(2, "Src", "https://cdn.masastack.com/stack/images/website/masa-blazor/lists/1.png");
                    avatarBuilder.CloseComponent();
                }));
                avatarItemBuilder.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<MListItemContent>(2);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(contentBuilder =>
            {
                contentBuilder.OpenComponent<MListItemTitle>(0);
                contentBuilder.AddComponentParameter(1, "Class", "");
                // The customer name is the title and the contact name sits below it. AddTextSpan
                // at 3 uses sequences 3 to 6, after the title's 0 to 2.
                contentBuilder.AddAttribute(2, "ChildContent", (RenderFragment)(titleBuilder => AddTextSpan(titleBuilder, 0, "jigong-name", item.CustomerName)));
                contentBuilder.CloseComponent();
                AddTextSpan(contentBuilder, 3, "jigong-customer", item.CustomerContactName);
            }));
            builder.CloseComponent();

            builder.OpenComponent<MListItemAvatar>(4);
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(statusBuilder =>
            {
                statusBuilder.OpenElement(0, "span");
                statusBuilder.AddAttribute(1, "class", "text-status");
                // An Expired status is coloured red; every other status gets an empty style.
                statusBuilder.AddAttribute(2, "style", item.Status == AgentLeaseStatus.Expired ? "color:red" : "");
                statusBuilder.AddAttribute(3, ScopeAttribute);
                // The label text comes from GetDescription on the status value.
                statusBuilder.AddContent(4, item.Status.GetDescription().Description);
                statusBuilder.CloseElement();
            }));
            builder.CloseComponent();
        };

        //标签与内容
        private RenderFragment BuildInfoItem(string label, string content) => builder =>
        {
            builder.OpenComponent<MListItemContent>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(contentBuilder =>
            {
                contentBuilder.OpenComponent<MRow>(0);
                contentBuilder.AddAttribute(1, "ChildContent", (RenderFragment)(rowBuilder =>
                {
                    rowBuilder.OpenComponent<MCol>(0);
                    // The label takes 4 of the 12 columns. The value column has no width set and
                    // takes what is left.
                    rowBuilder.AddComponentParameter(1, "Cols", (StringNumber)4);
                    rowBuilder.AddComponentParameter(2, "Class", "pr-0");
                    rowBuilder.AddAttribute(3, "ChildContent", (RenderFragment)(labelBuilder => AddTextSpan(labelBuilder, 0, "lable", label)));
                    rowBuilder.CloseComponent();

                    rowBuilder.OpenComponent<MCol>(4);
                    rowBuilder.AddComponentParameter(5, "Class", "list-context");
                    rowBuilder.AddAttribute(6, "ChildContent", (RenderFragment)(valueBuilder => AddTextSpan(valueBuilder, 0, "context", content)));
                    rowBuilder.CloseComponent();
                }));
                contentBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// Writes a span with a class, the scope attribute and text, using four sequence numbers
        /// from sequence to sequence + 3. Callers must leave that gap before the next frame they
        /// add.
        /// </summary>
        private static void AddTextSpan(RenderTreeBuilder builder, int sequence, string cssClass, string text)
        {
            builder.OpenElement(sequence, "span");
            builder.AddAttribute(sequence + 1, "class", cssClass);
            // Added without a value so the page's isolated styles match the span.
            builder.AddAttribute(sequence + 2, ScopeAttribute);
            builder.AddContent(sequence + 3, text);
            builder.CloseElement();
        }
    }

}
