// Stand-in for the Masa.Blazor packages: what every component here shares.
using BlazorComponent;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Masa.Blazor;

public abstract class MasaComponentBase : ComponentBase
{
    [Parameter] public string Class { get; set; }

    [Parameter] public string Style { get; set; }

    [Parameter] public string Id { get; set; }

    /// <summary>Attributes that no parameter takes: lower-case ones go on the element, the others are dropped.</summary>
    [Parameter(CaptureUnmatchedValues = true)] public IDictionary<string, object> Attributes { get; set; }

    public ElementReference Ref { get; private set; }

    /// <summary>Opens the component's root element with its classes, style, id and the caller's HTML attributes.</summary>
    protected void Open(RenderTreeBuilder b, string tag, string css, string style = null, EventCallback<MouseEventArgs> onClick = default)
    {
        b.OpenElement(0, tag);
        b.AddAttribute(1, "id", Id);
        b.AddAttribute(2, "class", Join(" ", css, Class, Html("class")));
        b.AddAttribute(3, "style", Join(";", style, Style, Html("style")));
        b.AddMultipleAttributes(4, Attributes?.Where(a => char.IsLower(a.Key[0]) && a.Key is not ("class" or "style")));
        if (onClick.HasDelegate)
        {
            b.AddAttribute(5, "onclick", onClick);
        }
    }

    protected void Close(RenderTreeBuilder b)
    {
        b.AddElementReferenceCapture(1000, r => Ref = r); // after everything that the element holds, so that diffs keep the sequence rising
        b.CloseElement();
    }

    /// <summary>The whole root element around one piece of content.</summary>
    protected void Element(RenderTreeBuilder b, string tag, string css, string style, RenderFragment content, EventCallback<MouseEventArgs> onClick = default)
    {
        Open(b, tag, css, style, onClick);
        b.AddContent(7, content);
        Close(b);
    }

    private static int _overlays;

    /// <summary>The z-index of an overlay that opens now: above those opened before it.</summary>
    internal static string NextOverlayZIndex() => "z-index:" + (100 + Interlocked.Increment(ref _overlays));

    private string _zIndex;

    /// <summary>The z-index of this component's overlay: taken when it opens, kept while it stays open.</summary>
    protected string OverlayZIndex(bool open) => _zIndex = open ? _zIndex ?? NextOverlayZIndex() : null;

    private string Html(string name) => Attributes != null && Attributes.TryGetValue(name, out var value) ? value?.ToString() : null;

    protected static string Join(string separator, params string[] parts) =>
        string.Join(separator, parts.Where(p => !string.IsNullOrWhiteSpace(p)).Select(p => p.Trim().TrimEnd(';')));

    /// <summary>A CSS colour for a Masa colour: "#FE3B1F" stays, "primary" is the theme's, "grey lighten-2" is grey.</summary>
    protected static string CssColor(string color) => string.IsNullOrWhiteSpace(color) ? null
        : color.Split(' ')[0] switch
        {
            "primary" or "accent" => "var(--m-primary)",
            "error" => "#ff5252",
            "success" => "#4caf50",
            "warning" => "#fb8c00",
            "info" => "#2196f3",
            var c when System.Text.RegularExpressions.Regex.IsMatch(c, "^[0-9A-Fa-f]{6}$") => "#" + c,
            var c => c
        };

    protected static string CssSize(string property, StringNumber value) => value == null ? null
        : $"{property}:{value.Match(s => s, i => i + "px", d => d + "px")}";

    protected static string CssElevation(StringNumber value) =>
        value == null ? null : value.ToString() == "0" ? "box-shadow:none" : "box-shadow:0 1px 4px rgba(0,0,0,.2)";

    /// <summary>Hands this component down to the parts inside it; unless fixed, they render again each time it does.</summary>
    protected RenderFragment Cascade(RenderFragment content, bool isFixed = true) => b =>
    {
        b.OpenComponent(0, typeof(CascadingValue<>).MakeGenericType(GetType()));
        b.AddComponentParameter(1, "Value", this);
        b.AddComponentParameter(2, "IsFixed", isFixed);
        b.AddComponentParameter(3, "ChildContent", content);
        b.CloseComponent();
    };

    protected static RenderFragment TextContent(string text) => b => b.AddContent(0, text);
}
