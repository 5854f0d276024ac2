/*
 * Shows a full-screen dialog where the user searches the agent product catalogue, sets a quantity
 * per product and confirms the choice. On first initialization and on each search, GetListAsync
 * fetches every matching product in one request and rebuilds _productList as fresh
 * CreateLeaseDevicesTypeRequest objects. The render methods build the tree by hand, nesting from
 * the dialog down to one list row and quantity stepper per product. AddNum, MinusNum and the
 * number input change Num on those objects in place. Submit then hands the parent only the
 * products whose Num is above zero.
 */
using System.Globalization;
using System.Linq.Expressions;
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Agants.ProductInfo.Responses;
using TortaBex.Application.Dto.Lease.Request;
using TortaBex.Application.Enums;
using Masa.Blazor;
using Masa.Blazor.Experimental.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;

namespace Web.Rcl.Pages.Workbench.Leases.Contains
{
    /// <summary>
    /// 搜索产品
    /// </summary>
    public class SearchProduct : BusinessAgentComponentBase
    {
        /// <summary>
        /// Runs the base initialization to completion before the first fetch, so the list is filled
        /// before the dialog content can show any products.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            await GetListAsync();
        }
        /// <summary>
        /// Search text from the text field, written by its ValueChanged callback and read by
        /// GetListAsync; it stays null until the user types, which is why the query builder falls
        /// back to an empty string.
        /// </summary>
        private string _like;
        /// <summary>
        /// 代理商Id
        /// </summary>
        [Parameter]
        public Guid AgentId { get; set; }
        /// <summary>
        /// 显示
        /// </summary>
        [Parameter] public bool IsShow { get; set; }
        /// <summary>
        /// 产品变化
        /// </summary>
        [Parameter]
        public EventCallback<List<CreateLeaseDevicesTypeRequest>> ValueChage { get; set; }
        /// <summary>
        /// 后退事件
        /// </summary>
        [Parameter]
        public EventCallback<MouseEventArgs> BackEvent { get; set; }

        /// <summary>
        /// 显示地址选择
        /// </summary>
        [Parameter]
        public bool IsSelectAddressShow { get; set; }

        /// <summary>
        /// Holds the products currently shown, and each row's quantity lives on these objects.
        /// Every call to GetListAsync replaces the whole list with new objects, so quantities set
        /// before a new search are not carried over to the new results.
        /// </summary>
        private List<CreateLeaseDevicesTypeRequest> _productList = new List<CreateLeaseDevicesTypeRequest>();

        /// <summary>
        /// Has no upper bound; each click of the plus button adds exactly one.
        /// </summary>
        public void AddNum(CreateLeaseDevicesTypeRequest model)
        {
            model.Num++;
        }

        /// <summary>
        /// Decrements and then clamps, so the count never drops below zero through this method: Num
        /// 0 becomes -1 and is reset to 0, while Num 3 becomes 2. A value typed into the number
        /// input is assigned directly and does not go through this clamp.
        /// </summary>
        public void MinusNum(CreateLeaseDevicesTypeRequest model)
        {
            model.Num--;
            if (model.Num < 0)
            {
                model.Num = 0;
            }
        }

