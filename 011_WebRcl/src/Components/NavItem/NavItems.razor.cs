/*
 * Lays out a list of NavItemModel entries as a centred grid row with one column per model. Each
 * column holds a NavItem fed from the model's fields, with the model's Text shown as a grey
 * caption under the avatar.
 */
using BlazorComponent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Web.Rcl.Components.NavItem;

public class NavItems : ComponentBase
{
    [Parameter]
    public string Class { get; set; }

    [Parameter]
    public string Style { get; set; }

    /// <summary>
    /// Must not be null, since BuildRenderTree iterates it directly; an empty list renders an empty
    /// row, and items appear in list order.
    /// </summary>
    [Parameter]
    public List<NavItemModel> Items { get; set; } = new();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MRow>(0);
        builder.AddComponentParameter(1, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.Center);
        builder.AddComponentParameter(2, "Class", $"text-center {Class}");
        builder.AddComponentParameter(3, "Style", Style);
        builder.AddComponentParameter(4, "Align", (StringEnum<AlignTypes>)AlignTypes.Baseline);
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(row =>
        {
            foreach (var item in Items)
            {
                row.OpenComponent<MCol>(6);
                // On the 12-column grid, Cols 4 gives three tiles per row on the smallest screens
                // and Sm 3 gives four per row from the small breakpoint up.
                row.AddComponentParameter(7, "Cols", (StringNumber)4);
                row.AddComponentParameter(8, "Sm", (StringNumber)3);
                row.AddAttribute(9, "ChildContent", (RenderFragment)(col =>
                {
                    col.OpenComponent<NavItem>(10);
                    col.AddComponentParameter(11, "Color", item.Color);
                    col.AddComponentParameter(12, "Href", item.Href);
                    col.AddComponentParameter(13, "Icon", item.Icon);
                    col.AddComponentParameter(14, "Image", item.Image);
                    // This may be null for models built with the shorter constructors; NavItem
                    // turns that back into 36.
                    col.AddComponentParameter(15, "Size", item.Size);
                    col.AddComponentParameter(16, "Class", item.Class);
                    col.AddComponentParameter(17, "Style", item.Style);
                    // The caption is passed as NavItem's ChildContent, which NavItem renders after
                    // the avatar inside the anchor, so the caption is also part of the clickable
                    // area.
                    col.AddAttribute(18, "ChildContent", (RenderFragment)(text =>
                    {
                        text.OpenElement(19, "div");
                        text.AddAttribute(20, "style", "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;color: #7D7E80;");
                        text.AddContent(21, item.Text);
                        text.CloseElement();
                    }));
                    col.CloseComponent();
                }));
                row.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }
}
