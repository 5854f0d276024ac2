/*
 * Renders a static error page under LoginErrorLayout: a toolbar, a centred image with a fixed
 * message, and a fixed bottom button inside a fab transition. The toolbar's Click and the button's
 * OnClick are both wired to the inherited GoBack, so either control does the same thing. The page
 * holds no state and loads no data.
 */
using BlazorComponent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Extension;
using Web.Rcl.Components.Default;
using Web.Rcl.Shared;

namespace Web.Rcl.Pages;

[Layout(typeof(LoginErrorLayout))]
[Route("/InternetError")]
public class InternetError : BusinessAgentComponentBase
{
    /// <summary>
    /// Each sequence number identifies its frame for Blazor's diffing, so it must stay the same for
    /// the same spot across renders. The numbers are unique and increase through the whole method,
    /// including inside the nested lambdas, and edits should keep them that way.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<DefaultToolbar>(0);
        // TypeCheck only makes the compiler confirm the argument is an
        // EventCallback<MouseEventArgs>. At runtime the value passes through unchanged.
        __builder.AddComponentParameter(1, "Click", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, GoBack)));
        __builder.AddComponentParameter(2, "Title", "网络异常");
        __builder.AddComponentParameter(3, "Color", "#F7F8FA");
        __builder.AddComponentParameter(4, "Style", "flex:none");
        __builder.CloseComponent();
        __builder.AddMarkupContent(5, "\r\n\r\n");
        __builder.OpenComponent<MContainer>(6);
        __builder.AddComponentParameter(7, "Style", "background-color: #F7F8FA;height:100%");
        __builder.AddComponentParameter(8, "Class", "d-flex align-center justify-center");
        __builder.AddComponentParameter(9, "Fluid", true);
        // ChildContent is given as a RenderFragment lambda. Its nested builder continues the outer
        // method's numbering from 11 rather than restarting, which keeps every sequence number in
        // the method distinct.
        __builder.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) =>
        {
            __builder2.OpenElement(11, "div");
            __builder2.OpenComponent<MImage>(12);
            __builder2.AddComponentParameter(13, "Eager", true);
            __builder2.AddComponentParameter(14, "Contain", true);
            // Height takes a StringNumber, as the TypeCheck target shows, so the int 167 is cast
            // explicitly.
            __builder2.AddComponentParameter(15, "Height", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<BlazorComponent.StringNumber>((BlazorComponent.StringNumber)167));
            __builder2.AddComponentParameter(16, "Src", "_content/Web.Rcl/image/loginError.png");
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(17, "\r\n        ");
            // The styled message is emitted as one raw markup block. Blazor does not diff inside
            // it, so any text that had to change at runtime would need to be split out into
            // AddContent.
            __builder2.AddMarkupContent(18, "<div class=\"d-flex flex-column\" style=\"align-items:center\"><span style=\"font-family: \'PingFang SC\';\r\n                         font-style: normal;\r\n                         font-weight: 500;\r\n                         font-size: 12px;\r\n                         line-height: 140%;\r\n                         text-align: center;\r\n                         color: #C8C9CD;\">\r\n                网络不可用，请恢复网络后返回\r\n            </span></div>");
            __builder2.CloseElement();
        }));
        __builder.CloseComponent();
        __builder.AddMarkupContent(19, "\r\n\r\n");
        __builder.OpenComponent<BlazorComponent.FabTransition>(20);
        // Mode is passed as a nullable TransitionMode to match the TypeCheck target. The button is
        // the transition's only child.
        __builder.AddComponentParameter(21, "Mode", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<BlazorComponent.TransitionMode?>(BlazorComponent.TransitionMode.InOut));
        __builder.AddAttribute(22, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) =>
        {
            __builder2.OpenComponent<MButton>(23);
            // left is calc(50% - 45%), which works out to 5%. With a width of 90%, the fixed
            // button has a 5% gap on each side and sits horizontally centred.
            __builder2.AddComponentParameter(24, "Style", "position: fixed;left: calc(50% - 45%);bottom: 72px;width: 90%;");
            __builder2.AddComponentParameter(25, "Rounded", true);
            __builder2.AddComponentParameter(26, "Color", "#FE3B1F");
            __builder2.AddComponentParameter(27, "Dark", true);
            __builder2.AddComponentParameter(28, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, GoBack)));
            __builder2.AddAttribute(29, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                // The line breaks and spaces around the label are part of the markup string and
                // are rendered with it.
                __builder3.AddMarkupContent(30, "\r\n        返回\r\n    ");
            }));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
    }
}
