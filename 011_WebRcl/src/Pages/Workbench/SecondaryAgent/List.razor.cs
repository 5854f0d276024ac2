/*
 * Shows the logged-in agent's level-2 sub-agents as a searchable list of cards on the
 * /SecondaryAgentList route. OnInitializedAsync calls GetList, which builds a query URL from the
 * current role's agent id and the _like search text, fetches one page of results with a bearer
 * token, and replaces _list. BuildRenderTree draws the toolbar, a Filters component whose content
 * is the search row from BuildSearchRow, and a container with one BuildAgentCard card per entry in
 * _list. The text field is two-way bound to _like, and both Enter and the Filters search callback
 * run GetList again. Tapping an active card opens its detail page, and the plus button opens the
 * add page.
 */
using System.Linq.Expressions;
using BlazorComponent;
using Flurl;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Agants.Agent.Responses;
using Masa.Blazor;
using Masa.Blazor.Experimental.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;
using Web.Rcl.Extension;

namespace Web.Rcl.Pages.Workbench.SecondaryAgent
{
    /// <summary>
    /// 查看二级代理列表
    /// </summary>
    [Route("/SecondaryAgentList")]
    public class List : BusinessAgentComponentBase
    {
        /// <summary>
        /// 模糊搜索
        /// </summary>
        private string _like = string.Empty;

        /// <summary>
        /// 列表
        /// </summary>
        private List<AgentPagingResposne> _list = new();


        /// <summary>
        /// 模型加载时执行
        /// </summary>
        /// <returns></returns>
        protected override async Task OnInitializedAsync()
        {
            // The list is fetched before the base initialization runs. Until the request
            // completes, _list keeps its empty initial value, so the first render may show no
            // cards.
            await GetList();
            await base.OnInitializedAsync();
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <returns></returns>
        private async Task GetList()
        {

            // The trailing "?" is needed because the next fragment starts directly with "Type="
            // and has no separator of its own.
            var url = AppSettings.BaseApiUrl + "/api/v1/Agent/Secondary/Paging?";
            // ParentId limits results to children of the current login role's agent. PageIndex 1
            // with PageSize Int32.MaxValue asks for every match in a single page, so the page
            // needs no paging controls. For AgentId 7 the query reads "...Paging?Type=<Level2 as
            // int>&ParentId=7&PageIndex=1&PageSize=2147483647".
            url += $"Type={(int)TortaBex.Application.Enums.Agent.AgentTypes.Level2}&ParentId={Account.ThisLoginRole.AgentId}&PageIndex=1&PageSize={ Int32.MaxValue}";
            // Like is added only for non-blank text. It is escaped so spaces or "&" in the search
            // cannot split the query; "a b" becomes "&Like=a%20b".
            url += !string.IsNullOrWhiteSpace(_like) ? "&Like=" + Uri.EscapeDataString(_like) : string.Empty;
            var token = await GetTokenAsync();
            // Flurl sends a GET with the Authorization bearer header and deserializes the JSON
            // body. By default Flurl throws on a non-success status, and nothing here catches it,
            // so _list keeps its previous contents in that case.
            var list = await url.WithOAuthBearerToken(token).GetJsonAsync<PagingResult<AgentPagingResposne>>();
            // A TotalCount of zero counts as empty even when Data is non-null, so an empty result
            // depends on both fields agreeing.
            if (list != null && list.TotalCount != 0 && list.Data != null)
            {
                _list = list.Data;
            }
            else
            {
                // The list is replaced with a new empty one rather than left alone, so a search
                // with no hits clears the old cards.
                _list = new();
            }
        }

        /// <summary>
        /// 跳转详情页面
        /// </summary>
        /// <param name="status"></param>
        /// <param name="agentNo"></param>
        private void NavigateToDetail(bool status, string agentNo)
        {
            // Disabled agents (Status false) and entries without an agent number are ignored. This
            // matches the card's Disabled flag, which is also driven by Status.
            if (!status || string.IsNullOrWhiteSpace(agentNo))
            {
                return;
            }

            // If Navigation is null, the null-conditional call skips navigation silently.
            var nav = Navigation;
            nav?.MauiNavigateTo($"/SecondaryAgent/{agentNo}");
        }

        /// <summary>
        /// 跳转新增页面
        /// </summary>
        private void NavigateToEdit()
        {
            // Same null-tolerant navigation as the detail jump, but to a fixed route with no id.
            var nav = Navigation;
            nav?.MauiNavigateTo("/SecondaryAgentEdit");
        }

        /// <summary>
        /// 页面布局
        /// </summary>
        /// <param name="builder"></param>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are hard-coded and unique across this method and both helpers: 0–8
            // and 46–52 here, 9–45 in BuildSearchRow, 53–90 in BuildAgentCard. Blazor's diff
            // matches frames by these numbers, so edits should keep them constant and
            // non-overlapping.
            builder.OpenComponent<DefaultToolbar>(0);
            // The toolbar's Click callback runs GoBack from the base component.
            builder.AddComponentParameter(1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(GoBack)));
            builder.AddComponentParameter(2, "Title", "二级代理商");
            builder.CloseComponent();
            builder.AddMarkupContent(3, "\r\n\r\n");

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "style", "padding:12px;background-color: #FFFFFF");
            builder.OpenComponent<Filters>(6);
            // Filters gets GetList as its search callback, so a search raised by Filters reloads
            // the list with the current _like.
            builder.AddComponentParameter(7, "OnSearch", EventCallback.Factory.Create(this, new Func<Task>(GetList)));
            // Filters hands its content a tuple of a key-down handler and a clear handler. This
            // fragment forwards that tuple to BuildSearchRow, which attaches both to the text
            // field.
            RenderFragment<(Func<KeyboardEventArgs, Task>, Func<Task>)> filterContent = filter => rowBuilder => BuildSearchRow(rowBuilder, filter);
            builder.AddAttribute(8, "ChildContent", filterContent);
            builder.CloseComponent();
            builder.CloseElement();
            // Numbering resumes at 46 because 9–45 are taken by the frames BuildSearchRow emits
            // inside this Filters content.
            builder.AddMarkupContent(46, "\r\n\r\n");

