/*
 * Renders a Masa Blazor avatar that shows only the first character of Content in small white text.
 * The color, size, tile and style parameters are passed straight through to it.
 */
using BlazorComponent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Web.Rcl.Components.Default;

public class DefaultAvatar : ComponentBase
{
    #region Parameter

    [Parameter]
    public string? Color { get; set; } = "primary";

    [Parameter]
    public int Size { get; set; } = 40;

    [Parameter]
    public bool Tile { get; set; } = true;

    [Parameter]
    public string? Style { get; set; }

    [Parameter]
    public string? Content { get; set; }

    /// <summary>
    /// Returns the first UTF-16 character of Content, so "Alice" gives "A". It returns an empty
    /// string when Content is null, empty or only whitespace. Leading whitespace is kept, so " Bob"
    /// gives " ".
    /// </summary>
    private string? ContentStart
    {
        get
        {
            if (!string.IsNullOrWhiteSpace(Content))
            {
                return Content.Substring(0, 1);
            }

            return string.Empty;
        }
    }
    #endregion

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<MAvatar>(0);
        __builder.AddComponentParameter(1, "Color",
            (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Color));
        // MAvatar takes its size as a StringNumber, so the int is converted to one. The default 40
        // is passed as the number 40.
        __builder.AddComponentParameter(2, "Size",
            (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck((StringNumber)(int)Size));
        __builder.AddComponentParameter(3, "Tile",
            (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Tile));
        __builder.AddComponentParameter(4, "Style",
            (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Style));
        // The span is the avatar's child content. Its text is re-read from ContentStart on every
        // render.
        __builder.AddAttribute(5, "ChildContent", (RenderFragment)((RenderTreeBuilder __builder2) =>
        {
            __builder2.OpenElement(6, "span");
            __builder2.AddAttribute(7, "class", "white--text");
            __builder2.AddAttribute(8, "style", "font-size: x-small;");
            __builder2.AddContent(9, ContentStart);
            __builder2.CloseElement();
        }));
        __builder.CloseComponent();
    }
}
