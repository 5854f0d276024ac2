/*
 * Renders an empty-state page: a card holding an image and two lines of help text, a fixed button
 * below it, and a dialog whose visibility follows the `_isShow` field. Clicking the button sets
 * the field true, and the dialog's value-change callback sets it false. Both callbacks are created
 * with this component as receiver, so Blazor re-renders after each one and hands the dialog the
 * new value.
 */
using BlazorComponent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;

namespace Web.Rcl.Pages.Home;

/// <summary>
/// Matched only by the exact path /TechnicianDefault; the page takes no route parameters.
/// </summary>
[Route("/TechnicianDefault")]
public class TechnicianDefault : ComponentBase
{
    /// <summary>
    /// The only state on the page; false means the first render shows the dialog closed.
    /// </summary>
    private bool _isShow = false;

    /// <summary>
    /// Sequence numbers are fixed literals so Blazor's diff can match frames across renders;
    /// computing or reusing one would make the diff pair the wrong frames.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MCard>(0);
        // StringNumber wraps the int so the card gets a number rather than a CSS string; height
        // and max height are both 400, which pins the card to that size.
        builder.AddComponentParameter(1, "Height", (StringNumber)400);
        builder.AddComponentParameter(2, "MaxHeight", (StringNumber)400);
        builder.AddComponentParameter(3, "Style", "background-color:  #F7F8FA");
        builder.AddComponentParameter(4, "Class", "card-installation");
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenElement(6, "div");
            content.AddAttribute(7, "style", "text-align: -webkit-center;margin-top: 200px;margin-bottom: 300px;");
            content.OpenElement(8, "div");
            content.OpenComponent<MImage>(9);
            content.AddComponentParameter(10, "Eager", true);
            content.AddComponentParameter(11, "Width", (StringNumber)167);
            content.AddComponentParameter(12, "Height", (StringNumber)167);
            content.AddComponentParameter(13, "Src", "_content/Web.Rcl/image/technicianDefault.png");
            content.CloseComponent();
            content.CloseElement();
            content.AddMarkupContent(14, "\r\n\r\n        ");
            content.AddMarkupContent(15, "<div style=\"color: #7D7E80;font-size: 14px;\">还没有技工呢~</div>\r\n        ");
            content.AddMarkupContent(16, "<span style=\"font-family: 'PingFang SC';\r\n                     font-style: normal;\r\n                     font-weight: 500;\r\n                     font-size: 14px;\r\n                     line-height: 140%;\r\n                     text-align: center;\r\n                     color: #C8C9CD;\">\r\n            请拨打<a href=\"tel:400-000-0000\" style=\"color: #37A7FF\">400-000-0000</a>或联系客服解决\r\n        </span>");
            content.CloseElement();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(17, "\r\n\r\n");
        builder.OpenComponent<MButton>(18);
        builder.AddComponentParameter(19, "Rounded", true);
        builder.AddComponentParameter(20, "Color", "#FE3B1F");
        builder.AddComponentParameter(21, "Style", "width:100%;max-width:500px;position:fixed;bottom:60px;");
        builder.AddComponentParameter(22, "Dark", true);
        builder.AddComponentParameter(23, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, LinkClick));
        builder.AddAttribute(24, "ChildContent", (RenderFragment)(content =>
        {
            content.AddMarkupContent(25, "联系客服");
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(26, "\r\n\r\n");
        builder.OpenComponent<DialogBase>(27);
        // Passed by value on each render, so the dialog only sees a change after a handler here
        // has triggered a re-render.
        builder.AddComponentParameter(28, "IsShow", _isShow);
        // The bool the dialog reports is dropped; any value change it raises closes the dialog.
        builder.AddComponentParameter(29, "ValueChange", EventCallback.Factory.Create<bool>(this, ClickValueChage));
        builder.AddComponentParameter(30, "Title", "小张");
        builder.AddComponentParameter(31, "Context", "13900000000");
        builder.CloseComponent();
    }

    private void LinkClick()
    {
        _isShow = true;
    }

    private void ClickValueChage()
    {
        _isShow = false;
    }
}
