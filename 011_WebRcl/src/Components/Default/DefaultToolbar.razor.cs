/*
 * Renders a flat toolbar with a left-chevron back button, a title and optional extra content,
 * building the render tree by hand instead of from markup. A click on the button goes to the Click
 * parameter. The toolbar background comes from Color, and ChildContent is placed after the title
 * inside the same toolbar.
 */
using BlazorComponent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;

namespace Web.Rcl.Components.Default
{
    public class DefaultToolbar : BusinessAgentComponentBase
    {
        [Parameter] public EventCallback<MouseEventArgs> Click { get; set; }
        [Parameter] public string Color { get; set; } = "#FFFFFF";
        [Parameter] public string Title { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string Style { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals, one per call site, so Blazor's diff can match
            // frames from one render to the next; keep them constant and unique.
            builder.OpenComponent<MToolbar>(0);
            // Style is appended after the background, so a background set there wins. A null Style
            // adds nothing.
            builder.AddAttribute(1, "Style", "background: " + Color + "; " + Style);
            // Elevation takes a StringNumber, so the 0 is cast to that type; 0 gives a bar with no
            // shadow.
            builder.AddAttribute(2, "Elevation", (StringNumber)0);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(toolbarContent =>
            {
                toolbarContent.OpenComponent<MButton>(4);
                toolbarContent.AddAttribute(5, "Icon", true);
                toolbarContent.AddAttribute(6, "XLarge", true);
                toolbarContent.AddAttribute(7, "Color", "#191A21");
                toolbarContent.AddAttribute(8, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Click));
                // Absolute positioning takes the button out of the normal flow, so the title span
                // is laid out as if the button were not there.
                toolbarContent.AddAttribute(9, "Class", "position-absolute");
                toolbarContent.AddAttribute(10, "ChildContent", (RenderFragment)(buttonContent =>
                {
                    buttonContent.OpenComponent<MIcon>(11);
                    buttonContent.AddAttribute(12, "ChildContent", (RenderFragment)(iconContent =>
                    {
                        iconContent.AddContent(13, "mdi-chevron-left");
                    }));
                    buttonContent.CloseComponent();
                }));
                toolbarContent.CloseComponent();
                toolbarContent.AddMarkupContent(14, "\r\n    ");
                toolbarContent.OpenElement(15, "span");
                // The width is calc(100vw - 33%), so the title box scales with the viewport, and
                // text-align centres the text inside that box.
                toolbarContent.AddAttribute(16, "Style", "color: #191A21;font-family: 'PingFang SC';font-style: normal;font-weight: 500;font-size: 18px;line-height: 140%;text-align: center;width: calc(100vw - 33%);");
                toolbarContent.AddContent(17, Title);
                toolbarContent.CloseElement();
                toolbarContent.AddMarkupContent(18, "\r\n    ");
                // ChildContent is rendered after the title inside the toolbar; a null fragment
                // adds nothing.
                toolbarContent.AddContent(19, ChildContent);
            }));
            builder.CloseComponent();
        }
    }
}
