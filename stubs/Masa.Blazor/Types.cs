// Stand-in for the Masa.Blazor packages: the value types, enums and context types that the app uses.
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using OneOf;

namespace BlazorComponent
{
    public class StringNumber : OneOfBase<string, int, double>
    {
        private StringNumber(OneOf<string, int, double> value) : base(value) { }

        public static implicit operator StringNumber(string value) => value == null ? null : new StringNumber(value);
        public static implicit operator StringNumber(int value) => new(value);
        public static implicit operator StringNumber(double value) => new(value);

        public static bool operator ==(StringNumber left, StringNumber right) => Equals(left, right);
        public static bool operator !=(StringNumber left, StringNumber right) => !Equals(left, right);

        public override bool Equals(object obj) => obj is StringNumber other && Equals(Value, other.Value);
        public override int GetHashCode() => Value.GetHashCode();

        public int ToInt32() => Match(int.Parse, i => i, d => (int)d);
        public override string ToString() => Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);
    }

    public class StringBoolean : OneOfBase<string, bool>
    {
        private StringBoolean(OneOf<string, bool> value) : base(value) { }

        public static implicit operator StringBoolean(string value) => value == null ? null : new StringBoolean(value);
        public static implicit operator StringBoolean(bool value) => new(value);
    }

    public class StringNumberBoolean : OneOfBase<string, int, double, bool>
    {
        private StringNumberBoolean(OneOf<string, int, double, bool> value) : base(value) { }

        public static implicit operator StringNumberBoolean(string value) => value == null ? null : new StringNumberBoolean(value);
        public static implicit operator StringNumberBoolean(int value) => new(value);
        public static implicit operator StringNumberBoolean(double value) => new(value);
        public static implicit operator StringNumberBoolean(bool value) => new(value);
    }

    public class StringEnum<TEnum> : OneOfBase<string, TEnum> where TEnum : Enum
    {
        private StringEnum(OneOf<string, TEnum> value) : base(value) { }

        public static implicit operator StringEnum<TEnum>(string value) => value == null ? null : new StringEnum<TEnum>(value);
        public static implicit operator StringEnum<TEnum>(TEnum value) => new(value);

        /// <summary>The CSS word of the value: SpaceBetween becomes space-between.</summary>
        public string ToCss() => Match(s => s, e => System.Text.RegularExpressions.Regex.Replace(e.ToString(), "(?<=.)([A-Z])", "-$1").ToLowerInvariant());
    }

    public enum AlignTypes { Start, Center, End, Baseline, Stretch }
    public enum JustifyTypes { Start, Center, End, SpaceBetween, SpaceAround }
    public enum AlignContentTypes { Start, Center, End, SpaceBetween, SpaceAround, Stretch }
    public enum AlertTypes { None, Success, Info, Warning, Error }
    public enum Borders { None, Top, Right, Bottom, Left }
    public enum TransitionMode { InOut, OutIn }
    public enum DataTableHeaderAlign { Start, Center, End }
    public enum InfiniteScrollLoadStatus { Ok, Empty, Error }

    /// <summary>What an activator slot spreads on its element: a click that opens the popup.</summary>
    public class ActivatorProps
    {
        public ActivatorProps(Func<Task> open)
        {
            Attrs = new Dictionary<string, object> { ["onclick"] = EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, open) };
        }

        public Dictionary<string, object> Attrs { get; }
    }

    /// <summary>What a grouped item hands its content: whether it is chosen, and how to choose it.</summary>
    public class ItemContext
    {
        public bool Active { get; init; }
        public string ActiveClass { get; init; }
        public Action Toggle { get; init; }
    }

    public class DataTableHeader<TItem>
    {
        public string Text { get; set; }
        public string Value { get; set; }
        public bool Sortable { get; set; } = true;
        public DataTableHeaderAlign Align { get; set; }
        public StringNumber Width { get; set; }
    }

    public class ItemColProps<TItem>
    {
        public DataTableHeader<TItem> Header { get; init; }
        public TItem Item { get; init; }
        public object Value { get; init; }
    }

    public class InfiniteScrollLoadEventArgs
    {
        public InfiniteScrollLoadStatus Status { get; set; }
    }

    /// <summary>A component that can run an action once its next render is done.</summary>
    public abstract class NextTickComponentBase : ComponentBase
    {
        private readonly Queue<Action> _nextTicks = new();

        protected void NextTick(Action action)
        {
            _nextTicks.Enqueue(action);
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (_nextTicks.Count > 0)
            {
                while (_nextTicks.TryDequeue(out var action))
                {
                    action();
                }
                // What the actions changed shows in the next render.
                StateHasChanged();
            }

            await base.OnAfterRenderAsync(firstRender);
        }
    }

    public static class DeepClonerExtensions
    {
        /// <summary>A copy of the object graph, made by a JSON round trip; the object itself where it can't be copied.</summary>
        public static T TryDeepClone<T>(this T obj)
        {
            try
            {
                // A System.Text.Json round trip drops fields by default, and it also drops
                // properties that have no public setter or matching constructor. A deep clone
                // copies these too.
                return obj == null ? obj : JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(obj));
            }
            catch (Exception)
            {
                return obj;
            }
        }
    }
}

namespace BlazorComponent.I18n
{
    using System.Globalization;

    public class I18n
    {
        public CultureInfo Culture { get; private set; } = CultureInfo.CurrentUICulture;

        public void SetCulture(CultureInfo culture)
        {
            Culture = culture;
            CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = culture;
        }
    }
}
