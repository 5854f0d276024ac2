// Stand-in for the Masa.Blazor packages: the presets and experimental components that the app uses.
using System.Globalization;
using BlazorComponent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace Masa.Blazor.Presets
{
    public enum DatePrecision { Year, Month, Day }

    public enum DateTimePrecision { Year, Month, Day, Hour, Minute, Second }

    /// <summary>A picker sheet: the activator opens it, OK hands on what its inputs hold, Cancel drops it.</summary>
    public abstract class PPickerBase : MPopupBase
    {
        protected override bool IsOpen { get; set; }

        protected override EventCallback<bool> IsOpenChanged => default;

        protected abstract RenderFragment Inputs { get; }

        protected abstract Task ConfirmAsync();

        /// <summary>
        /// In this stub the sheet holds native inputs and selects, where the library's mobile
        /// pickers show scrolling columns.
        /// </summary>
        protected void Picker(RenderTreeBuilder b, RenderFragment<ActivatorProps> activator, string title) =>
            Popup(b, activator, "m-bottom-sheet m-picker", null, c =>
            {
                c.OpenElement(0, "div");
                c.AddAttribute(1, "class", "m-card__title");
                c.OpenElement(2, "button");
                c.AddAttribute(3, "class", "m-btn m-btn--text");
                c.AddAttribute(4, "onclick", EventCallback.Factory.Create(this, () => SetOpenAsync(false)));
                c.AddContent(5, "取消");
                c.CloseElement();
                c.AddContent(6, title);
                c.OpenElement(7, "button");
                c.AddAttribute(8, "class", "m-btn m-btn--text");
                c.AddAttribute(9, "onclick", EventCallback.Factory.Create(this, async () =>
                {
                    await ConfirmAsync();
                    await SetOpenAsync(false);
                }));
                c.AddContent(10, "确认");
                c.CloseElement();
                c.CloseElement();
                c.AddContent(11, Inputs);
            });

        protected RenderFragment Input(string type, string value, string min, string max, Action<string> set) => c =>
        {
            c.OpenElement(0, "input");
            c.AddAttribute(1, "type", type);
            c.AddAttribute(2, "value", value);
            c.AddAttribute(3, "min", min);
            c.AddAttribute(4, "max", max);
            c.AddAttribute(5, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => set(e.Value?.ToString())));
            c.CloseElement();
        };

        /// <summary>One select a level: the first lists the roots, each next one the children of the item chosen above it.</summary>
        protected RenderFragment Cascade<TItem, TValue>(IEnumerable<TItem> roots, Func<TItem, string> text, Func<TItem, TValue> value,
            Func<TItem, List<TItem>> children, Func<TItem, bool> disabled, List<TValue> chosen) => c =>
        {
            var items = roots?.ToList() ?? [];
            for (var level = 0; items.Count > 0; level++)
            {
                var (depth, levelItems) = (level, items);
                var current = chosen.Count > depth ? items.FirstOrDefault(i => Equals(value(i), chosen[depth])) : default;
                c.OpenElement(0, "select");
                c.AddAttribute(1, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e =>
                {
                    chosen.RemoveRange(depth, chosen.Count - depth);
                    if (int.TryParse(e.Value?.ToString(), out var index) && index >= 0)
                    {
                        chosen.Add(value(levelItems[index]));
                    }
                }));
                c.AddMarkupContent(2, "<option value=\"-1\"></option>");
                for (var i = 0; i < items.Count; i++)
                {
                    c.OpenElement(3, "option");
                    c.AddAttribute(4, "value", i.ToString(CultureInfo.InvariantCulture));
                    c.AddAttribute(5, "selected", Equals(items[i], current));
                    c.AddAttribute(6, "disabled", disabled?.Invoke(items[i]) ?? false);
                    c.AddContent(7, text(items[i]));
                    c.CloseElement();
                }
                c.CloseElement();
                items = current == null ? [] : children?.Invoke(current) ?? [];
            }
        };
    }

    public partial class PMobileDatePicker : PPickerBase
    {
        private string _input;

        protected override RenderFragment Inputs => Input("date", _input ??= Value == default ? null : Value.ToString("yyyy-MM-dd"),
            Min == default ? null : Min.ToString("yyyy-MM-dd"), null, v => _input = v);

        protected override Task ConfirmAsync() =>
            DateOnly.TryParse(_input, CultureInfo.InvariantCulture, out var date) ? ValueChanged.InvokeAsync(Value = date) : Task.CompletedTask;

        protected override void BuildRenderTree(RenderTreeBuilder b) => Picker(b, ActivatorContent, null);
    }

    public partial class PMobileDateTimePicker : PPickerBase
    {
        private string _input;

        private (string Type, string Format) Kind => Precision switch
        {
            DateTimePrecision.Year => ("number", "yyyy"),
            DateTimePrecision.Month => ("month", "yyyy-MM"),
            DateTimePrecision.Day => ("date", "yyyy-MM-dd"),
            _ => ("datetime-local", "yyyy-MM-ddTHH:mm")
        };

        private string Format(DateTime value) => value == default ? null : value.ToString(Kind.Format, CultureInfo.InvariantCulture);

        protected override RenderFragment Inputs => Input(Kind.Type, _input ??= Format(Value), Format(Min), Format(Max), v => _input = v);

        protected override Task ConfirmAsync() =>
            DateTime.TryParseExact(_input, Kind.Format, CultureInfo.InvariantCulture, DateTimeStyles.None, out var value)
                ? ValueChanged.InvokeAsync(Value = value)
                : Task.CompletedTask;

        protected override void BuildRenderTree(RenderTreeBuilder b) => Picker(b, ActivatorContent, null);
    }

    public partial class PMobilePicker<TColumn, TColumnItem, TColumnItemValue> : PPickerBase
    {
        private List<TColumnItemValue> _chosen;

        protected override RenderFragment Inputs => Cascade(Columns?.OfType<TColumnItem>(), ItemText, ItemValue, ItemChildren, ItemDisabled, _chosen ??= Value?.ToList() ?? []);

        protected override Task ConfirmAsync() => ValueChanged.InvokeAsync(Value = _chosen.ToList());

        protected override void BuildRenderTree(RenderTreeBuilder b) => Picker(b, ActivatorContent, null);
    }

    /// <summary>The cascade picker that Visible opens.</summary>
    public partial class PMobileCascader<TItem, TItemValue> : PPickerBase
    {
        private List<TItemValue> _chosen;

        protected override bool IsOpen { get => Visible; set => Visible = value; }

        protected override EventCallback<bool> IsOpenChanged => VisibleChanged;

        protected override RenderFragment Inputs => Cascade(Items, ItemText, ItemValue, ItemChildren, ItemDisabled, _chosen ??= Value?.ToList() ?? []);

        protected override Task ConfirmAsync() => ValueChanged.InvokeAsync(Value = _chosen.ToList());

        protected override void BuildRenderTree(RenderTreeBuilder b) => Picker(b, null, Title);
    }

    public partial class PModal : MPopupBase
    {
        protected override bool IsOpen { get => Value; set => Value = value; }

        protected override EventCallback<bool> IsOpenChanged => ValueChanged;

        protected override void BuildRenderTree(RenderTreeBuilder b) => Popup(b, ActivatorContent, "m-dialog", CssSize("width", Width), c =>
        {
            c.OpenElement(0, "div");
            c.AddAttribute(1, "class", "m-card__title");
            c.AddContent(2, Title);
            c.OpenElement(3, "button");
            c.AddAttribute(4, "class", "m-btn m-btn--text m-btn--icon");
            c.AddAttribute(5, "aria-label", "close");
            c.AddAttribute(6, "onclick", EventCallback.Factory.Create(this, () => SetOpenAsync(false)));
            c.AddContent(7, "×");
            c.CloseElement();
            c.CloseElement();
            c.AddContent(8, ChildContent);
        });
    }

    /// <summary>Text with a button that copies it to the clipboard.</summary>
    public partial class PCopyableText : MasaComponentBase
    {
        [Inject] private IJSRuntime Js { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "span", "m-copyable-text", null, c =>
        {
            c.OpenElement(0, "span");
            c.AddAttribute(1, "class", ContentClass);
            c.AddAttribute(2, "style", ContentStyle);
            c.AddContent(3, ChildContent ?? TextContent(Text));
            c.CloseElement();
            c.OpenElement(4, "button");
            c.AddAttribute(5, "class", "m-btn m-btn--text m-btn--icon");
            c.AddAttribute(6, "style", CopyIconColor == null ? null : "color:" + CssColor(CopyIconColor));
            c.AddAttribute(7, "onclick", EventCallback.Factory.Create(this, () => Js.InvokeVoidAsync("navigator.clipboard.writeText", Text).AsTask()));
            // In this stub the icon name shows as plain text, where the library draws it as an
            // icon.
            c.AddContent(8, "mdi-content-copy");
            c.CloseElement();
        });
    }
}

