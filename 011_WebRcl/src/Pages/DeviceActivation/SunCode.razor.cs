/*
 * Renders a page shown after a device install succeeds. After the first render it fetches a code
 * image from the configured service and re-renders with it. BuildRenderTree lays out a toolbar, a
 * success icon and heading, a card with the code image and a hint for the customer, and a fixed
 * button back to the home page. That button goes through MauiNavigateTo, so the current page is
 * recorded in the shared back-stack.
 */
using BlazorComponent;
using Flurl.Http;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;
using Web.Rcl.Extension;
using Web.Rcl.Pages.Workbench.Product.Response;

namespace Web.Rcl.Pages.DeviceActivation;

[Route("/SunCode")]
public class SunCode : BusinessAgentComponentBase
{
    /// <summary>
    /// Stays null until the fetch finishes, so the first render shows the code image with no
    /// source.
    /// </summary>
    private string _wxSunUrl = null;
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {

        // Fetching only on the first render keeps the StateHasChanged re-render below from
        // starting another request.
        if (firstRender)
        {
            await GetBraretiaWxSunUrl();
        }
        await base.OnAfterRenderAsync(firstRender);
    }

    private async Task GetBraretiaWxSunUrl()
    {
        // The address is the base URL and path from settings, joined as plain strings. Flurl
        // throws on a non-success HTTP status, and that exception leaves this method without
        // reaching the fallback branch.
        var data =await (AppSettings.BraretiaOptions.BraretiaUrl + AppSettings.BraretiaOptions.GetWXACodeUnimitUrl).GetJsonAsync<WxACodeResponse>();
        if (data.Success)
        {
            // Result is treated as base64 image text and wrapped as a data URI that the image can
            // use directly.
            _wxSunUrl = "data:image/jpg;base64," + data.Result;
        }
        else
        {
            // A reply with Success false shows a fixed placeholder image instead.
            _wxSunUrl = "https://img-cdn.example/AppAgent/image/TempSunCode.jpg";
        }
        // Needed because this runs after rendering, so setting the field alone would not redraw
        // the page.
        StateHasChanged();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Converted once here and reused for the alignment parameters of every row.
        StringEnum<AlignTypes> alignCenter = AlignTypes.Center;
        StringEnum<JustifyTypes> justifyCenter = JustifyTypes.Center;

        // Sequence numbers are fixed literals that Blazor's diff uses to match frames between
        // renders. They must stay constant and rising, though gaps are allowed.
        builder.OpenComponent<DefaultToolbar>(0);
        // GoBack comes from the base class and runs when the toolbar is clicked.
        builder.AddComponentParameter(1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, GoBack));
        builder.AddComponentParameter(2, "Title", "安装成功");
        builder.AddComponentParameter(3, "Color", "#F7F8FA");
        builder.CloseComponent();

