/*
 * Lays out a dictionary as a responsive grid with one column per entry. Each column holds a dl
 * element, with the key in a dt and the value in a dd. Per-entry delegates receive the key-value
 * pair and return extra classes and styles, and templates can replace the default key or value
 * text. Defaults are set in SetParametersAsync before the incoming values are applied.
 * OnParametersSet then fills in missing items and the template fallback.
 */
using BlazorComponent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Web.Rcl.Components.Definitions
{
    public class Definitions : ComponentBase
    {
        [Parameter] public string Class { get; set; }

        [Parameter] public string Colon { get; set; }

        [Parameter] public StringNumber Cols { get; set; }

        [Parameter] public bool Dense { get; set; }

        [Parameter] public Func<KeyValuePair<string, object>, string> DetailClass { get; set; }

        [Parameter] public RenderFragment<KeyValuePair<string, object>> DetailContent { get; set; }

        [Parameter] public Func<KeyValuePair<string, object>, string> DetailStyle { get; set; }

        [Parameter] public Func<KeyValuePair<string, object>, string> ItemClass { get; set; }

        /// <summary>
        /// Kept only as a fallback. OnParametersSet copies it into DetailContent when DetailContent
        /// is not given.
        /// </summary>
        [Parameter]
        [Obsolete("Use DetailContent")]
        public RenderFragment<KeyValuePair<string, object>> ItemContent { get; set; }

        [Parameter]
        [EditorRequired]
        public Dictionary<string, object> Items { get; set; }

        [Parameter] public Func<KeyValuePair<string, object>, string> ItemStyle { get; set; }

        [Parameter] public RenderFragment<KeyValuePair<string, object>> TermContent { get; set; }

        [Parameter] public StringNumber Md { get; set; }

        [Parameter] public bool NoGutters { get; set; }

        [Parameter] public StringNumber Sm { get; set; }

        [Parameter] public string Style { get; set; }

        [Parameter] public Func<KeyValuePair<string, object>, string> TermClass { get; set; }

        [Parameter] public Func<KeyValuePair<string, object>, string> TermStyle { get; set; }


        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MRow>(0);
            builder.AddComponentParameter(1, "Align", (StringEnum<AlignTypes>)AlignTypes.Center);
            builder.AddComponentParameter(2, "Class", Class);
            builder.AddComponentParameter(3, "Dense", Dense);
            builder.AddComponentParameter(4, "NoGutters", NoGutters);
            builder.AddComponentParameter(5, "Style", Style);
            // Adds one MCol per dictionary entry, in the dictionary's enumeration order.
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(row =>
            {
                foreach (var item in Items)
                {
                    row.OpenComponent<MCol>(7);
                    row.AddComponentParameter(8, "Cols", Cols);
                    row.AddComponentParameter(9, "Sm", Sm);
                    row.AddComponentParameter(10, "Md", Md);
                    row.AddAttribute(11, "ChildContent", (RenderFragment)(col =>
                    {
                        col.OpenElement(12, "dl");
                        // When ItemClass is null, the concatenation produces just the fixed
                        // classes followed by a trailing space.
                        col.AddAttribute(13, "class", "d-flex align-items-start " + ItemClass?.Invoke(item));
                        col.AddAttribute(14, "style", ItemStyle?.Invoke(item));

                        col.OpenElement(15, "dt");
                        col.AddAttribute(16, "class", "mr-1 d-inline-flex " + TermClass?.Invoke(item));
                        // nowrap keeps a term on one line. Any TermStyle text is appended directly
                        // after this fixed declaration.
                        col.AddAttribute(17, "style", "white-space: nowrap;" + TermStyle?.Invoke(item));
                        // The two branches use different sequence numbers, so the diff treats
                        // plain text and template output as separate frames.
                        if (TermContent == null)
                        {
                            col.AddContent(18, item.Key);
                        }
                        else
                        {
                            col.AddContent(19, TermContent(item));
                        }
                        // Colon is placed after the term inside the dt, so it can be changed or
                        // emptied without a template.
                        col.AddContent(20, Colon);
                        col.CloseElement();

                        col.OpenElement(22, "dd");
                        col.AddAttribute(23, "class", DetailClass?.Invoke(item));
                        col.AddAttribute(24, "style", DetailStyle?.Invoke(item));
                        if (DetailContent == null)
                        {
                            // Without a template, the raw object is rendered as text, so its
                            // string form decides what appears.
                            col.AddContent(25, item.Value);
                        }
                        else
                        {
                            col.AddContent(26, DetailContent(item));
                        }
                        col.CloseElement();

                        col.CloseElement();
                    }));
                    row.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Defaults are assigned before base.SetParametersAsync applies the incoming values, so any
        /// parameter the parent supplies overrides them. Because this runs on every parameter
        /// update, an omitted parameter returns to its default each time. With Cols 12, Sm 6 and Md
        /// 4 on a twelve-column grid, entries show one per row on extra-small screens, two per row
        /// on small screens and three per row from medium up.
        /// </summary>
        public override async Task SetParametersAsync(ParameterView parameters)
        {
            Cols = (StringNumber)12;
            Sm = (StringNumber)6;
            Md = (StringNumber)4;
            Colon = ":";
            Dense = true;

            await base.SetParametersAsync(parameters);
        }

        protected override void OnParametersSet()
        {
            base.OnParametersSet();

            // Replacing null with an empty dictionary lets the render loop run without a null
            // check.
            if (Items == null)
            {
                Items = new();
            }

            // When both templates are set, DetailContent takes precedence.
            DetailContent = DetailContent ?? ItemContent;
        }
    }
}
