/*
 * Shows one message chosen by the route id. On init it reads the JSON that the list page saved
 * under `MessageInfo_{Id}`, deserialises it for display, and then sends a read request for that
 * id. If nothing is stored, an empty message is shown but the read request is still sent. A
 * chevron button appears only when the message has a link, and pressing it navigates to that link.
 */
using Flurl.Http;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;
using Web.Rcl.Dto.Message;
using Web.Rcl.Extension;
using Web.Rcl.Shared;
using Newtonsoft.Json;

namespace Web.Rcl.Pages.Mine.Message;

/// <summary>
/// The guid constraint means paths with a non-guid segment do not match this page.
/// </summary>
[Route("/MessageInfo/{Id:guid}")]
public class MessageInfo : BusinessAgentComponentBase
{
    /// <summary>
    /// Used both for the local storage key and for the id in the read request.
    /// </summary>
    [Parameter]
    public Guid Id { get; set; }

    private WebsiteMessageResponse _message = new();
    /// <summary>
    /// An empty value means no link: the chevron is not rendered and `NavigateFromLink` returns
    /// early.
    /// </summary>
    private string _linkUrl = string.Empty;

    protected override async Task OnInitializedAsync()
    {
        // The stored data is loaded before the network call, so the read request depends only on
        // `Id`. An exception from `ReadAsync` propagates out of initialization.
        await GetAsync();
        await ReadAsync();

        await base.OnInitializedAsync();
    }

    /// <summary>
    /// 将数据显示出来
    /// </summary>
    /// <returns></returns>
    private async Task GetAsync()
    {
        var itemJson = await LocalStorgeService.GetData($"MessageInfo_{Id}");
        // A missing or empty entry, or JSON that deserialises to null, all fall back to an empty
        // message object, so rendering never sees null.
        _message = string.IsNullOrEmpty(itemJson)
            ? new WebsiteMessageResponse()
            : JsonConvert.DeserializeObject<WebsiteMessageResponse>(itemJson) ?? new WebsiteMessageResponse();
        _linkUrl = _message?.LinkUrl ?? string.Empty;
    }

    /// <summary>
    /// 设置已读
    /// </summary>
    /// <returns></returns>
    private async Task ReadAsync()
    {
        var url = $"{AppSettings.BaseApiUrl}/api/Message/Read";
        var token = await GetTokenAsync();
        // The response body is read and ignored; nothing on the page changes after marking the
        // message as read.
        await url.WithOAuthBearerToken(token)
            .PutJsonAsync(new { id = Id })
            .ReceiveString();
    }

    private void NavigateFromLink()
    {
        if (string.IsNullOrWhiteSpace(_linkUrl))
        {
            return;
        }

        // Replaces every occurrence of "tabs" in the link before navigating, e.g. "/tabs/home"
        // becomes "/tab/home".
        Navigation?.MauiNavigateTo(_linkUrl.Replace("tabs", "tab"));
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DefaultToolbar>(0);
        builder.AddComponentParameter(1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, GoBack));
        builder.AddComponentParameter(2, "Title", "消息");
        builder.CloseComponent();
        builder.AddMarkupContent(3, "\r\n\r\n");

        builder.OpenComponent<MContainer>(4);
        builder.AddComponentParameter(5, "Style", "background-color:#FFFFFF;height:inherit;");
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(container =>
        {
            container.OpenComponent<MListItem>(7);
            container.AddComponentParameter(8, "Dense", true);
            container.AddAttribute(9, "ChildContent", (RenderFragment)(listItem =>
            {
                listItem.OpenComponent<MListItemContent>(10);
                listItem.AddAttribute(11, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<MListItemTitle>(12);
                    content.AddComponentParameter(13, "Style", "font-family: 'PingFang SC';\r\n                                   font-style: normal;\r\n                                   font-weight: 500;\r\n                                   font-size: 14px;\r\n                                   line-height: 140%;\r\n                                   color: #0A0E11;\r\n                                   mix-blend-mode: normal;");
                    content.AddAttribute(14, "ChildContent", (RenderFragment)(title =>
                    {
                        title.AddContent(15, _message.Title);
                    }));
                    content.CloseComponent();
                    content.AddMarkupContent(16, "\r\n            ");
                    content.OpenComponent<MListItemSubtitle>(17);
                    content.AddComponentParameter(18, "Style", "font-family: 'PingFang SC';\r\n                                      font-style: normal;\r\n                                      font-weight: 400;\r\n                                      font-size: 12px;\r\n                                      line-height: 140%;\r\n                                      display: flex;\r\n                                      align-items: center;\r\n                                      color: #7D7E80;\r\n                                      mix-blend-mode: normal;");
                    content.AddAttribute(19, "ChildContent", (RenderFragment)(subtitle =>
                    {
                        subtitle.AddContent(20, _message.SendTimeStr);
                    }));
                    content.CloseComponent();
                }));
                listItem.CloseComponent();
                // Same emptiness test as `NavigateFromLink`, so the button is shown exactly when
                // pressing it would navigate.
                if (!string.IsNullOrWhiteSpace(_linkUrl))
                {
                    listItem.OpenComponent<MListItemIcon>(21);
                    listItem.AddAttribute(22, "ChildContent", (RenderFragment)(iconBox =>
                    {
                        iconBox.OpenComponent<MButton>(23);
                        iconBox.AddComponentParameter(24, "Icon", true);
                        iconBox.AddComponentParameter(25, "Color", "#C8C9CD");
                        iconBox.AddComponentParameter(26, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, NavigateFromLink));
                        iconBox.AddAttribute(27, "ChildContent", (RenderFragment)(button =>
                        {
                            button.OpenComponent<MIcon>(28);
                            button.AddAttribute(29, "ChildContent", (RenderFragment)(icon =>
                            {
                                icon.AddContent(30, "mdi-chevron-right");
                            }));
                            button.CloseComponent();
                        }));
                        iconBox.CloseComponent();
                    }));
                    listItem.CloseComponent();
                }
            }));
            container.CloseComponent();
            container.AddMarkupContent(31, "\r\n    \r\n    ");
            container.OpenElement(32, "span");
            container.AddAttribute(33, "style", "font-family: 'PingFang SC';\r\n                 font-style: normal;\r\n                 font-weight: 400;\r\n                 font-size: 14px;\r\n                 line-height: 140%;\r\n                 display: flex;\r\n                 align-items: center;\r\n                 text-align: justify;color: #7D7E80;mix-blend-mode: normal;");
            container.AddAttribute(34, "class", "mx-3");
            // Content is wrapped as `MarkupString`, so any HTML in it is rendered as markup rather
            // than shown as text.
            container.AddContent(35, (MarkupString)_message.Content);
            container.CloseElement();
        }));
        builder.CloseComponent();
    }
}