            builder.OpenComponent<MContainer>(47);
            builder.AddComponentParameter(48, "Style", "background-color:#F7F8FA;");
            builder.AddAttribute(49, "ChildContent", (RenderFragment)(containerBuilder =>
            {
                containerBuilder.OpenComponent<MRow>(50);
                containerBuilder.AddComponentParameter(51, "Dense", true);
                containerBuilder.AddAttribute(52, "ChildContent", (RenderFragment)(rowBuilder =>
                {
                    // _list is read when the fragment renders, so reassigning it in GetList shows
                    // up on the next render. The cards have no key, so the diff pairs them by
                    // position.
                    foreach (var item in _list)
                    {
                        BuildAgentCard(rowBuilder, item);
                    }
                }));
                containerBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// 搜索栏
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="filter"></param>
        private void BuildSearchRow(RenderTreeBuilder builder, (Func<KeyboardEventArgs, Task> OnKeyDown, Func<Task> OnClear) filter)
        {
            builder.OpenComponent<MRow>(9);
            builder.AddComponentParameter(10, "Dense", true);
            builder.AddComponentParameter(11, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.End);
            builder.AddComponentParameter(12, "Align", (StringEnum<AlignTypes>)AlignTypes.Baseline);
            builder.AddAttribute(13, "ChildContent", (RenderFragment)(rowBuilder =>
            {
                rowBuilder.OpenComponent<MCol>(14);
                // The text field takes 10 of the row's 12 grid columns, and the add button takes
                // the remaining 2.
                rowBuilder.AddComponentParameter(15, "Cols", (StringNumber)10);
                rowBuilder.AddAttribute(16, "ChildContent", (RenderFragment)(colBuilder =>
                {
                    colBuilder.OpenComponent<MTextField<string>>(17);
                    colBuilder.AddComponentParameter(18, "Filled", true);
                    colBuilder.AddComponentParameter(19, "HideDetails", (StringBoolean)true);
                    colBuilder.AddComponentParameter(20, "Dense", true);
                    colBuilder.AddComponentParameter(21, "Rounded", true);
                    colBuilder.AddComponentParameter(22, "Clearable", true);
                    colBuilder.AddComponentParameter(23, "Type", "search");
                    colBuilder.AddComponentParameter(24, "Color", "7681AB");
                    colBuilder.AddComponentParameter(25, "BackgroundColor", "#F7F8FA");
                    // Enter runs GetList directly. Key-down and clear clicks go to the handlers
                    // supplied by Filters instead of this component.
                    colBuilder.AddComponentParameter(26, "OnEnter", EventCallback.Factory.Create(this, new Func<Task>(GetList)));
                    colBuilder.AddComponentParameter(27, "OnKeyDown", EventCallback.Factory.Create<KeyboardEventArgs>(this, filter.OnKeyDown));
                    colBuilder.AddComponentParameter(28, "OnClearClick", EventCallback.Factory.Create<MouseEventArgs>(this, filter.OnClear));
                    colBuilder.AddComponentParameter(29, "Placeholder", "请输入要查询的内容");
                    colBuilder.AddComponentParameter(30, "PrependInnerIcon", "mdi-magnify");
                    // Value, ValueChanged and ValueExpression together do the work of a two-way
                    // binding. Typing updates _like but does not fetch until Enter or a Filters
                    // search.
                    colBuilder.AddComponentParameter(31, "Value", _like);
                    colBuilder.AddComponentParameter(32, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _like = value));
                    colBuilder.AddComponentParameter(33, "ValueExpression", (Expression<Func<string>>)(() => _like));
                    colBuilder.CloseComponent();
                }));
                rowBuilder.CloseComponent();
                rowBuilder.AddMarkupContent(34, "\r\n            ");

                rowBuilder.OpenComponent<MCol>(35);
                rowBuilder.AddComponentParameter(36, "Cols", (StringNumber)2);
                rowBuilder.AddAttribute(37, "ChildContent", (RenderFragment)(colBuilder =>
                {
                    colBuilder.OpenComponent<MButton>(38);
                    colBuilder.AddComponentParameter(39, "Icon", true);
                    // The plus button always opens the add page, whatever is in the list.
                    colBuilder.AddComponentParameter(40, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, NavigateToEdit));
                    colBuilder.AddAttribute(41, "ChildContent", (RenderFragment)(buttonBuilder =>
                    {
                        buttonBuilder.OpenComponent<MIcon>(42);
                        buttonBuilder.AddComponentParameter(43, "Color", "#323D6F");
                        buttonBuilder.AddAttribute(44, "ChildContent", (RenderFragment)(iconBuilder => iconBuilder.AddContent(45, "mdi-plus")));
                        buttonBuilder.CloseComponent();
                    }));
                    colBuilder.CloseComponent();
                }));
                rowBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// 代理卡片
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="item"></param>
        private void BuildAgentCard(RenderTreeBuilder builder, AgentPagingResposne item)
        {
            builder.OpenComponent<MCard>(53);
            builder.AddComponentParameter(54, "Color", "#FFFFFF");
            builder.AddComponentParameter(55, "Class", "rounded-3 mb-2");
            builder.AddComponentParameter(56, "Elevation", (StringNumber)0);
            builder.AddComponentParameter(57, "Width", (StringNumber)"-webkit-fill-available");
            // A card whose Status is false is drawn disabled. NavigateToDetail rejects such
            // entries as well.
            builder.AddComponentParameter(58, "Disabled", !item.Status);
            builder.AddAttribute(59, "ChildContent", (RenderFragment)(cardBuilder =>
            {
                cardBuilder.OpenComponent<MListItem>(60);
                cardBuilder.AddComponentParameter(61, "Dense", true);
                cardBuilder.AddComponentParameter(62, "ThreeLine", true);
                // The lambda captures this iteration's item, so each card opens the detail page
                // for its own AgentNo and Status.
                cardBuilder.AddComponentParameter(63, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => NavigateToDetail(item.Status, item.AgentNo)));
                cardBuilder.AddAttribute(64, "ChildContent", (RenderFragment)(itemBuilder =>
                {
                    itemBuilder.OpenComponent<MListItemAvatar>(65);
                    itemBuilder.AddComponentParameter(66, "Tile", true);
                    itemBuilder.AddComponentParameter(67, "Rounded", (StringBoolean)true);
                    itemBuilder.AddAttribute(68, "ChildContent", (RenderFragment)(avatarBuilder =>
                    {
                        avatarBuilder.OpenComponent<DefaultAvatar>(69);
                        // The avatar is built from the agent name, the same value shown as the
                        // card title.
                        avatarBuilder.AddComponentParameter(70, "Content", item.AgentName);
                        avatarBuilder.CloseComponent();
                    }));
                    itemBuilder.CloseComponent();
                    itemBuilder.AddMarkupContent(71, "\r\n\r\n                    ");

                    itemBuilder.OpenComponent<MListItemContent>(72);
                    itemBuilder.AddAttribute(73, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        contentBuilder.OpenComponent<MListItemTitle>(74);
                        contentBuilder.AddComponentParameter(75, "Style", "font-family: 'PingFang SC';\r\n                                               font-style: normal;\r\n                                               font-weight: 500;\r\n                                               font-size: 14px;\r\n                                               line-height: 140%;\r\n                                               color: #0A0E11;\r\n                                               mix-blend-mode: normal;");
                        contentBuilder.AddAttribute(76, "ChildContent", (RenderFragment)(titleBuilder => titleBuilder.AddContent(77, item.AgentName)));
                        contentBuilder.CloseComponent();
                        contentBuilder.AddMarkupContent(78, "\r\n                        ");
                        contentBuilder.OpenComponent<MListItemSubtitle>(79);
                        contentBuilder.AddComponentParameter(80, "Style", "font-family: 'PingFang SC';\r\n                                                  font-style: normal;\r\n                                                  font-weight: 500;\r\n                                                  font-size: 12px;\r\n                                                  line-height: 140%;\r\n                                                  display: flex;\r\n                                                  align-items: center;\r\n                                                  color: #7D7E80;");
                        // The subtitle shows the contact name under the agent name.
                        contentBuilder.AddAttribute(81, "ChildContent", (RenderFragment)(subtitleBuilder => subtitleBuilder.AddContent(82, item.ContactName)));
                        contentBuilder.CloseComponent();
                    }));
                    itemBuilder.CloseComponent();
                    itemBuilder.AddMarkupContent(83, "\r\n\r\n                    ");

                    itemBuilder.OpenComponent<MListItemContent>(84);
                    // The negative right margin pulls this right-hand column toward the card's
                    // edge.
                    itemBuilder.AddComponentParameter(85, "Style", "margin-right: -24%;");
                    itemBuilder.AddAttribute(86, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        contentBuilder.OpenComponent<MListItemTitle>(87);
                        contentBuilder.AddComponentParameter(88, "Style", "font-family: 'PingFang SC';\r\n                                               font-style: normal;\r\n                                               font-weight: 500;\r\n                                               font-size: 14px;\r\n                                               line-height: 140%;\r\n                                               color: #7D7E80;");
                        // When Status is false the column shows a fixed stop label instead of the
                        // mobile number, so disabled agents never display their number.
                        contentBuilder.AddAttribute(89, "ChildContent", (RenderFragment)(titleBuilder => titleBuilder.AddContent(90, !item.Status ? "已停用" : item.Mobile)));
                        contentBuilder.CloseComponent();
                    }));
                    itemBuilder.CloseComponent();
                }));
                cardBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
