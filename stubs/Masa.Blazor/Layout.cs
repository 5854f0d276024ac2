// Stand-in for the Masa.Blazor packages: layout and display components, rendered as plain HTML.
using System.Text.Encodings.Web;
using System.Text.Json;
using BlazorComponent;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Masa.Blazor
{
    public partial class MContainer : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", Fluid ? "m-container m-container--fluid" : "m-container", null, ChildContent);
    }

    public partial class MRow : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) =>
            Element(b, "div", Join(" ", "m-row", Dense ? "m-row--dense" : null, NoGutters ? "m-row--no-gutters" : null),
                Join(";", Justify == null ? null : "justify-content:" + Flex(Justify.ToCss()), Align == null ? null : "align-items:" + Flex(Align.ToCss()),
                    AlignContent == null ? null : "align-content:" + Flex(AlignContent.ToCss())), ChildContent);

        internal static string Flex(string css) => css is "start" or "end" ? "flex-" + css : css;
    }

    public partial class MCol : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            // Width here comes only from Cols, as an inline share of 12 columns: Cols 4 gives
            // flex:0 0 33.3333%. The real MCol sets col-* classes and also sizes by breakpoint,
            // which this stub does not read.
            var width = Cols == null ? null : Cols.ToString() == "auto" ? "flex:0 0 auto" : $"flex:0 0 {Cols.ToInt32() * 100.0 / 12:0.####}%;max-width:{Cols.ToInt32() * 100.0 / 12:0.####}%";
            var offset = Offset == null ? null : $"margin-left:{Offset.ToInt32() * 100.0 / 12:0.####}%";
            Element(b, "div", "m-col", Join(";", width, offset, Align == null ? null : "align-self:" + MRow.Flex(Align.ToCss())), ChildContent);
        }
    }

    public partial class MSpacer : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-spacer", "flex-grow:1", ChildContent);
    }

    public partial class MDivider : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) =>
            Element(b, "div", Vertical ? "m-divider m-divider--vertical" : "m-divider", Join(";", Inset ? "margin-left:72px" : null, Height > 0 ? $"height:{Height}px" : null), ChildContent);
    }

    public partial class MLabel : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "label", "m-label", Color == null ? null : "color:" + CssColor(Color), ChildContent);
    }

    public partial class MCard : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) =>
            Element(b, "div", Join(" ", "m-card", Outlined ? "m-card--outlined" : null, Disabled ? "m-disabled" : null),
                Join(";", CssElevation(Elevation), Color == null ? null : "background-color:" + CssColor(Color), Dark ? "color:#fff" : null,
                    Tile ? "border-radius:0" : null, CssSize("width", Width), CssSize("height", Height), CssSize("max-width", MaxWidth), CssSize("max-height", MaxHeight)),
                ChildContent, OnClick);
    }

    public partial class MCardTitle : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-card__title", null, ChildContent);
    }

    public partial class MCardSubtitle : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-card__subtitle", null, ChildContent);
    }

    public partial class MCardText : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-card__text", null, ChildContent);
    }

    public partial class MCardActions : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-card__actions", null, ChildContent);
    }

    public partial class MSheet : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-sheet", Join(";", CssSize("max-height", MaxHeight), "overflow:auto"), ChildContent);
    }

    public partial class MToolbar : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) =>
            Element(b, "div", "m-toolbar", Join(";", Flat ? null : CssElevation(Elevation ?? 1), Color == null ? null : "background-color:" + CssColor(Color), Dark ? "color:#fff" : null), ChildContent);
    }

    public partial class MToolbarTitle : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-toolbar__title", null, ChildContent);
    }

    public partial class MAppBar : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "header", "m-toolbar", null, ChildContent);
    }

    public partial class MAppBarTitle : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-toolbar__title", null, ChildContent);
    }

    public partial class MSubheader : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-subheader", null, ChildContent);
    }

    public partial class MAvatar : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) =>
            Element(b, "div", "m-avatar", Join(";", CssSize("width", Size ?? 48), CssSize("height", Size ?? 48), Tile ? "border-radius:0" : null,
                Color == null ? null : "background-color:" + CssColor(Color)), ChildContent);
    }

    public partial class MImage : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            Open(b, "img", "m-image", Join(";", CssSize("width", Width), CssSize("height", Height), CssSize("max-width", MaxWidth), CssSize("max-height", MaxHeight),
                CssSize("min-width", MinWidth), AspectRatio == null ? null : "aspect-ratio:" + AspectRatio, Contain ? "object-fit:contain" : "object-fit:cover"));
            b.AddAttribute(8, "src", Src);
            b.AddAttribute(9, "loading", Eager ? "eager" : "lazy");
            Close(b);
        }
    }

    /// <summary>The icon's name in small type: there is no icon font here.</summary>
    public partial class MIcon : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) =>
            Element(b, "i", Join(" ", "m-icon", Disabled ? "m-disabled" : null),
                Join(";", Color == null ? null : "color:" + CssColor(Color), CssSize("font-size", Size ?? (Small ? 16 : XLarge ? 36 : null))), ChildContent, OnClick);
    }

    public partial class MChip : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) =>
            Element(b, "span", Join(" ", "m-chip", Small || XSmall ? "m-chip--small" : null),
                Outlined ? Join(";", "border:1px solid " + CssColor(Color ?? "#999"), "color:" + CssColor(TextColor ?? Color ?? "#333"))
                    : Join(";", "background-color:" + CssColor(Color ?? "#e0e0e0"), TextColor == null ? (Dark ? "color:#fff" : null) : "color:" + CssColor(TextColor)), ChildContent);
    }

    public partial class MBadge : MasaComponentBase
    {
        [Parameter] public bool Value { get; set; } = true;

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            Open(b, "span", "m-badge", null);
            b.AddContent(8, ChildContent);
            if (Value)
            {
                b.OpenElement(9, "span");
                b.AddAttribute(10, "class", Dot ? "m-badge__badge m-badge__badge--dot" : "m-badge__badge");
                b.AddAttribute(11, "style", "background-color:" + CssColor(Color ?? "primary"));
                b.AddContent(12, Dot ? null : Content?.ToString());
                b.CloseElement();
            }
            Close(b);
        }
    }

    public partial class MAlert : MasaComponentBase
    {
        [Parameter] public bool Value { get; set; } = true;

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            if (!Value)
            {
                return;
            }
            Open(b, "div", "m-alert m-alert--" + Type.ToString().ToLowerInvariant(), Color == null ? null : "border-color:" + CssColor(Color));
            b.AddAttribute(8, "role", "alert");
            b.AddContent(9, ChildContent);
            if (Dismissible)
            {
                b.OpenElement(10, "button");
                b.AddAttribute(11, "class", "m-btn m-btn--text");
                b.AddAttribute(12, "aria-label", CloseLabel ?? "Close");
                b.AddAttribute(13, "onclick", EventCallback.Factory.Create(this, () => ValueChanged.InvokeAsync(Value = false)));
                b.AddContent(14, "×");
                b.CloseElement();
            }
            Close(b);
        }
    }

    public partial class MProgressCircular : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            // The real MProgressCircular draws an SVG ring. This stub writes the value as text,
            // such as "40%", or an ellipsis when indeterminate.
            Open(b, "span", "m-progress-circular", Join(";", CssSize("width", Size ?? 32), CssSize("height", Size ?? 32), "color:" + CssColor(Color ?? "primary")));
            b.AddAttribute(8, "role", "progressbar");
            b.AddContent(9, Indeterminate ? "…" : Value + "%");
            b.AddContent(10, ChildContent);
            Close(b);
        }
    }

    public partial class MProgressLinear : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            // A native progress element replaces the real component's drawn bar. Leaving out the
            // value attribute when indeterminate makes the browser show its own indeterminate
            // state.
            Open(b, "progress", "m-progress-linear", Join(";", CssSize("height", Height ?? 4), "accent-color:" + CssColor(Color ?? "primary")));
            b.AddAttribute(8, "max", "100");
            if (!Indeterminate)
            {
                b.AddAttribute(9, "value", Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            Close(b);
        }
    }

    public partial class MSkeletonLoader : MasaComponentBase
    {
        /// <summary>
        /// The real MSkeletonLoader draws placeholder shapes while loading. This stub always shows
        /// the content and draws no placeholder.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-skeleton-loader", null, ChildContent);
    }

    public partial class MTimeline : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-timeline", null, ChildContent);
    }

    public partial class MTimelineItem : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            Open(b, "div", "m-timeline-item", null);
            b.OpenElement(8, "span");
            b.AddAttribute(9, "class", "m-timeline-item__dot");
            b.AddAttribute(10, "style", "background-color:" + CssColor(Color ?? "primary"));
            b.CloseElement();
            b.OpenElement(11, "div");
            b.AddContent(12, ChildContent);
            b.CloseElement();
            Close(b);
        }
    }

    public partial class MDescriptions : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            Open(b, "div", "m-descriptions", null);
            b.OpenElement(8, "div");
            b.AddAttribute(9, "class", "m-descriptions__header");
            b.AddContent(10, Title);
            b.AddContent(11, ActionsContent);
            b.CloseElement();
            b.AddContent(12, Cascade(ChildContent));
            Close(b);
        }
    }

    public partial class MDescriptionsItem : MasaComponentBase
    {
        [CascadingParameter] public MDescriptions Descriptions { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            Open(b, "div", "m-descriptions-item", null);
            b.OpenElement(8, "span");
            b.AddAttribute(9, "class", "m-descriptions-item__label");
            b.AddContent(10, Label + (Descriptions?.Colon ?? false ? "：" : ""));
            b.CloseElement();
            b.AddContent(11, ChildContent);
            Close(b);
        }
    }

    /// <summary>The chart's option as text: there is no chart renderer here.</summary>
    public partial class MECharts : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) =>
            Element(b, "pre", "m-echarts", Join(";", CssSize("width", Width), CssSize("height", Height), "overflow:auto"),
                TextContent(JsonSerializer.Serialize(Option, new JsonSerializerOptions { WriteIndented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping })));
    }

    public partial class MOverlay : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            // The real MOverlay takes its z-index from a parameter. This stub counts overlays so
            // that each newly opened one sits above earlier ones. It calls OverlayZIndex before
            // the Value check so that closing frees the held value and the next opening takes a
            // higher one.
            var zIndex = OverlayZIndex(Value);
            if (Value)
            {
                Element(b, "div", "m-overlay", zIndex, ChildContent);
            }
        }
    }
}

namespace BlazorComponent
{
    using Masa.Blazor;

    public partial class FabTransition : MasaComponentBase
    {
        /// <summary>
        /// The content renders directly, with no enter or leave animation, unlike the real
        /// transition.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder b) => b.AddContent(0, ChildContent);
    }
}