        /// <summary>
        /// Called on initialization, by the Filters OnSearch callback and by Enter in the search
        /// field, and always reads the current _like.
        /// </summary>
        private async Task GetListAsync()
        {
            // PageIndex=1 with PageSize=int.MaxValue asks for every match in a single page, so
            // there is no paging in this view. The search text is escaped with
            // Uri.EscapeDataString so spaces, ampersands or non-ASCII text cannot break the query
            // string.
            var url =
                $"{AppSettings.BaseApiUrl}/api/v1/Agent/Product/GetList?ProductType={(int)TortaBex.Application.Enums.Agent.ProductTypes.Product}&PageIndex=1&PageSize={int.MaxValue}&like={Uri.EscapeDataString(_like ?? string.Empty)}&ProductType={(int)TortaBex.Application.Enums.Agent.ProductTypes.Product}";
            // The bearer token is fetched on every call rather than cached in this component.
            var token=await GetTokenAsync();
            // Flurl deserializes the JSON body into PagingResult; a failed request surfaces as an
            // exception here, and in that case _productList keeps its previous contents because
            // the assignments below are never reached.
            var result = await url.WithOAuthBearerToken(token).GetJsonAsync<PagingResult<ProductInfoListResponse>>();
            // Only a result with a non-zero TotalCount and non-null Data fills _productList;
            // otherwise the list is emptied.
            if (result is { TotalCount: not 0, Data: not null })
            {
                // Maps each catalogue entry into a lease device request: MaterialName becomes
                // ProductName, the device type is fixed to Product and the unit is a fixed string.
                // Num is not set here, so it keeps whatever the request type initializes it to.
                _productList = result.Data.Select(x => new CreateLeaseDevicesTypeRequest
                {
                    DevicesTypes = DevicesTypes.Product,
                    MaterialNo = x.MaterialNo,
                    ProductName = x.MaterialName,
                    SalesName = x.SalesName,
                    ProductImage = x.ImgUrl,
                    Unit = "件",
                }).ToList();
            }
            else
            {
                // An empty or missing result clears the list instead of leaving the products from
                // an earlier search visible.
                _productList = new List<CreateLeaseDevicesTypeRequest>();
            }
        }

        /// <summary>
        /// Passes only the products with a positive Num to the parent; for example, with A at 2, B
        /// at 0 and C at 1, the callback receives [A, C]. FindAll builds a new list but holds the
        /// same objects, so later edits in this dialog are visible through the parent's list. With
        /// nothing selected, the parent receives an empty list.
        /// </summary>
        private async Task Submit()
        {
            await ValueChage.InvokeAsync(_productList.FindAll(product => product.Num > 0));
        }

