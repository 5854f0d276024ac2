/*
 * Shows the signed-in user's messages as a searchable list with unread dots. On first render it
 * covers the page with the layout overlay, posts a check call, then loads the whole message list
 * in one request into `allPaginatedList` and a working list, `paginatedList`, which is what gets
 * rendered. Searching filters the full list in memory into `paginatedList`. "Read all" sends one
 * read request per unread message and then hides every dot by clearing `_isShow`. Clicking a row
 * stores that message as JSON in local storage under a key built from its id, then navigates to
 * the detail page, which reads the same key back.
 */
using System.Linq.Expressions;
using BlazorComponent;
using Flurl.Http;
using Masa.Blazor;
using Masa.Blazor.Experimental.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Threading.Tasks;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;
using Web.Rcl.Dto.Message;
using Web.Rcl.Extension;
using Web.Rcl.Shared;

namespace Web.Rcl.Pages.Mine.Message
{
    /// <summary>
    /// Reached at /Messages; the detail page is opened from here by id.
    /// </summary>
    [Route("/Messages")]
    public class McMessage : BusinessAgentComponentBase
    {
        /// <summary>
        /// Supplied by the enclosing layout; it is dereferenced without a null check in
        /// `OnInitializedAsync`, so the page needs that layout to load.
        /// </summary>
        [CascadingParameter]
        private MainLayout MainLayout { get; set; }

        /// <summary>
        /// Rows actually rendered by the list loop; search replaces this list as a whole and never
        /// edits it in place.
        /// </summary>
        private List<WebsiteMessageResponse> paginatedList = new();

        /// <summary>
        /// Full server response kept for the page's lifetime; search, the "read all" guard and the
        /// toolbar button all read from this, not from the filtered list.
        /// </summary>
        private PaginatedListResponse<WebsiteMessageResponse> allPaginatedList = new();

        /// <summary>
        /// Search text, bound two-way to the text field; it is applied only when a search is
        /// triggered.
        /// </summary>
        private string? _like;

        protected override async Task OnInitializedAsync()
        {
            // The overlay is turned on before any await, and the `finally` block turns it off even
            // if either request throws.
            MainLayout.UpdateOverlay(true);

            try
            {
                // The check call runs first and finishes before the list is requested.
                await CheckAsync();
                await GetListAsync();
            }
            finally
            {
                MainLayout.UpdateOverlay(false);
            }
        }
        /// <summary>
        /// Starts as true for every new page instance and is set to false only by `ReadAll`, so a
        /// dot needs both this flag and an unread item.
        /// </summary>
        private bool _isShow = true; //是否显示红点【每打开一次【我的消息】页面，刷新一次状态】

        /// <summary>
        /// Posts with no body. A returned status of 200 ends quietly; any other status that reaches
        /// the check only shows an error snackbar. Either way the method returns normally, so the
        /// list still loads.
        /// </summary>
        private async Task CheckAsync()
        {
            var url = $"{AppSettings.BaseApiUrl}/api/Message/Check";
            var token = await GetTokenAsync();
            var response = await url.WithOAuthBearerToken(token)
                .PostAsync();
            if (response.StatusCode == 200)
            {
                return;
            }

            await PopupService.EnqueueSnackbarAsync("我的消息取得失败，请稍后再试！", AlertTypes.Error);
        }

        /// <summary>
        /// 加载列表
        /// </summary>
        /// <returns></returns>
        private async Task GetListAsync()
        {
            var url = $"{AppSettings.BaseApiUrl}/api/Message/GetMessageList";
            var token = await GetTokenAsync();
            // Asks for `int.MaxValue` results in a single request, so every message is held
            // locally; the in-memory search and "read all" rely on having the complete set.
            allPaginatedList = await url.WithOAuthBearerToken(token)
                .PostJsonAsync(new { channelCode = AppSettings.McChannelCode, skipCount = 1, maxResultCount = int.MaxValue })
                .ReceiveJson<PaginatedListResponse<WebsiteMessageResponse>>();

            // If the response or its `Result` is null, the working list becomes empty rather than
            // null, so the render loop has something to iterate.
            paginatedList = allPaginatedList?.Result != null
                ? allPaginatedList.Result.TryDeepClone()
                : new List<WebsiteMessageResponse>();
        }
        #region 前端搜索
        /// <summary>
        /// Synchronous despite its name; wired to both the filter's search event and the text
        /// field's Enter event.
        /// </summary>
        private void GetListByNameAsync()
        {
            // With no loaded messages the current view is left as it is.
            if ((allPaginatedList?.Result?.Count ?? 0) == 0)
            {
                return;
            }
            // Blank or whitespace-only text restores the whole list.
            if (string.IsNullOrWhiteSpace(_like))
            {
                paginatedList = allPaginatedList?.Result != null
                    ? allPaginatedList.Result.TryDeepClone()
                    : new List<WebsiteMessageResponse>();
            }
            else
            {
                // Keeps a message if the text occurs in its title or its content, matched with
                // `string.Contains`. For example, "abc" keeps a message titled "xabcx" but not one
                // titled "xABCx".
                paginatedList = allPaginatedList.Result
                    .Where(x => x.Title.Contains(_like) || x.Content.Contains(_like))
                    .ToList();
            }
        }
        #endregion
        /// <summary>
        /// 全部已读
        /// </summary>
        /// <returns></returns>
        private async Task ReadAll()
        {
            // Nothing to mark when the full list is empty.
            if ((allPaginatedList.Result?.Count ?? 0) == 0)
            {
                return;
            }

            // Lazily evaluated; the requests below run strictly one after another, and a token is
            // fetched for each item.
            var unreadItems = allPaginatedList.Result!
                .Where(x => !x.IsRead);

            foreach (var item in unreadItems)
            {
                var url = $"{AppSettings.BaseApiUrl}/api/Message/Read";
                var token = await GetTokenAsync();
                // The response body is read and discarded. The local `IsRead` flags are left
                // unchanged, which is why hiding the dots goes through `_isShow`.
                await url.WithOAuthBearerToken(token)
                    .PutJsonAsync(new { id = item.Id })
                    .ReceiveString();
            }

            // Hides every dot for the rest of this page instance and asks Blazor to re-render.
            _isShow = false;
            StateHasChanged();
        }

