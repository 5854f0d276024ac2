// Stand-in for the Masa.Blazor packages: buttons and form inputs, rendered as plain HTML inputs that bind both ways.
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using BlazorComponent;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Masa.Blazor
{
    public partial class MButton : MGroupItemBase<MButtonGroup>
    {
        protected override StringNumber ItemValue => Value;

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            var color = CssColor(Color);
            var plain = Text || Outlined || Icon;
            Open(b, "button", Join(" ", "m-btn", plain ? "m-btn--text" : null, Icon ? "m-btn--icon" : null, Block ? "m-btn--block" : null,
                    Rounded || Fab ? "m-btn--rounded" : null, Small || XSmall ? "m-btn--small" : null, Large || XLarge ? "m-btn--large" : null, Active ? "m-btn--active" : null),
                Join(";", color == null ? null : plain ? "color:" + color : "background-color:" + color, !plain && (Dark || color != null) ? "color:#fff" : null,
                    Outlined ? "border:1px solid currentColor" : null, Tile ? "border-radius:0" : null, Depressed ? "box-shadow:none" : CssElevation(Elevation),
                    CssSize("width", Width), CssSize("height", Height), Fixed ? "position:fixed" : null),
                EventCallback.Factory.Create<MouseEventArgs>(this, async e =>
                {
                    await ToggleAsync();
                    await OnClick.InvokeAsync(e);
                }));
            b.AddAttribute(8, "type", Type ?? "button");
            b.AddAttribute(9, "disabled", Disabled || Loading);
            // While Loading, this stub shows an ellipsis in place of the content, where
            // Masa.Blazor's button shows a progress spinner.
            b.AddContent(10, Loading ? TextContent("…") : ChildContent);
            Close(b);
        }
    }

    public partial class MButtonGroup : MItemGroupBase
    {
        protected override IList<StringNumber> Selected => Value == null ? [] : [Value];

        protected override async Task SelectAsync(List<StringNumber> selected)
        {
            Value = selected.FirstOrDefault();
            await ValueChanged.InvokeAsync(Value);
        }

        protected override void BuildRenderTree(RenderTreeBuilder b) =>
            Element(b, "div", "m-btn-group", Color == null ? null : "--m-active-color:" + CssColor(Color), Cascade(ChildContent));
    }

    /// <summary>What the text inputs share: a label, the field, its clear button, a hint or a rule's message.</summary>
    public abstract class MInputBase<TValue> : MasaComponentBase
    {
        protected abstract TValue CurrentValue { get; set; }

        protected abstract EventCallback<TValue> CurrentValueChanged { get; }

        protected virtual IEnumerable<Func<TValue, StringBoolean>> CurrentRules => null;

        protected string Message { get; private set; }

        protected static string Format(TValue value) => BindConverter.FormatValue(value, CultureInfo.InvariantCulture)?.ToString();

        protected async Task SetAsync(string text)
        {
            var value = BindConverter.TryConvertTo<TValue>(text, CultureInfo.InvariantCulture, out var converted) ? converted : default;
            CurrentValue = value;
            Message = CurrentRules?.Select(rule => rule(value)).FirstOrDefault(r => r.IsT0)?.AsT0;
            await CurrentValueChanged.InvokeAsync(value);
        }

        protected void Field(RenderTreeBuilder b, string label, RenderFragment field, string hint)
        {
            Open(b, "div", "m-input", null);
            if (!string.IsNullOrEmpty(label))
            {
                b.OpenElement(8, "label");
                b.AddAttribute(9, "class", "m-input__label");
                b.AddContent(10, label);
                b.CloseElement();
            }
            b.OpenElement(11, "div");
            b.AddAttribute(12, "class", "m-input__slot");
            b.AddContent(13, field);
            b.CloseElement();
            if (Message != null || hint != null)
            {
                b.OpenElement(14, "div");
                b.AddAttribute(15, "class", Message != null ? "m-input__message m-input__message--error" : "m-input__message");
                b.AddContent(16, Message ?? hint);
                b.CloseElement();
            }
            Close(b);
        }
    }

    public partial class MTextField<TValue> : MInputBase<TValue>
    {
        protected override TValue CurrentValue { get => Value; set => Value = value; }

        protected override EventCallback<TValue> CurrentValueChanged => ValueChanged;

        protected override IEnumerable<Func<TValue, StringBoolean>> CurrentRules => Rules;

        protected override void BuildRenderTree(RenderTreeBuilder b) => Field(b, Label, f =>
        {
            f.AddContent(0, PrependContent);
            f.AddContent(1, PrependIcon ?? PrependInnerIcon);
            f.OpenElement(2, "input");
            f.AddAttribute(3, "type", Type ?? "text");
            f.AddAttribute(4, "value", Format(Value));
            f.AddAttribute(5, "placeholder", Placeholder);
            f.AddAttribute(6, "readonly", Readonly);
            f.AddAttribute(7, "disabled", Disabled);
            f.AddAttribute(8, "style", Join(";", BackgroundColor == null ? null : "background-color:" + CssColor(BackgroundColor), CssSize("height", Height)));
            f.AddAttribute(9, UpdateOnBlur ? "onchange" : "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, e => SetAsync(e.Value?.ToString())));
            f.AddAttribute(10, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, async e =>
            {
                await SetAsync(e.Value?.ToString());
                await OnChange.InvokeAsync(Value);
            }));
            f.AddAttribute(11, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, async e =>
            {
                await OnKeyDown.InvokeAsync(e);
                if (e.Key == "Enter")
                {
                    await OnEnter.InvokeAsync();
                }
            }));
            f.AddAttribute(12, "onkeyup", OnKeyUp);
            f.CloseElement();
            f.AddContent(13, Suffix);
            f.AddContent(14, Loading ? "…" : null);
            if (Clearable)
            {
                f.OpenElement(15, "button");
                f.AddAttribute(16, "type", "button");
                f.AddAttribute(17, "class", "m-btn m-btn--text m-btn--icon");
                f.AddAttribute(18, "aria-label", "clear");
                f.AddAttribute(19, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async e =>
                {
                    await SetAsync(null);
                    await OnClearClick.InvokeAsync(e);
                }));
                f.AddContent(20, "×");
                f.CloseElement();
            }
            if (AppendIcon != null)
            {
                f.OpenElement(21, "button");
                f.AddAttribute(22, "type", "button");
                f.AddAttribute(23, "class", "m-btn m-btn--text m-btn--icon");
                f.AddAttribute(24, "onclick", OnAppendClick);
                f.AddContent(25, AppendIcon);
                f.CloseElement();
            }
            f.AddContent(26, AppendContent);
            f.AddContent(27, AppendOuterContent);
        }, Hint);
    }

    public partial class MTextarea : MInputBase<string>
    {
        protected override string CurrentValue { get => Value; set => Value = value; }

        protected override EventCallback<string> CurrentValueChanged => ValueChanged;

        protected override void BuildRenderTree(RenderTreeBuilder b) => Field(b, Label, f =>
        {
            f.AddContent(0, LabelContent);
            f.OpenElement(1, "textarea");
            f.AddAttribute(2, "rows", Rows > 0 ? Rows : 5);
            f.AddAttribute(3, "value", Value);
            f.AddAttribute(4, "placeholder", Placeholder);
            f.AddAttribute(5, "style", BackgroundColor == null ? null : "background-color:" + CssColor(BackgroundColor));
            f.AddAttribute(6, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, e => SetAsync(e.Value?.ToString())));
            f.AddAttribute(7, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, async e =>
            {
                await SetAsync(e.Value?.ToString());
                await OnChange.InvokeAsync(Value);
            }));
            f.AddAttribute(8, "onkeyup", OnKeyUp);
            f.CloseElement();
        }, Counter == null || Counter.IsT3 && !Counter.AsT3 ? null : $"{Value?.Length ?? 0}");
    }

    /// <summary>A check box for a bool value.</summary>
    /// <summary>A single choice among Items, as a select element; the value is ItemValue of the chosen item.</summary>
    public partial class MSelect<TItem, TItemValue, TValue> : MInputBase<TValue>
    {
        protected override TValue CurrentValue { get => Value; set => Value = value; }

        protected override EventCallback<TValue> CurrentValueChanged => ValueChanged;

        private async Task ChooseAsync(string index)
        {
            if (!int.TryParse(index, out var i) || Items == null || i < 0 || i >= Items.Count)
            {
                return;
            }
            Value = (TValue)(object)ItemValue(Items[i]);
            await ValueChanged.InvokeAsync(Value);
            await OnSelectedItemUpdate.InvokeAsync(Items[i]);
        }

        protected override void BuildRenderTree(RenderTreeBuilder b) => Field(b, Label, f =>
        {
            f.OpenElement(0, "select");
            f.AddAttribute(1, "style", TextColor == null ? null : "color:" + CssColor(TextColor));
            f.AddAttribute(2, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => ChooseAsync(e.Value?.ToString())));
            f.OpenElement(3, "option");
            f.AddAttribute(4, "value", "");
            f.CloseElement();
            for (var i = 0; i < (Items?.Count ?? 0); i++)
            {
                f.OpenElement(5, "option");
                f.AddAttribute(6, "value", i);
                f.AddAttribute(7, "selected", Equals(ItemValue(Items[i]), Value));
                f.AddContent(8, ItemText == null ? Items[i]?.ToString() : ItemText(Items[i]));
                f.CloseElement();
            }
            f.CloseElement();
            f.AddContent(9, ChildContent);
        }, null);
    }

    public partial class MCheckbox<TValue> : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "label", "m-checkbox", Color == null ? null : "accent-color:" + CssColor(Color), c =>
        {
            c.OpenElement(0, "input");
            c.AddAttribute(1, "type", "checkbox");
            c.AddAttribute(2, "checked", Value is true);
            c.AddAttribute(3, "disabled", Disabled);
            c.AddAttribute(4, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => ValueChanged.InvokeAsync(Value = (TValue)(object)(e.Value is true))));
            c.CloseElement();
            c.AddContent(5, Label);
            c.AddContent(6, LabelContent);
        });
    }

    public partial class MSwitch<TValue> : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "label", "m-switch", null, c =>
        {
            c.OpenElement(0, "input");
            c.AddAttribute(1, "type", "checkbox");
            c.AddAttribute(2, "role", "switch");
            c.AddAttribute(3, "checked", Value is true);
            c.AddAttribute(4, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => ValueChanged.InvokeAsync(Value = (TValue)(object)(e.Value is true))));
            c.CloseElement();
            c.AddContent(5, ChildContent);
        });
    }

    public partial class MRadioGroup<TValue> : MasaComponentBase
    {
        internal bool IsDisabled => Disabled;

        internal bool IsChecked(TValue value) => EqualityComparer<TValue>.Default.Equals(Value, value);

        internal Task SelectAsync(TValue value) => ValueChanged.InvokeAsync(Value = value);

        protected override void BuildRenderTree(RenderTreeBuilder b) =>
            Element(b, "div", Row ? "m-radio-group m-radio-group--row" : "m-radio-group", null, Cascade(ChildContent, false));
    }

    public partial class MRadio<TValue> : MasaComponentBase
    {
        [CascadingParameter] public MRadioGroup<TValue> Group { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "label", "m-radio", Color == null ? null : "accent-color:" + CssColor(Color), c =>
        {
            c.OpenElement(0, "input");
            c.AddAttribute(1, "type", "radio");
            c.AddAttribute(2, "checked", Group?.IsChecked(Value) ?? false);
            c.AddAttribute(3, "disabled", Disabled || (Group?.IsDisabled ?? false));
            c.AddAttribute(4, "onchange", EventCallback.Factory.Create(this, () => Group?.SelectAsync(Value) ?? Task.CompletedTask));
            c.CloseElement();
            c.AddContent(5, Label);
            c.AddContent(6, ChildContent);
        });
    }

    /// <summary>Stars for a score out of five.</summary>
    public partial class MRating : MasaComponentBase
    {
        /// <summary>
        /// This stub only shows the stars, always five and rounded to whole ones, with nothing to
        /// click, unlike Masa.Blazor, whose rating sets its value when a star is clicked.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder b) =>
            Element(b, "span", "m-rating", Join(";", "color:" + CssColor(Color ?? "primary"), CssSize("font-size", Size)),
                TextContent(new string('★', (int)Math.Round(Value)) + new string('☆', Math.Max(0, 5 - (int)Math.Round(Value)))));
    }

    /// <summary>A date input; with Range, two of them for the start and the end.</summary>
    public partial class MDatePicker<TValue> : MasaComponentBase
    {
        private DateOnly? Date(int index) => Value switch
        {
            DateOnly d => d,
            DateTime t => DateOnly.FromDateTime(t),
            IList<DateOnly> list when list.Count > index => list[index],
            IList<DateTime> list when list.Count > index => DateOnly.FromDateTime(list[index]),
            _ => null
        };

        private Task SetAsync(int index, DateOnly date)
        {
            object value = Value switch
            {
                IList<DateOnly> or null when Range && typeof(TValue).IsAssignableFrom(typeof(List<DateOnly>)) => Pair(index, date, Date(0), Date(1)),
                IList<DateTime> or null when Range => Pair(index, date, Date(0), Date(1)).Select(d => d.ToDateTime(TimeOnly.MinValue)).ToList(),
                _ when typeof(TValue) == typeof(DateTime) || typeof(TValue) == typeof(DateTime?) => date.ToDateTime(TimeOnly.MinValue),
                _ => date
            };
            return ValueChanged.InvokeAsync(Value = (TValue)value);
        }

        private static List<DateOnly> Pair(int index, DateOnly date, DateOnly? start, DateOnly? end) =>
            index == 0 ? new[] { date, end ?? date }.ToList() : new[] { start ?? date, date }.ToList();

        /// <summary>
        /// This stub draws native date inputs, one or two with Range, where Masa.Blazor's date
        /// picker draws a calendar to pick from.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-date-picker", null, c =>
        {
            for (var i = 0; i < (Range ? 2 : 1); i++)
            {
                var index = i;
                c.OpenElement(0, "input");
                c.AddAttribute(1, "type", "date");
                c.AddAttribute(2, "value", Date(index)?.ToString("yyyy-MM-dd"));
                c.AddAttribute(3, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e =>
                    DateOnly.TryParse(e.Value?.ToString(), CultureInfo.InvariantCulture, out var date) ? SetAsync(index, date) : Task.CompletedTask));
                c.CloseElement();
            }
        });
    }

    /// <summary>A file input that hands on the picked file, or the list of them with Multiple.</summary>
    public partial class MFileInput<TValue> : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "label", "m-file-input", null, c =>
        {
            c.AddContent(0, Label);
            c.OpenComponent<InputFile>(1);
            c.AddComponentParameter(2, "multiple", Multiple);
            c.AddComponentParameter(3, "OnChange", EventCallback.Factory.Create<InputFileChangeEventArgs>(this, e =>
                OnChange.InvokeAsync((TValue)(Multiple ? e.GetMultipleFiles().ToList() : (object)e.File))));
            c.CloseComponent();
        });
    }

    /// <summary>A form that checks its Model's data annotations when it is submitted.</summary>
    public partial class MForm : MasaComponentBase
    {
        private Task SubmitAsync()
        {
            // This stub checks only the data annotations of Model, unlike Masa.Blazor, whose form
            // also checks the Rules of the inputs inside it.
            var valid = !EnableValidation || Model == null || Validator.TryValidateObject(Model, new ValidationContext(Model), null, true);
            return valid ? OnValidSubmit.InvokeAsync() : OnInvalidSubmit.InvokeAsync();
        }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            Open(b, "form", "m-form", null);
            b.AddAttribute(8, "onsubmit", EventCallback.Factory.Create(this, SubmitAsync));
            b.AddEventPreventDefaultAttribute(9, "onsubmit", true);
            b.AddContent(10, ChildContent);
            Close(b);
        }
    }

    public partial class MSimpleTable : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "table", "m-table", null, ChildContent);
    }

    /// <summary>A table of Items by Headers; with ShowSelect, a check box a row that sets Value.</summary>
    public partial class MDataTable<TItem> : MasaComponentBase
    {
        private IEnumerable<TItem> Selected => Value ?? [];

        private Task ToggleAsync(TItem item, bool on)
        {
            var selected = SingleSelect ? new List<TItem>() : Selected.Where(s => !Equals(s, item)).ToList();
            if (on)
            {
                selected.Add(item);
            }
            return ValueChanged.InvokeAsync(Value = selected);
        }

        private static object Cell(TItem item, string name) => name == null ? null : item?.GetType().GetProperty(name)?.GetValue(item);

        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-data-table", null, c =>
        {
            c.AddContent(0, TopContent);
            c.OpenElement(1, "table");
            c.AddAttribute(2, "class", "m-table");
            if (!HideDefaultHeader)
            {
                c.OpenElement(3, "tr");
                if (ShowSelect)
                {
                    c.AddMarkupContent(4, "<th></th>");
                }
                foreach (var header in Headers ?? [])
                {
                    c.OpenElement(5, "th");
                    c.AddContent(6, header.Text);
                    c.CloseElement();
                }
                c.CloseElement();
            }
            // This stub lists every item in one table with no paging or sorting, unlike
            // Masa.Blazor, whose data table shows a page of items at a time and sorts by a clicked
            // header.
            foreach (var item in Items ?? [])
            {
                c.OpenElement(7, "tr");
                c.SetKey(ItemKey?.Invoke(item) ?? (object)item);
                if (ShowSelect)
                {
                    c.OpenElement(8, "td");
                    c.OpenElement(9, "input");
                    c.AddAttribute(10, "type", "checkbox");
                    c.AddAttribute(11, "style", CheckboxColor == null ? null : "accent-color:" + CssColor(CheckboxColor));
                    c.AddAttribute(12, "checked", Selected.Contains(item));
                    c.AddAttribute(13, "disabled", !(SelectableKey?.Invoke(item) ?? true));
                    c.AddAttribute(14, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => ToggleAsync(item, e.Value is true)));
                    c.CloseElement();
                    c.CloseElement();
                }
                foreach (var header in Headers ?? [])
                {
                    var props = new ItemColProps<TItem> { Header = header, Item = item, Value = Cell(item, header.Value) };
                    c.OpenElement(15, "td");
                    c.AddContent(16, ItemColContent == null ? TextContent(props.Value?.ToString()) : ItemColContent(props));
                    c.CloseElement();
                }
                c.CloseElement();
            }
            c.CloseElement();
        });
    }
}
