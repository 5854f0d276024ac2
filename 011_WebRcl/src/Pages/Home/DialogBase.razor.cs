/*
 * Renders a confirmation dialog 250 wide. Its card shows Title over Context, then a divider, then
 * a row of two buttons. IsShow sets whether the dialog is open, and open/close changes reported by
 * the dialog are written back into IsShow. The first button raises ValueChange so the parent can
 * react. The second button wraps a tel: link built from Context, so Context is both the text shown
 * and the number dialled.
 */
using BlazorComponent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Web.Rcl.Pages.Home;

public class DialogBase : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MDialog>(0);
        builder.AddComponentParameter(1, "Width", (StringNumber)250);
        builder.AddComponentParameter(2, "Style", "height:220px");
        // IsShow and the callback below bind the dialog's Value by hand. A value the dialog
        // reports is stored only in this component's IsShow, and the next parameter set from the
        // parent overwrites it.
        builder.AddComponentParameter(3, "Value", IsShow);
        builder.AddComponentParameter(4, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => IsShow = value));
        // Each fragment method starts its own sequence numbers at 0. Sequence numbers only need to
        // be fixed per source position within one builder.
        builder.AddAttribute(5, "ChildContent", (RenderFragment)RenderCard);
        builder.CloseComponent();
    }

    private void RenderCard(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MCard>(0);
        builder.AddComponentParameter(1, "MaxWidth", (StringNumber)500);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(card =>
        {
            card.OpenComponent<MCardText>(0);
            card.AddAttribute(1, "ChildContent", (RenderFragment)RenderText);
            card.CloseComponent();
            // The whitespace markup keeps the spacing that inline markup would emit between the
            // card's sections.
            card.AddMarkupContent(2, "\r\n        ");
            card.OpenComponent<MDivider>(3);
            card.CloseComponent();
            card.AddMarkupContent(4, "\r\n        ");
            card.OpenComponent<MCardActions>(5);
            card.AddComponentParameter(6, "Style", "height:60px;");
            card.AddAttribute(7, "ChildContent", (RenderFragment)RenderActions);
            card.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderText(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "style", "text-align: center;color: #0A0E11;font-size: 18px;padding-top: 10%;");
        builder.OpenElement(2, "div");
        // Title is plain content, so any markup in it is encoded, not parsed.
        builder.AddContent(3, Title);
        builder.CloseElement();
        builder.AddMarkupContent(4, "\r\n                ");
        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "style", "padding-top: 10px;");
        builder.AddContent(7, Context);
        builder.CloseElement();
        builder.CloseElement();
    }

    private void RenderActions(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MCol>(0);
        builder.AddComponentParameter(1, "Cols", (StringNumber)5);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(col =>
        {
            col.OpenComponent<MButton>(0);
            col.AddComponentParameter(1, "Text", true);
            // Only this button has a click handler. The second button acts only through its
            // anchor's href.
            col.AddComponentParameter(2, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, IsShowClick));
            col.AddComponentParameter(3, "Color", "#0A0E11");
            col.AddAttribute(4, "ChildContent", (RenderFragment)(button => button.AddMarkupContent(0, "取消")));
            col.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(3, "\r\n            ");
        builder.OpenComponent<MDivider>(4);
        builder.AddComponentParameter(5, "Vertical", true);
        builder.AddComponentParameter(6, "Class", "mx-4");
        builder.CloseComponent();
        builder.AddMarkupContent(7, "\r\n            ");
        builder.OpenComponent<MCol>(8);
        builder.AddComponentParameter(9, "Cols", (StringNumber)5);
        builder.AddAttribute(10, "ChildContent", (RenderFragment)(col =>
        {
            col.OpenComponent<MButton>(0);
            col.AddComponentParameter(1, "Text", true);
            col.AddAttribute(2, "ChildContent", (RenderFragment)(button =>
            {
                button.OpenElement(0, "a");
                // Context is used raw in the URL; for example "12345" gives "tel:12345", and a
                // null Context gives just "tel:".
                button.AddAttribute(1, "href", "tel:" + Context);
                button.AddAttribute(2, "style", "color: #7D7E80;text-decoration-line: none;");
                button.AddMarkupContent(3, "拨打");
                button.CloseElement();
            }));
            col.CloseComponent();
        }));
        builder.CloseComponent();
    }

    [Parameter]
    public bool IsShow { get; set; }
    [Parameter]
    public EventCallback<bool> ValueChange { get; set; }
    [Parameter]
    public string Title { get; set; }
    [Parameter]
    public string Context { get; set; }
    /// <summary>
    /// Calls the parameterless InvokeAsync, which passes default(bool), so the parent always gets
    /// false. With no delegate bound, nothing happens and IsShow stays as it is.
    /// </summary>
    private async Task IsShowClick()
    {
       
        if (ValueChange.HasDelegate)
            await ValueChange.InvokeAsync();
    }
}
