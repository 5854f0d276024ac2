/*
 * Shows the tracking details for one parcel, identified by route segments for the tracking number,
 * a phone number and a packing order number. On initialisation it posts those values to the agent
 * logistics endpoint and keeps the reply in one shared field, or shows a snackbar if the call
 * fails. The render tree is built by hand: a toolbar, a package card showing the packing order
 * number, and a tracking card. The tracking card shows a status line and a timeline when the reply
 * holds usable data, and otherwise shows the reply's message.
 */
using System;
using System.Threading.Tasks;
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto.AfterSales.Response;
using Masa.Blazor;
using Masa.Blazor.Presets;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;

namespace Web.Rcl.Pages.Workbench.Order;

[Route("/Order/Logistic/{Number}/{Phone}/{PackingOrderNo}")]
public class Logistic : BusinessAgentComponentBase
{
    /// <summary>
    /// 快递单号
    /// </summary>
    [Parameter]
    public string Number { get; set; }

    /// <summary>
    /// 手机号码
    /// </summary>
    [Parameter]
    public string Phone { get; set; }

    /// <summary>
    /// 包裹单号
    /// </summary>
    [Parameter]
    public string PackingOrderNo { get; set; }

    /// <summary>
    /// Blazor renders once while this await is pending and again when it completes. The first
    /// render therefore sees the default ExpressInfoResponse, and the tracking card falls back to
    /// the no-data branch.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await GetLogisticAsync();
    }

    /// <summary>
    /// 物流信息
    /// </summary>
    ExpressInfoResponse _express = new ExpressInfoResponse();

    /// <summary>
    /// 获取物流信息
    /// </summary>
    async Task GetLogisticAsync()
    {
        // Only FlurlHttpException is caught. Any other exception, for example from building the
        // request body, propagates out of OnInitializedAsync.
        try
        {
            // The carrier label is picked from the tracking number's prefix. A number starting
            // with "SF" gets the first label. One starting with "18", "19", "99" or "09" gets the
            // second, and any other number gets an empty string. For example, "1912345" matches
            // "19" and is sent with the second label. A null Phone is sent as an empty string.
            var response = await $"{AppSettings.BaseApiUrl}/api/v1/Agent/PackingOrder/GetLogistic"
                .WithOAuthBearerToken(await GetTokenAsync())
                .PostJsonAsync(new
                {
                    Logo = Number.StartsWith("SF") ? "顺丰" :
                        Number.StartsWith("18") || Number.StartsWith("19") || Number.StartsWith("99") || Number.StartsWith("09") ? "丰网" : string.Empty,
                    ExpNo = Number,
                    Phone = Phone ?? string.Empty
                });
            // With Flurl's default settings a non-success status throws and is handled in the
            // catch below. This check also rejects any other status that is not exactly 200,
            // showing the response body as the error text.
            if (response.StatusCode != 200)
            {
                var res = await response.GetStringAsync();
                await PopupService.EnqueueSnackbarAsync(res ?? "物流信息查询失败", AlertTypes.Error);
                return;
            }
            // Only reached on a 200, so the body is deserialised and replaces the current tracking
            // data, which the next render reads.
            _express = await response.GetJsonAsync<ExpressInfoResponse>();
        }
        catch (FlurlHttpException ex)
        {
            // The server's error body is shown if one was returned. When no response string is
            // available, the fixed fallback message is shown instead.
            var message = await ex.GetResponseStringAsync();
            await PopupService.EnqueueSnackbarAsync(message ?? "物流信息查询失败", AlertTypes.Error);
        }
    }

    /// <summary>
    /// 物流信息是否可用
    /// </summary>
    bool HasExpress => _express.status == 0 && _express.result != null;

    /// <summary>
    /// Sequence numbers here and in the helper methods are hard-coded constants, one per source
    /// position. Blazor's diffing relies on them staying stable, so new frames need fresh numbers
    /// rather than renumbering existing ones.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DefaultToolbar>(0);
        // The toolbar's click is wired to GoBack from the base component, wrapped as a
        // MouseEventArgs callback with this component as receiver.
        builder.AddAttribute(1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(GoBack)));
        builder.AddAttribute(2, "Title", "物流");
        builder.AddAttribute(3, "Color", "F7F8FA");
        builder.CloseComponent();

        builder.OpenComponent<MContainer>(4);
        builder.AddAttribute(5, "Fluid", true);
        // Both cards are rendered into the container's child content through the same builder, so
        // their output appears in the order of these two calls.
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(container =>
        {
            RenderPackageCard(container);
            RenderExpressCard(container);
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// 包裹卡片
    /// </summary>
    void RenderPackageCard(RenderTreeBuilder builder)
    {
        // Builds the card that shows the packing order number. Its sequence numbers start at 10 so
        // they do not overlap the 0–6 used in BuildRenderTree.
        builder.OpenComponent<MCard>(10);
        builder.AddAttribute(11, "Color", "#FFFFFF");
        builder.AddAttribute(12, "Class", "mx-auto rounded-3 mb-3");
        builder.AddAttribute(13, "Elevation", (StringNumber)0);
        builder.AddAttribute(14, "ChildContent", (RenderFragment)(card =>
        {
            card.OpenComponent<MCardTitle>(15);
            card.AddAttribute(16, "Style", "font-family: 'PingFang SC'; font-style: normal; font-weight: 400; font-size: 14px; line-height: 140%; display: flex; align-items: center; color: #0A0E11;");
            card.AddAttribute(17, "ChildContent", (RenderFragment)(title => title.AddContent(18, "包裹")));
            card.CloseComponent();

            card.OpenComponent<MDivider>(19);
            card.CloseComponent();

            card.OpenComponent<MCardText>(20);
            card.AddAttribute(21, "ChildContent", (RenderFragment)(text =>
            {
                text.OpenComponent<MCard>(22);
                text.AddAttribute(23, "Outlined", true);
                text.AddAttribute(24, "Color", "#FCF3F0");
                text.AddAttribute(25, "Class", "rounded-3");
                text.AddAttribute(26, "ChildContent", (RenderFragment)(inner =>
                {
                    inner.OpenComponent<MListItem>(27);
                    inner.AddAttribute(28, "Dense", true);
                    inner.AddAttribute(29, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<MListItemAvatar>(30);
                        item.AddAttribute(31, "ChildContent", (RenderFragment)(avatarItem =>
                        {
                            avatarItem.OpenComponent<MAvatar>(32);
                            avatarItem.AddAttribute(33, "Tile", true);
                            avatarItem.AddAttribute(34, "Size", (StringNumber)20);
                            avatarItem.AddAttribute(35, "ChildContent", (RenderFragment)(avatar =>
                            {
                                avatar.OpenComponent<MImage>(36);
                                avatar.AddAttribute(37, "Eager", true);
                                // The box icon is loaded from this Razor class library's static
                                // content path.
                                avatar.AddAttribute(38, "Src", "_content/Web.Rcl/image/box.png");
                                avatar.CloseComponent();
                            }));
                            avatarItem.CloseComponent();
                        }));
                        item.CloseComponent();

                        item.OpenComponent<MListItemContent>(39);
                        item.AddAttribute(40, "ChildContent", (RenderFragment)(content =>
                        {
                            content.OpenComponent<MListItemTitle>(41);
                            content.AddAttribute(42, "Style", "font-family: 'PingFang SC'; font-style: normal; font-weight: 500; font-size: 12px; line-height: 140%; display: flex; align-items: center; color: #7D7E80; mix-blend-mode: normal;");
                            // Shows the PackingOrderNo route value as given, with no lookup.
                            content.AddAttribute(43, "ChildContent", (RenderFragment)(title => title.AddContent(44, PackingOrderNo)));
                            content.CloseComponent();
                        }));
                        item.CloseComponent();
                    }));
                    inner.CloseComponent();
                }));
                text.CloseComponent();
            }));
            card.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// 物流卡片
    /// </summary>
    void RenderExpressCard(RenderTreeBuilder builder)
    {
        // Builds the tracking card. Its sequence range starts at 50, and the title, status and
        // timeline helpers continue from 60, 80 and 90 upward.
        builder.OpenComponent<MCard>(50);
        builder.AddAttribute(51, "Color", "#FFFFFF");
        builder.AddAttribute(52, "Class", "mx-auto rounded-3");
        builder.AddAttribute(53, "Elevation", (StringNumber)0);
        builder.AddAttribute(54, "ChildContent", (RenderFragment)(card =>
        {
            card.OpenComponent<MCardTitle>(55);
            // The method group is converted to a RenderFragment, so RenderExpressTitle runs with
            // the title's builder whenever the title renders.
            card.AddAttribute(56, "ChildContent", (RenderFragment)RenderExpressTitle);
            card.CloseComponent();

            card.OpenComponent<MDivider>(57);
            card.CloseComponent();

            card.OpenComponent<MCardText>(58);
            card.AddAttribute(59, "ChildContent", (RenderFragment)(text =>
            {
                // When the reply has a zero status and a result, the card shows the delivery
                // status description joined with the time taken, then the full track. Otherwise
                // only the reply's message is shown. That message may be empty before the fetch
                // completes or after a failed call.
                if (HasExpress)
                {
                    RenderStatusLine(text, _express.result.deliverystatusDesc + " 耗时：" + _express.result.takeTime);
                    RenderTimeline(text);
                }
                else
                {
                    RenderStatusLine(text, _express.msg);
                }
            }));
            card.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// 快递公司图标与快递单号
    /// </summary>
    void RenderExpressTitle(RenderTreeBuilder builder)
    {
        // A fixed 20px-wide box keeps the icon slot the same size whether an image or the fallback
        // avatar is rendered.
        builder.OpenElement(60, "div");
        builder.AddAttribute(61, "style", "width:20px");
        // The carrier's logo image is used only when usable data exists and the logo is not blank.
        if (HasExpress && !string.IsNullOrWhiteSpace(_express.result.logo))
        {
            builder.OpenComponent<MImage>(62);
            builder.AddAttribute(63, "Eager", true);
            builder.AddAttribute(64, "Contain", true);
            builder.AddAttribute(65, "Width", (StringNumber)20);
            builder.AddAttribute(66, "Height", (StringNumber)20);
            builder.AddAttribute(67, "Src", _express.result.logo);
            builder.CloseComponent();
        }
        else
        {
            builder.OpenComponent<DefaultAvatar>(68);
            builder.AddAttribute(69, "Size", 20);
            // The fallback avatar shows the carrier name from the reply when data exists but no
            // logo. Without data it shows the tracking number itself.
            builder.AddAttribute(70, "Content", HasExpress ? _express.result.expName : Number);
            builder.CloseComponent();
        }
        builder.CloseElement();

        builder.OpenElement(71, "div");
        builder.AddAttribute(72, "style", "margin-left:10px");
        builder.OpenComponent<PCopyableText>(73);
        builder.AddAttribute(74, "Style", "font-family: 'PingFang SC'; font-style: normal; font-weight: 500; font-size: 11px; line-height: 140%; text-align: right;");
        builder.AddAttribute(75, "CopyIconColor", "#0F8EFF");
        // The copy action copies the raw tracking number, and the same number is also rendered as
        // the visible text.
        builder.AddAttribute(76, "Text", Number);
        builder.AddAttribute(77, "ChildContent", (RenderFragment)(copyable => copyable.AddContent(78, Number)));
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// 物流状态
    /// </summary>
    void RenderStatusLine(RenderTreeBuilder builder, string status)
    {
        builder.OpenComponent<MListItem>(80);
        builder.AddAttribute(81, "Dense", true);
        builder.AddAttribute(82, "ChildContent", (RenderFragment)(item =>
        {
            item.OpenComponent<MListItemContent>(83);
            item.AddAttribute(84, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MListItemTitle>(85);
                content.AddAttribute(86, "Style", "font-family: 'PingFang SC'; font-style: normal; font-weight: 400; font-size: 14px; line-height: 140%; color: #FE3B1F; mix-blend-mode: normal;");
                content.AddAttribute(87, "ChildContent", (RenderFragment)(title => title.AddContent(88, status)));
                content.CloseComponent();
            }));
            item.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// 物流轨迹
    /// </summary>
    void RenderTimeline(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MTimeline>(90);
        builder.AddAttribute(91, "Dense", true);
        builder.AddAttribute(92, "Style", "margin-left: -10%;padding-top: 0%;");
        builder.AddAttribute(93, "ChildContent", (RenderFragment)(timeline =>
        {
            // Each entry becomes one timeline item. The same sequence numbers are reused on every
            // pass, which is how Blazor expects loop output to be numbered. Because C# gives each
            // foreach pass its own variable, every child-content lambda renders its own entry.
            foreach (var logistics in _express.result.list)
            {
                timeline.OpenComponent<MTimelineItem>(94);
                timeline.AddAttribute(95, "Small", true);
                timeline.AddAttribute(96, "Color", "#FE3B1F");
                timeline.AddAttribute(97, "Style", "margin-bottom: -3%;");
                timeline.AddAttribute(98, "ChildContent", (RenderFragment)(timelineItem =>
                {
                    timelineItem.OpenComponent<MListItem>(99);
                    timelineItem.AddAttribute(100, "Dense", true);
                    timelineItem.AddAttribute(101, "Style", "margin-left: -12%;");
                    timelineItem.AddAttribute(102, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<MListItemContent>(103);
                        item.AddAttribute(104, "ChildContent", (RenderFragment)(content =>
                        {
                            content.OpenComponent<MListItemTitle>(105);
                            content.AddAttribute(106, "Style", "font-family: 'PingFang SC'; font-style: normal; font-weight: 400; font-size: 12px; line-height: 140%; display: flex; align-items: center; text-align: right; color: #7D7E80;");
                            // The cast picks AddContent's object overload, which renders the
                            // value's string form regardless of the time field's type.
                            content.AddAttribute(107, "ChildContent", (RenderFragment)(title => title.AddContent(108, (object)logistics.time)));
                            content.CloseComponent();

                            content.OpenComponent<MListItemSubtitle>(109);
                            // break-spaces keeps line breaks and spacing in the status text, so
                            // long multi-line entries wrap instead of collapsing.
                            content.AddAttribute(110, "Style", "font-family: 'PingFang SC'; font-style: normal; font-weight: 400; font-size: 12px; line-height: 140%; display: flex; align-items: center; color: #7D7E80; mix-blend-mode: normal; white-space: break-spaces;");
                            content.AddAttribute(111, "ChildContent", (RenderFragment)(subtitle => subtitle.AddContent(112, logistics.status)));
                            content.CloseComponent();
                        }));
                        item.CloseComponent();
                    }));
                    timelineItem.CloseComponent();
                }));
                timeline.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }
}