        /// <summary>
        /// Builds the render tree by hand. The integer passed to each call is a fixed sequence
        /// number that Blazor's diff uses to match frames between renders, so each one must stay a
        /// constant tied to its position and not be derived from data.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MDialog>(0);
            builder.AddComponentParameter(1, "Fullscreen", true);
            builder.AddComponentParameter(2, "Transition", "dialog-bottom-transition");
            builder.AddComponentParameter(3, "Scrollable", true);
            builder.AddComponentParameter(4, "ContentClass", "pt-7");
            builder.AddComponentParameter(5, "Value", IsShow);
            // Closing the dialog writes the new value back into IsShow here. Nothing in this
            // component raises an IsShowChanged callback, so the parent is not told about it.
            builder.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => IsShow = value));
            // The dialog body is delegated to RenderDialogContent, which renders inside the
            // dialog's own child fragment.
            builder.AddAttribute(7, "ChildContent", (RenderFragment)RenderDialogContent);
            builder.CloseComponent();
        }

        /// <summary>
        /// 弹窗内容
        /// </summary>
        private void RenderDialogContent(RenderTreeBuilder builder)
        {
            // Tile card whose text area holds the toolbar, search box and product list. The empty
            // flex div after it expands to fill the remaining height.
            builder.OpenComponent<MCard>(8);
            builder.AddComponentParameter(9, "Tile", true);
            builder.AddAttribute(10, "ChildContent", (RenderFragment)(cardBuilder =>
            {
                cardBuilder.OpenComponent<MCardText>(11);
                cardBuilder.AddComponentParameter(12, "Class", "pl-0 pr-0");
                cardBuilder.AddAttribute(13, "ChildContent", (RenderFragment)RenderCardText);
                cardBuilder.CloseComponent();
                cardBuilder.AddMarkupContent(139, "\r\n        <div style=\"flex: 1 1 auto;\"></div>");
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(140, "\r\n    ");
            // The confirm button sits outside the scrolling card with a fixed position, so it
            // stays at the bottom of the screen however long the product list is.
            builder.OpenComponent<FabTransition>(141);
            builder.AddComponentParameter(142, "Mode", (TransitionMode?)TransitionMode.OutIn);
            builder.AddAttribute(143, "ChildContent", (RenderFragment)(fabBuilder =>
            {
                fabBuilder.OpenComponent<MButton>(144);
                fabBuilder.AddComponentParameter(145, "Style", "position: fixed;left: calc(50% - 45%);bottom: 22px;width: 90%;height:44px;");
                fabBuilder.AddComponentParameter(146, "Rounded", true);
                fabBuilder.AddComponentParameter(147, "Color", "#FE3B1F");
                // Clicking confirm only runs Submit. The dialog is not closed here, and IsShow is
                // left unchanged.
                fabBuilder.AddComponentParameter(148, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(Submit)));
                fabBuilder.AddComponentParameter(149, "Dark", true);
                fabBuilder.AddAttribute(150, "ChildContent", (RenderFragment)(textBuilder =>
                    textBuilder.AddMarkupContent(151, "\r\n            确定\r\n        ")));
                fabBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// 标题、搜索框和产品列表
        /// </summary>
        private void RenderCardText(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DefaultToolbar>(14);
            // Wraps the parent's BackEvent so a click on the toolbar's back control is forwarded
            // to the parent unchanged.
            builder.AddComponentParameter(15, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, BackEvent));
            builder.AddComponentParameter(16, "Title", "选择产品");
            builder.CloseComponent();
            builder.AddMarkupContent(17, "\r\n            ");
            builder.OpenElement(18, "div");
            builder.AddAttribute(19, "style", "padding:12px;background-color: #FFFFFF");
            builder.OpenComponent<Filters>(20);
            // The Filters component can trigger a fresh fetch through OnSearch, which reloads the
            // list using the current _like.
            builder.AddComponentParameter(21, "OnSearch", EventCallback.Factory.Create(this, new Func<Task>(GetListAsync)));
            // Filters supplies a tuple of a key-down handler and a clear handler to its child
            // content. These are passed into RenderSearchField so the text field reports
            // keystrokes and clear clicks back to Filters.
            builder.AddAttribute(22, "ChildContent",
                (RenderFragment<(Func<KeyboardEventArgs, Task> KeyDown, Func<Task> Clear)>)(filter =>
                    filterBuilder => RenderSearchField(filterBuilder, filter.KeyDown, filter.Clear)));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(47, "\r\n\r\n            ");
            builder.OpenComponent<MContainer>(48);
            builder.AddComponentParameter(49, "Style", "background-color:#F7F8FA;height: inherit;");
            builder.AddAttribute(50, "ChildContent", (RenderFragment)(containerBuilder =>
            {
                containerBuilder.OpenComponent<MRow>(51);
                containerBuilder.AddComponentParameter(52, "Dense", true);
                containerBuilder.AddComponentParameter(53, "Style", "margin-bottom: 50px;");
                containerBuilder.AddAttribute(54, "ChildContent", (RenderFragment)(rowBuilder =>
                {
                    // One list row is rendered per product in the order the API returned them. The
                    // foreach variable is a new variable on each pass, so the lambdas created
                    // inside RenderProductItem each capture their own product.
                    foreach (var item in _productList)
                    {
                        RenderProductItem(rowBuilder, item);
                    }
                }));
                containerBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// 搜索框
        /// </summary>
        private void RenderSearchField(RenderTreeBuilder builder, Func<KeyboardEventArgs, Task> onKeyDown, Func<Task> onClear)
        {
            // Single full-width column that holds the search text field, centred in the row and
            // aligned to the bottom.
            builder.OpenComponent<MRow>(23);
            builder.AddComponentParameter(24, "Dense", true);
            builder.AddComponentParameter(25, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.Center);
            builder.AddComponentParameter(26, "Align", (StringEnum<AlignTypes>)AlignTypes.End);
            builder.AddAttribute(27, "ChildContent", (RenderFragment)(rowBuilder =>
            {
                rowBuilder.OpenComponent<MCol>(28);
                rowBuilder.AddComponentParameter(29, "Cols", (StringNumber)12);
                rowBuilder.AddAttribute(30, "ChildContent", (RenderFragment)(colBuilder =>
                {
                    colBuilder.OpenComponent<MTextField<string>>(31);
                    colBuilder.AddComponentParameter(32, "Filled", true);
                    colBuilder.AddComponentParameter(33, "HideDetails", (StringBoolean)true);
                    colBuilder.AddComponentParameter(34, "Dense", true);
                    colBuilder.AddComponentParameter(35, "Rounded", true);
                    colBuilder.AddComponentParameter(36, "Clearable", true);
                    colBuilder.AddComponentParameter(37, "Color", "7681AB");
                    colBuilder.AddComponentParameter(38, "BackgroundColor", "#F7F8FA");
                    colBuilder.AddComponentParameter(39, "OnKeyDown", EventCallback.Factory.Create<KeyboardEventArgs>(this, onKeyDown));
                    // Pressing Enter fetches directly with the text already stored in _like, in
                    // addition to whatever Filters does with the same key through OnKeyDown.
                    colBuilder.AddComponentParameter(40, "OnEnter", EventCallback.Factory.Create(this, new Func<Task>(GetListAsync)));
                    colBuilder.AddComponentParameter(41, "OnClearClick", EventCallback.Factory.Create<MouseEventArgs>(this, onClear));
                    colBuilder.AddComponentParameter(42, "Placeholder", "请输入要查询的内容");
                    colBuilder.AddComponentParameter(43, "PrependInnerIcon", "mdi-magnify");
                    colBuilder.AddComponentParameter(44, "Value", _like);
                    // Value, ValueChanged and ValueExpression together form the two-way binding to
                    // _like. ValueExpression identifies the bound field to the input component,
                    // while ValueChanged is what actually stores each edit.
                    colBuilder.AddComponentParameter(45, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _like = value));
                    colBuilder.AddComponentParameter(46, "ValueExpression", (Expression<Func<string>>)(() => _like));
                    colBuilder.CloseComponent();
                }));
                rowBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// 产品行
        /// </summary>
        private void RenderProductItem(RenderTreeBuilder builder, CreateLeaseDevicesTypeRequest item)
        {
            // One product row: a 100-pixel image on the left, then the sales name as title, the
            // product name as subtitle and the quantity stepper below them.
            builder.OpenComponent<MListItem>(55);
            builder.AddComponentParameter(56, "Style", "background-color:#FFFFFF;");
            builder.AddComponentParameter(57, "Dense", true);
            builder.AddAttribute(58, "ItemContent", (RenderFragment<ItemContext>)(context => itemBuilder =>
            {
                itemBuilder.OpenComponent<MListItemAvatar>(59);
                itemBuilder.AddComponentParameter(60, "Style", "height: 100px;min-width: 100px;width: 100px;border-radius: 1px !important");
                itemBuilder.AddAttribute(61, "ChildContent", (RenderFragment)(avatarBuilder =>
                {
                    avatarBuilder.OpenComponent<MAvatar>(62);
                    avatarBuilder.AddComponentParameter(63, "Class", "elrelor-youxiang");
                    avatarBuilder.AddComponentParameter(64, "Style", "height: 100px;min-width: 100px;width: 100px;border-radius: 1px !important");
                    avatarBuilder.AddComponentParameter(65, "Size", (StringNumber)100);
                    avatarBuilder.AddAttribute(66, "ChildContent", (RenderFragment)(imageBuilder =>
                    {
                        imageBuilder.OpenComponent<MImage>(67);
                        imageBuilder.AddComponentParameter(68, "Eager", true);
                        // Src comes from the ImgUrl mapped in GetListAsync. Eager asks the image
                        // to load immediately rather than lazily.
                        imageBuilder.AddComponentParameter(69, "Src", item.ProductImage);
                        imageBuilder.CloseComponent();
                    }));
                    avatarBuilder.CloseComponent();
                }));
                itemBuilder.CloseComponent();
                itemBuilder.AddMarkupContent(70, "\r\n                                ");
                itemBuilder.OpenComponent<MListItemContent>(71);
                itemBuilder.AddAttribute(72, "ChildContent", (RenderFragment)(contentBuilder =>
                {
                    contentBuilder.OpenComponent<MRow>(73);
                    contentBuilder.AddAttribute(74, "ChildContent", (RenderFragment)(rowBuilder =>
                    {
                        rowBuilder.OpenComponent<MCol>(75);
                        rowBuilder.AddComponentParameter(76, "Cols", (StringNumber)12);
                        rowBuilder.AddAttribute(77, "ChildContent", (RenderFragment)(titleBuilder =>
                        {
                            titleBuilder.OpenComponent<MListItemTitle>(78);
                            titleBuilder.AddComponentParameter(79, "Style", "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;color: #191A21;mix-blend-mode: normal;order: 0;flex-grow: 1");
                            // The title shows SalesName and the subtitle below shows ProductName,
                            // which holds the catalogue's MaterialName.
                            titleBuilder.AddAttribute(80, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(81, item.SalesName)));
                            titleBuilder.CloseComponent();
                            titleBuilder.AddMarkupContent(82, "\r\n                                            ");
                            titleBuilder.OpenComponent<MListItemSubtitle>(83);
                            titleBuilder.AddComponentParameter(84, "Class", "");
                            titleBuilder.AddComponentParameter(85, "Style", "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 12px;line-height: 140%;display: flex;align-items: center;color: #485585;mix-blend-mode: normal;opacity: 0.5;order: 1;align-self: stretch;flex-grow: 0;white-space: normal;");
                            titleBuilder.AddAttribute(86, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(87, item.ProductName)));
                            titleBuilder.CloseComponent();
                        }));
                        rowBuilder.CloseComponent();
                        rowBuilder.AddMarkupContent(88, "\r\n                                        ");
                        rowBuilder.OpenComponent<MCol>(89);
                        rowBuilder.AddComponentParameter(90, "Cols", (StringNumber)12);
                        // Both columns are 12 wide, so the quantity stepper wraps onto its own
                        // line beneath the names.
                        rowBuilder.AddAttribute(91, "ChildContent", (RenderFragment)(numberBuilder => RenderNumberRow(numberBuilder, item)));
                        rowBuilder.CloseComponent();
                    }));
                    contentBuilder.CloseComponent();
                }));
                itemBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// 数量加减
        /// </summary>
        private void RenderNumberRow(RenderTreeBuilder builder, CreateLeaseDevicesTypeRequest item)
        {
            // The row's 12 columns are split 6 + 2 + 2 + 2: an empty spacer pushes the minus
            // button, number input and plus button to the right half.
            builder.OpenComponent<MRow>(92);
            builder.AddComponentParameter(93, "NoGutters", true);
            builder.AddAttribute(94, "ChildContent", (RenderFragment)(rowBuilder =>
            {
                rowBuilder.OpenComponent<MCol>(95);
                rowBuilder.AddComponentParameter(96, "Cols", (StringNumber)6);
                rowBuilder.AddComponentParameter(97, "Class", "pl-0 pr-0");
                rowBuilder.CloseComponent();
                rowBuilder.AddMarkupContent(98, "\r\n                                                ");
                rowBuilder.OpenComponent<MCol>(99);
                rowBuilder.AddComponentParameter(100, "Cols", (StringNumber)2);
                rowBuilder.AddComponentParameter(101, "Class", "pl-0");
                rowBuilder.AddComponentParameter(102, "Style", "margin-right:-4px");
                rowBuilder.AddAttribute(103, "ChildContent", (RenderFragment)(minusBuilder =>
                {
                    minusBuilder.OpenComponent<MButton>(104);
                    minusBuilder.AddComponentParameter(105, "Depressed", true);
                    minusBuilder.AddComponentParameter(106, "XSmall", true);
                    minusBuilder.AddComponentParameter(107, "Width", (StringNumber)28);
                    minusBuilder.AddComponentParameter(108, "Height", (StringNumber)28);
                    // Each button's lambda calls MinusNum on the captured product. After an
                    // EventCallback handler runs the component re-renders, so the input shows the
                    // new count.
                    minusBuilder.AddComponentParameter(109, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => MinusNum(item)));
                    minusBuilder.AddAttribute(110, "ChildContent", (RenderFragment)(iconBuilder =>
                    {
                        iconBuilder.OpenComponent<MIcon>(111);
                        iconBuilder.AddAttribute(112, "ChildContent", (RenderFragment)(textBuilder =>
                            textBuilder.AddMarkupContent(113, "\r\n                                                            mdi-minus\r\n                                                        ")));
                        iconBuilder.CloseComponent();
                    }));
                    minusBuilder.CloseComponent();
                }));
                rowBuilder.CloseComponent();
                rowBuilder.AddMarkupContent(114, "\r\n                                                ");
                rowBuilder.OpenComponent<MCol>(115);
                rowBuilder.AddComponentParameter(116, "Cols", (StringNumber)2);
                rowBuilder.AddComponentParameter(117, "Class", "pl-0 pr-0");
                rowBuilder.AddAttribute(118, "ChildContent", (RenderFragment)(inputBuilder =>
                {
                    inputBuilder.OpenElement(119, "input");
                    inputBuilder.AddAttribute(120, "type", "number");
                    inputBuilder.AddAttribute(121, "style", "text-align: center;height:28px; width:38px;color:#7681AB;background-color:#F7F8FA");
                    // The value is formatted with the invariant culture to match the binder below,
                    // so the text written and the text parsed back use the same number format.
                    inputBuilder.AddAttribute(122, "value", BindConverter.FormatValue(item.Num, CultureInfo.InvariantCulture));
                    // On change the typed text is parsed back with the invariant culture and
                    // assigned straight to item.Num. Unlike MinusNum, this path applies no lower
                    // bound.
                    inputBuilder.AddAttribute(123, "onchange", EventCallback.Factory.CreateBinder(this, value => item.Num = value, item.Num, CultureInfo.InvariantCulture));
                    // Tells the renderer that the onchange handler updates the value attribute, so
                    // Blazor keeps the browser's current input text in step with the value it
                    // renders.
                    inputBuilder.SetUpdatesAttributeName("value");
                    inputBuilder.CloseElement();
                }));
                rowBuilder.CloseComponent();
                rowBuilder.AddMarkupContent(124, "\r\n                                                ");
                rowBuilder.OpenComponent<MCol>(125);
                rowBuilder.AddComponentParameter(126, "Cols", (StringNumber)2);
                rowBuilder.AddComponentParameter(127, "Class", "pl-0 pr-0");
                rowBuilder.AddAttribute(128, "ChildContent", (RenderFragment)(plusBuilder =>
                {
                    plusBuilder.OpenComponent<MButton>(129);
                    plusBuilder.AddComponentParameter(130, "Depressed", true);
                    plusBuilder.AddComponentParameter(131, "XSmall", true);
                    plusBuilder.AddComponentParameter(132, "Width", (StringNumber)28);
                    plusBuilder.AddComponentParameter(133, "Height", (StringNumber)28);
                    // Same wiring as the minus button, but calls AddNum, which adds one with no
                    // upper limit.
                    plusBuilder.AddComponentParameter(134, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => AddNum(item)));
                    plusBuilder.AddAttribute(135, "ChildContent", (RenderFragment)(iconBuilder =>
                    {
                        iconBuilder.OpenComponent<MIcon>(136);
                        iconBuilder.AddAttribute(137, "ChildContent", (RenderFragment)(textBuilder =>
                            textBuilder.AddMarkupContent(138, "\r\n                                                            mdi-plus\r\n                                                        ")));
                        iconBuilder.CloseComponent();
                    }));
                    plusBuilder.CloseComponent();
                }));
                rowBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
