/*
 * Shows why a login failed. On initialization it reads a message from local storage under
 * "LoginErroMsg", deletes that entry, and renders the message between a fixed image and a static
 * help line. The toolbar clears CascadingAccount.LoginErrorMsg and returns to the login route. The
 * bottom button sits inside a tel: link and also calls the inherited GoBack. ErrorMsg is the
 * page's only state and is set once per component instance.
 */
using BlazorComponent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;
using Web.Rcl.Extension;
using Web.Rcl.Shared;

namespace Web.Rcl.Pages;

[Layout(typeof(LoginErrorLayout))]
[Route("/LoginError")]
public class LoginError : BusinessAgentComponentBase
{
    /// <summary>
    /// Stays null until the storage read in OnInitializedAsync completes. Blazor can render before
    /// that await finishes, so the first render may show an empty message span.
    /// </summary>
    string? ErrorMsg { get; set; }

    protected override async Task OnInitializedAsync()
    {
        // The read must happen before RemoveData. Swapping the two calls would leave nothing to
        // read.
        ErrorMsg = await LocalStorgeService.GetData("LoginErroMsg");
        // Deleting the key makes the message one-shot. Opening this page again without a new entry
        // in storage shows no message.
        await LocalStorgeService.RemoveData("LoginErroMsg");
        await base.OnInitializedAsync();
    }
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<DefaultToolbar>(0);
        // Navigation is null-conditional here. If it is null, the cascaded message is still
        // cleared to empty but no navigation happens. The second MauiNavigateTo argument is false,
        // unlike the true passed from the start screen.
        __builder.AddComponentParameter(1, "Click", RuntimeHelpers.TypeCheck(EventCallback.Factory.Create<MouseEventArgs>(this, () =>
       {
           CascadingAccount.LoginErrorMsg = string.Empty;
           Navigation?.MauiNavigateTo("/Login", false);
       })));
        __builder.AddComponentParameter(2, "Color", "#F7F8FA");
        __builder.AddComponentParameter(3, "Style", "flex:none");
        __builder.CloseComponent();
        __builder.AddMarkupContent(4, "\r\n\r\n");
        __builder.OpenComponent<MContainer>(5);
        __builder.AddComponentParameter(6, "Style", "background-color: #F7F8FA;height:100%");
        __builder.AddComponentParameter(7, "Class", "d-flex align-center justify-center");
        __builder.AddComponentParameter(8, "Fluid", true);
        __builder.AddAttribute(9, "ChildContent", (RenderFragment)((__builder2) =>
        {
            __builder2.OpenElement(10, "div");
            __builder2.OpenComponent<MImage>(11);
            __builder2.AddComponentParameter(12, "Eager", true);
            __builder2.AddComponentParameter(13, "Contain", true);
            // Height takes a StringNumber, so the int 167 is cast explicitly, as on the network
            // error page.
            __builder2.AddComponentParameter(14, "Height", (StringNumber)(167));
            __builder2.AddComponentParameter(15, "Src", "_content/Web.Rcl/image/loginError.png");
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(16, "\r\n    ");
            __builder2.OpenElement(17, "div");
            __builder2.AddAttribute(18, "class", "d-flex flex-column");
            __builder2.AddAttribute(19, "style", "align-items:center");
            __builder2.OpenElement(20, "span");
            __builder2.AddAttribute(21, "style", "font-family: 'PingFang SC';\r\n                     font-style: normal;\r\n                     font-weight: 500;\r\n                     font-size: 20px;\r\n                     line-height: 140%;\r\n                     text-align: center;\r\n                     color: #424649;\r\n                     margin-top: 10%;");
            // AddContent writes ErrorMsg as encoded text, not HTML, so markup characters in the
            // stored message appear literally. A null value renders nothing.
            __builder2.AddContent(22, ErrorMsg);
            __builder2.CloseElement();
            __builder2.AddMarkupContent(23, "\r\n        ");
            // This help line, including its tel: link, is static raw markup and is not diffed.
            __builder2.AddMarkupContent(24, "<span style=\"font-family: \'PingFang SC\';\r\n                     font-style: normal;\r\n                     font-weight: 500;\r\n                     font-size: 12px;\r\n                     line-height: 140%;\r\n                     text-align: center;\r\n                     color: #C8C9CD;\">\r\n            请拨打<a href=\"tel:400-123-4567\" style=\"color: #37A7FF\">400-123-4567</a>或联系客服解决\r\n        </span>");
            __builder2.CloseElement();
            __builder2.CloseElement();
        }));
        __builder.CloseComponent();
        __builder.AddMarkupContent(25, "\r\n\r\n        ");
        __builder.OpenComponent<BlazorComponent.FabTransition>(26);
        __builder.AddComponentParameter(27, "Mode", RuntimeHelpers.TypeCheck((BlazorComponent.TransitionMode?)(BlazorComponent.TransitionMode.InOut)));
        __builder.AddAttribute(28, "ChildContent", (RenderFragment)((__builder2) =>
        {
            // The MButton is nested inside this tel: anchor, and its own OnClick calls GoBack.
            // Both the link and the handler are attached to the same tap target.
            __builder2.OpenElement(29, "a");
            __builder2.AddAttribute(30, "href", "tel:400-123-4567");
            __builder2.OpenComponent<MButton>(31);
            // left is calc(50% - 45%), which is 5%. With a width of 90%, the fixed button has
            // equal 5% margins on both sides.
            __builder2.AddComponentParameter(32, "Style", "position: fixed;left: calc(50% - 45%);bottom: 72px;width: 90%;");
            __builder2.AddComponentParameter(33, "Rounded", true);
            __builder2.AddComponentParameter(34, "Color", "#FE3B1F");
            __builder2.AddComponentParameter(35, "Dark", true);
            __builder2.AddComponentParameter(36, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, GoBack)));
            __builder2.AddAttribute(37, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                __builder3.AddMarkupContent(38, "\r\n            联系客服\r\n        ");
            }));
            __builder2.CloseComponent();
            __builder2.CloseElement();
        }));
        __builder.CloseComponent();
    }
}
