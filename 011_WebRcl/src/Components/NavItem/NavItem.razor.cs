/*
 * Renders a clickable navigation tile: an anchor wrapping an MAvatar that shows either an image or
 * an icon, followed by caller content such as a caption. Clicking calls MauiNavigateTo with Href
 * through the injected NavigationManager, and OnParametersSet keeps Size at 36 when a caller
 * passes null.
 */
using BlazorComponent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Extension;

namespace Web.Rcl.Components.NavItem;

public class NavItem : ComponentBase
{
    [Parameter]
    public RenderFragment ChildContent { get; set; }

    [Parameter]
    public string Color { get; set; }

    [Parameter]
    public string Href { get; set; }

    [Parameter]
    public string Icon { get; set; }

    [Parameter]
    public string Image { get; set; }

    [Parameter]
    public string Class { get; set; }

    [Parameter]
    public string Style { get; set; }

    [Parameter]
    public StringNumber Size { get; set; } = 36;

    [Inject]
    private NavigationManager navigationManager { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "a");
        // Class and Style are appended after fixed defaults; a null value concatenates as an empty
        // string, leaving just the defaults.
        builder.AddAttribute(1, "class", "d-inline-flex flex-column align-center justify-center text-decoration-none " + Class);
        builder.AddAttribute(2, "style", "color: unset; " + Style);
        // No href attribute is rendered, so navigation happens only through this click handler.
        builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => NavigationTo(Href)));

        builder.OpenComponent<MAvatar>(4);
        builder.AddComponentParameter(5, "Color", Color);
        builder.AddComponentParameter(6, "Size", Size);
        builder.AddAttribute(7, "ChildContent", (RenderFragment)(avatar =>
        {
            // A null or empty Image selects the icon branch, with Icon's text as the MIcon
            // content; otherwise the image is shown and Icon is ignored.
            if (string.IsNullOrEmpty(Image))
            {
                avatar.OpenComponent<MIcon>(8);
                avatar.AddComponentParameter(9, "Dark", true);
                avatar.AddAttribute(10, "ChildContent", (RenderFragment)(icon =>
                {
                    icon.AddContent(11, Icon);
                }));
                avatar.CloseComponent();
            }
            else
            {
                avatar.OpenComponent<MImage>(12);
                avatar.AddComponentParameter(13, "Eager", true);
                avatar.AddComponentParameter(14, "Src", Image);
                avatar.CloseComponent();
            }
        }));
        builder.CloseComponent();

        builder.AddContent(15, ChildContent);
        builder.CloseElement();
    }

    protected override void OnParametersSet()
    {
        base.OnParametersSet();

        // An explicit null parameter replaces the 36 initializer, as happens when NavItems passes
        // a model built without a size, so the default is restored here.
        if (Size == null)
        {
            Size = 36;
        }
    }

    private void NavigationTo(string href)
    {
        navigationManager.MauiNavigateTo(href);
    }
}