        // This div wraps the icon row, the heading row and the card, and it is closed after the
        // card.
        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "style", "margin-top: 20%");
        builder.AddAttribute(7, "class", "text-center");

        builder.OpenComponent<MRow>(8);
        builder.AddComponentParameter(9, "Align", alignCenter);
        builder.AddComponentParameter(10, "Justify", justifyCenter);
        builder.AddAttribute(11, "ChildContent", (RenderFragment)(rowBuilder =>
        {
            StringNumber iconSize = 73;
            rowBuilder.OpenComponent<MImage>(12);
            rowBuilder.AddComponentParameter(13, "Eager", true);
            rowBuilder.AddComponentParameter(14, "MaxHeight", iconSize);
            rowBuilder.AddComponentParameter(15, "MaxWidth", iconSize);
            rowBuilder.AddComponentParameter(16, "Src", "_content/Web.Rcl/image/success.png");
            rowBuilder.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MRow>(18);
        builder.AddComponentParameter(19, "Align", alignCenter);
        builder.AddComponentParameter(20, "Justify", justifyCenter);
        builder.AddComponentParameter(21, "Style", "padding-bottom: 4rem");
        builder.AddAttribute(22, "ChildContent", (RenderFragment)(rowBuilder =>
        {
            rowBuilder.AddMarkupContent(23, "<span style=\"font-family: 'PingFang SC';\r\n                     font-style: normal;\r\n                     font-weight: 500;\r\n                     font-size: 20px;\r\n                     line-height: 140%;\r\n                     text-align: center;\r\n                     color: #424649;\">\r\n            设备安装成功 ！\r\n        </span>");
        }));
        builder.CloseComponent();

        builder.OpenComponent<MCard>(25);
        builder.AddComponentParameter(26, "Class", "rounded-3");
        // Boxed as StringNumber, since a plain int would not match the parameter's type when
        // Blazor assigns it.
        builder.AddComponentParameter(27, "Elevation", (StringNumber)0);
        builder.AddComponentParameter(28, "Style", "height: 31rem;padding-bottom: 8px;");
        builder.AddAttribute(29, "ChildContent", (RenderFragment)(cardBuilder =>
        {
            cardBuilder.OpenComponent<MRow>(30);
            cardBuilder.AddComponentParameter(31, "Align", alignCenter);
            cardBuilder.AddComponentParameter(32, "Justify", justifyCenter);
            cardBuilder.AddAttribute(33, "ChildContent", (RenderFragment)(rowBuilder =>
            {
                StringNumber codeSize = 250;
                rowBuilder.OpenComponent<MImage>(34);
                rowBuilder.AddComponentParameter(35, "Eager", true);
                rowBuilder.AddComponentParameter(36, "MaxHeight", codeSize);
                rowBuilder.AddComponentParameter(37, "MaxWidth", codeSize);
                // AspectRatio 1 with equal max sizes keeps the code image square, at most 250 by
                // 250.
                rowBuilder.AddComponentParameter(38, "AspectRatio", (StringNumber)1);
                rowBuilder.AddComponentParameter(39, "Src", _wxSunUrl);
                rowBuilder.CloseComponent();
            }));
            cardBuilder.CloseComponent();

            cardBuilder.OpenComponent<MRow>(41);
            cardBuilder.AddComponentParameter(42, "Align", alignCenter);
            cardBuilder.AddComponentParameter(43, "Justify", justifyCenter);
            cardBuilder.AddAttribute(44, "ChildContent", (RenderFragment)(rowBuilder =>
            {
                rowBuilder.AddMarkupContent(45, "<span style=\"width: 327px;\r\n                     height: 34px;\r\n                     font-family: 'PingFang SC';\r\n                     font-style: normal;\r\n                     font-weight: 500;\r\n                     font-size: 12px;\r\n                     line-height: 140%;\r\n                     text-align: justify;\r\n                     color: #7D7E80;\r\n                 \">\r\n                客户可扫描二维码进入示例物业端小程序，绑定设备、查看保修卡信息并对您的安装服务进行评价！\r\n            </span>");
            }));
            cardBuilder.CloseComponent();
        }));
        builder.CloseComponent();

        builder.CloseElement();

        builder.OpenComponent<FabTransition>(47);
        // OutIn lets an outgoing element finish leaving before the new one enters.
        builder.AddComponentParameter(48, "Mode", (TransitionMode?)TransitionMode.OutIn);
        builder.AddAttribute(49, "ChildContent", (RenderFragment)(transitionBuilder =>
        {
            transitionBuilder.OpenComponent<MButton>(50);
            transitionBuilder.AddComponentParameter(51, "Style", "position: fixed;left: calc(50% - 45%);bottom: 72px;width: 90%;");
            transitionBuilder.AddComponentParameter(52, "Rounded", true);
            transitionBuilder.AddComponentParameter(53, "Color", "#FE3B1F");
            transitionBuilder.AddComponentParameter(54, "Dark", true);
            // Navigation?. skips the call when the manager is null. Otherwise this page is
            // recorded in the back-stack before going to /AgentsOne.
            transitionBuilder.AddComponentParameter(55, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Navigation?.MauiNavigateTo("/AgentsOne")));
            transitionBuilder.AddAttribute(56, "ChildContent", (RenderFragment)(buttonBuilder =>
            {
                buttonBuilder.AddMarkupContent(57, "\r\n        返回首页\r\n    ");
            }));
            transitionBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