        /// <summary>
        /// 根据标题获取不同的图片路径
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        private string GetImageSrc(string title)
        {
            // Any title containing the literal keyword gets the install image; every other title
            // gets the repair image.
            return title.Contains("安装")
                ? "_content/Web.Rcl/image/mc_install.png"
                : "_content/Web.Rcl/image/mc_repair.png";
        }
        /// <summary>
        /// 导航页详情
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private async Task NavigateToDetail(WebsiteMessageResponse item)
        {
            // The key format `MessageInfo_{Id}` must match the one `MessageInfo` reads, since the
            // detail page takes its data only from storage.
            var itemJson = Newtonsoft.Json.JsonConvert.SerializeObject(item);
            await LocalStorgeService.SetData($"MessageInfo_{item.Id}", itemJson);

            // Navigation is skipped if the service is null.
            Navigation?.MauiNavigateTo($"/MessageInfo/{item.Id}");
        }

        /// <summary>
        /// Sequence numbers are fixed constants per source position. Inside the row loop the same
        /// numbers repeat for each item, which is how Blazor's diff treats repeated content.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DefaultToolbar>(0);
            builder.AddComponentParameter(1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, GoBack));
            builder.AddComponentParameter(2, "Title", "消息");
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(toolbar =>
            {
                toolbar.OpenComponent<MSpacer>(4);
                toolbar.AddComponentParameter(5, "Style", "margin-right: -13%;");
                toolbar.CloseComponent();
                // The "read all" button appears only when the full list has at least one message.
                if ((allPaginatedList.Result?.Count ?? 0) != 0)
                {
                    toolbar.OpenComponent<MButton>(6);
                    toolbar.AddComponentParameter(7, "Text", true);
                    toolbar.AddComponentParameter(8, "Color", "#FE3B1F");
                    toolbar.AddComponentParameter(9, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ReadAll));
                    toolbar.AddAttribute(10, "ChildContent", (RenderFragment)(button =>
                    {
                        button.AddMarkupContent(11, "全部已读");
                    }));
                    toolbar.CloseComponent();
                }
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(12, "\r\n\r\n");

            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "style", "padding:12px;background-color: #FFFFFF");
            builder.OpenComponent<Filters>(15);
            // Both this event and the text field's Enter event run the same in-memory filter.
            builder.AddComponentParameter(16, "OnSearch", EventCallback.Factory.Create(this, GetListByNameAsync));
            // `Filters` passes a pair of handlers: `Item1` handles key presses and `Item2` handles
            // clearing; both are forwarded to the text field below.
            builder.AddAttribute(17, "ChildContent", (RenderFragment<(Func<KeyboardEventArgs, Task>, Func<Task>)>)(filter => row =>
            {
                row.OpenComponent<MRow>(18);
                row.AddComponentParameter(19, "Dense", true);
                row.AddComponentParameter(20, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.End);
                row.AddComponentParameter(21, "Align", (StringEnum<AlignTypes>)AlignTypes.Baseline);
                row.AddAttribute(22, "ChildContent", (RenderFragment)(col =>
                {
                    col.OpenComponent<MCol>(23);
                    col.AddComponentParameter(24, "Cols", (StringNumber)12);
                    col.AddAttribute(25, "ChildContent", (RenderFragment)(field =>
                    {
                        field.OpenComponent<MTextField<string>>(26);
                        field.AddComponentParameter(27, "Filled", true);
                        field.AddComponentParameter(28, "HideDetails", (StringBoolean)true);
                        field.AddComponentParameter(29, "Dense", true);
                        field.AddComponentParameter(30, "Rounded", true);
                        field.AddComponentParameter(31, "Clearable", true);
                        field.AddComponentParameter(32, "Color", "7681AB");
                        field.AddComponentParameter(33, "BackgroundColor", "#F7F8FA");
                        field.AddComponentParameter(34, "OnKeyDown", EventCallback.Factory.Create<KeyboardEventArgs>(this, filter.Item1));
                        field.AddComponentParameter(35, "OnEnter", EventCallback.Factory.Create(this, GetListByNameAsync));
                        field.AddComponentParameter(36, "OnClearClick", EventCallback.Factory.Create<MouseEventArgs>(this, filter.Item2));
                        field.AddComponentParameter(37, "Placeholder", "请输入要查询的内容");
                        field.AddComponentParameter(38, "PrependInnerIcon", "mdi-magnify");
                        field.AddComponentParameter(39, "Value", _like);
                        // Only stores the typed text; filtering waits for Enter or the search
                        // event.
                        field.AddComponentParameter(40, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { _like = value; }));
                        field.AddComponentParameter(41, "ValueExpression", (Expression<Func<string>>)(() => _like));
                        field.CloseComponent();
                    }));
                    col.CloseComponent();
                }));
                row.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(42, "\r\n\r\n");

            builder.OpenComponent<MCard>(43);
            builder.AddComponentParameter(44, "Color", "#FFFFFF");
            builder.AddComponentParameter(45, "Elevation", (StringNumber)0);
            builder.AddAttribute(46, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<MList>(47);
                card.AddComponentParameter(48, "ThreeLine", true);
                card.AddComponentParameter(49, "Dense", true);
                card.AddAttribute(50, "ChildContent", (RenderFragment)(list =>
                {
                    // Iterates the filtered list, so search results are what get shown.
                    foreach (var item in paginatedList)
                    {
                        list.OpenComponent<MListItem>(51);
                        list.AddComponentParameter(52, "Dense", true);
                        // Each iteration's `item` is captured separately, so every row opens its
                        // own message.
                        list.AddComponentParameter(53, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => NavigateToDetail(item)));
                        list.AddComponentParameter(54, "Style", "min-height: auto;");
                        list.AddAttribute(55, "ChildContent", (RenderFragment)(listItem =>
                        {
                            listItem.OpenComponent<MListItemAvatar>(56);
                            listItem.AddAttribute(57, "ChildContent", (RenderFragment)(avatarBox =>
                            {
                                avatarBox.OpenComponent<MBadge>(58);
                                avatarBox.AddComponentParameter(59, "Bordered", true);
                                avatarBox.AddComponentParameter(60, "Avatar", true);
                                avatarBox.AddComponentParameter(61, "Color", "#FF5252");
                                avatarBox.AddComponentParameter(62, "Dot", true);
                                avatarBox.AddComponentParameter(63, "OffsetX", (StringNumber)10);
                                avatarBox.AddComponentParameter(64, "OffsetY", (StringNumber)10);
                                // For example, an unread item shows a dot until "read all" sets
                                // `_isShow` to false; a read item never shows one.
                                avatarBox.AddComponentParameter(65, "Value", _isShow && !item.IsRead);
                                avatarBox.AddAttribute(66, "ChildContent", (RenderFragment)(badge =>
                                {
                                    badge.OpenComponent<MAvatar>(67);
                                    badge.AddComponentParameter(68, "Size", (StringNumber)40);
                                    badge.AddAttribute(69, "ChildContent", (RenderFragment)(avatar =>
                                    {
                                        avatar.OpenComponent<MImage>(70);
                                        avatar.AddComponentParameter(71, "Eager", true);
                                        avatar.AddComponentParameter(72, "Src", GetImageSrc(item.Title));
                                        avatar.CloseComponent();
                                    }));
                                    badge.CloseComponent();
                                }));
                                avatarBox.CloseComponent();
                            }));
                            listItem.CloseComponent();
                            listItem.AddMarkupContent(73, "\r\n                ");
                            listItem.OpenComponent<MListItemContent>(74);
                            listItem.AddAttribute(75, "ChildContent", (RenderFragment)(content =>
                            {
                                content.OpenComponent<MListItemTitle>(76);
                                content.AddComponentParameter(77, "Style", "font-family: 'PingFang SC';\r\n                            font-style: normal;\r\n                            font-weight: 400;\r\n                            font-size: 15px;\r\n                            line-height: 140%;\r\n                            color: #424649;\r\n                            mix-blend-mode: normal;\r\n");
                                content.AddAttribute(78, "ChildContent", (RenderFragment)(title =>
                                {
                                    title.OpenElement(79, "span");
                                    title.AddContent(80, item.Title);
                                    title.CloseElement();
                                    title.AddMarkupContent(81, "\r\n                        ");
                                    title.OpenElement(82, "span");
                                    title.AddAttribute(83, "style", "float:right");
                                    // Send time is floated to the right edge of the title line.
                                    title.AddContent(84, item.SendTimeStr);
                                    title.CloseElement();
                                }));
                                content.CloseComponent();
                            }));
                            listItem.CloseComponent();
                        }));
                        list.CloseComponent();
                        list.AddMarkupContent(85, "\r\n            ");
                        list.OpenComponent<MDivider>(86);
                        list.AddComponentParameter(87, "Inset", true);
                        list.CloseComponent();
                    }
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