namespace Masa.Blazor.Experimental.Components
{
    /// <summary>Hands its content a key handler that searches on Enter, and a search.</summary>
    public partial class Filters : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) =>
            Element(b, "div", "m-filters", null, ChildContent?.Invoke((async e =>
            {
                if (e.Key == "Enter")
                {
                    await OnSearch.InvokeAsync();
                }
            }, () => OnSearch.InvokeAsync())));
    }

    /// <summary>A chip for an enum value: its description, in the colour that Colors holds at the value's number.</summary>
    public partial class ColorChip<T> : MasaComponentBase
    {
        [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            var index = Value is Enum e ? Convert.ToInt32(e, CultureInfo.InvariantCulture) : -1;
            var color = Colors != null && index >= 0 && index < Colors.Length ? Colors[index] : null;
            b.OpenComponent<MChip>(0);
            b.AddComponentParameter(1, "Color", color);
            b.AddComponentParameter(2, "Small", Small);
            b.AddComponentParameter(3, "Dark", color != null);
            b.AddComponentParameter(4, "ChildContent", ChildContent ?? TextContent(Value is Enum v ? v.GetDescription().Description : Value?.ToString()));
            b.AddComponentParameter(5, "onclick", OnClick);
            b.CloseComponent();
        }
    }

    public class PDatePicker<TValue> : MDatePicker<TValue>
    {
        /// <summary>
        /// In this stub Clearable, Dense, HideDetails and Outlined are only declared. Nothing here
        /// reads them, so they change nothing on screen.
        /// </summary>
        [Parameter] public bool Clearable { get; set; }

        [Parameter] public bool Dense { get; set; }

        [Parameter] public StringBoolean HideDetails { get; set; }

        [Parameter] public bool Outlined { get; set; }
    }
}

namespace Masa.Blazor.Experimental.Components.Helpers
{
    public static class ColorHelper
    {
        /// <summary>The classes of a chip in that colour: "red" gives "m-chip red".</summary>
        public static string GenChipColorClass(string color) => string.IsNullOrEmpty(color) ? "m-chip" : "m-chip " + color;
    }
}
