// Stand-in for the Masa.Blazor packages: dialogs, sheets, snackbars, confirm dialogs and the popup service.
using BlazorComponent;
using Masa.Blazor;
using Masa.Blazor.Presets;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Masa.Blazor
{
    /// <summary>A popup that an activator opens: its content shows over the page while it is open.</summary>
    public abstract class MPopupBase : MasaComponentBase
    {
        protected abstract bool IsOpen { get; set; }

        protected abstract EventCallback<bool> IsOpenChanged { get; }

        protected virtual bool IsPersistent => false;

        protected Task SetOpenAsync(bool open)
        {
            IsOpen = open;
            StateHasChanged();
            return IsOpenChanged.InvokeAsync(open);
        }

        protected void Popup(RenderTreeBuilder b, RenderFragment<ActivatorProps> activator, string css, string style, RenderFragment content)
        {
            b.AddContent(0, activator?.Invoke(new ActivatorProps(() => SetOpenAsync(true))));
            var zIndex = OverlayZIndex(IsOpen);
            if (!IsOpen)
            {
                return;
            }
            b.OpenElement(1, "div");
            b.AddAttribute(2, "class", "m-overlay");
            b.AddAttribute(3, "style", zIndex);
            b.AddAttribute(4, "onclick", EventCallback.Factory.Create(this, () => IsPersistent ? Task.CompletedTask : SetOpenAsync(false)));
            Open(b, "div", css, style);
            b.AddEventStopPropagationAttribute(8, "onclick", true);
            b.AddContent(9, content);
            Close(b);
            b.CloseElement();
        }
    }

    public partial class MDialog : MPopupBase
    {
        protected override bool IsOpen { get => Value; set => Value = value; }

        protected override EventCallback<bool> IsOpenChanged => ValueChanged;

        /// <summary>
        /// A click on the overlay closes this dialog unless Persistent is set, and so does changing
        /// the bound value; the library's dialog also closes on Escape when it is not persistent.
        /// </summary>
        protected override bool IsPersistent => Persistent;

        protected override void BuildRenderTree(RenderTreeBuilder b) =>
            Popup(b, ActivatorContent, Join(" ", Fullscreen ? "m-dialog m-dialog--fullscreen" : "m-dialog", ContentClass),
                Join(";", CssSize("width", Width), CssSize("max-width", MaxWidth)), ChildContent);
    }

    public partial class MBottomSheet : MPopupBase
    {
        protected override bool IsOpen { get => Value; set => Value = value; }

        protected override EventCallback<bool> IsOpenChanged => ValueChanged;

        protected override void BuildRenderTree(RenderTreeBuilder b) => Popup(b, ActivatorContent, "m-bottom-sheet", null, ChildContent);
    }

    public partial class MTooltip : MPopupBase
    {
        /// <summary>
        /// In this stub a click on the activator opens the tooltip, and it shows over a full
        /// overlay that another click closes; the library's tooltip opens on hover and needs no
        /// click.
        /// </summary>
        protected override bool IsOpen { get; set; }

        protected override EventCallback<bool> IsOpenChanged => default;

        protected override void BuildRenderTree(RenderTreeBuilder b) => Popup(b, ActivatorContent, "m-tooltip", null, ChildContent);
    }

    /// <summary>Hosts the page, and over it the snackbars and popups of the popup service (which render on their own, so the page is not rendered again for them).</summary>
    public class MApp : MasaComponentBase
    {
        [Parameter] public RenderFragment ChildContent { get; set; }

        [Inject] private MasaBlazorOptions Options { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b) =>
            Element(b, "div", "m-application", Options.Theme.Themes.Light.Primary == null ? null : "--m-primary:" + Options.Theme.Themes.Light.Primary, c =>
            {
                c.AddContent(0, ChildContent);
                c.OpenComponent<PopupHost>(1);
                c.CloseComponent();
            });
    }

    /// <summary>The snackbars and popups of the popup service.</summary>
    public class PopupHost : ComponentBase, IDisposable
    {
        [Inject] private IPopupService PopupService { get; set; }

        private PopupService Service => (PopupService)PopupService;

        protected override void OnInitialized() => Service.Changed += OnChanged;

        private void OnChanged() => InvokeAsync(StateHasChanged);

        protected override void BuildRenderTree(RenderTreeBuilder c)
        {
            c.OpenComponent<SnackbarList>(1);
            lock (Service.Snackbars)
            {
                c.AddComponentParameter(2, "Items", Service.Snackbars.ToList());
            }
            c.AddComponentParameter(3, "OnClose", EventCallback.Factory.Create<SnackbarOptions>(this, Service.Close));
            c.CloseComponent();
            foreach (var item in Service.Items.ToList())
            {
                c.OpenComponent<CascadingValue<ProviderItem>>(4);
                c.SetKey(item);
                c.AddComponentParameter(5, "Value", item);
                c.AddComponentParameter(6, "ChildContent", (RenderFragment)(d =>
                {
                    d.OpenComponent<DynamicComponent>(7);
                    d.AddComponentParameter(8, "Type", item.ComponentType);
                    d.AddComponentParameter(9, "Parameters", item.Parameters);
                    d.CloseComponent();
                }));
                c.CloseComponent();
            }
        }

        public void Dispose() => Service.Changed -= OnChanged;
    }

    public interface IPopupService
    {
        Task EnqueueSnackbarAsync(string content, AlertTypes type = AlertTypes.None, bool closeable = false, int timeout = 4000);

        Task<bool> ConfirmAsync(string title, string content);

        Task<bool> ConfirmAsync(string title, string content, AlertTypes type);

        Task<bool> ConfirmAsync(string title, string content, Func<PopupOkEventArgs, Task> onOk);

        Task<object> OpenAsync(Type componentType, IDictionary<string, object> parameters);
    }

    /// <summary>Keeps the snackbars and popups that MApp shows; a popup's task ends with what its component reports.</summary>
    public class PopupService : IPopupService
    {
        /// <summary>Changed from timers too: taken and changed under its lock.</summary>
        internal List<SnackbarOptions> Snackbars { get; } = new();

        internal List<ProviderItem> Items { get; } = new();

        internal event Action Changed;

        public Task EnqueueSnackbarAsync(string content, AlertTypes type = AlertTypes.None, bool closeable = false, int timeout = 4000)
        {
            var snackbar = new SnackbarOptions { Content = content, Type = type, Closeable = closeable, Timeout = timeout };
            lock (Snackbars)
            {
                Snackbars.Add(snackbar);
            }
            Changed?.Invoke();
            _ = Task.Delay(timeout).ContinueWith(_ => Close(snackbar));
            return Task.CompletedTask;
        }

        internal void Close(SnackbarOptions snackbar)
        {
            lock (Snackbars)
            {
                Snackbars.Remove(snackbar);
            }
            Changed?.Invoke();
        }

        public Task<bool> ConfirmAsync(string title, string content) => ConfirmAsync(title, content, AlertTypes.None);

        public Task<bool> ConfirmAsync(string title, string content, AlertTypes type) => ConfirmAsync(title, content, type, null);

        public Task<bool> ConfirmAsync(string title, string content, Func<PopupOkEventArgs, Task> onOk) => ConfirmAsync(title, content, AlertTypes.None, onOk);

        private async Task<bool> ConfirmAsync(string title, string content, AlertTypes type, Func<PopupOkEventArgs, Task> onOk) =>
            await OpenAsync(typeof(ConfirmDialog), new Dictionary<string, object>
            {
                [nameof(ConfirmDialog.Title)] = title,
                [nameof(ConfirmDialog.Content)] = content,
                [nameof(ConfirmDialog.Type)] = type,
                [nameof(ConfirmDialog.OnOk)] = onOk
            }) is true;

        public Task<object> OpenAsync(Type componentType, IDictionary<string, object> parameters)
        {
            var item = new ProviderItem(this, componentType, parameters);
            Items.Add(item);
            Changed?.Invoke();
            return item.Result;
        }

        internal void Remove(ProviderItem item)
        {
            Items.Remove(item);
            Changed?.Invoke();
        }
    }

    /// <summary>A popup that the service shows; its component ends it with Discard.</summary>
    public class ProviderItem
    {
        private readonly PopupService _service;
        private readonly TaskCompletionSource<object> _result = new();

        internal ProviderItem(PopupService service, Type componentType, IDictionary<string, object> parameters)
        {
            _service = service;
            ComponentType = componentType;
            Parameters = parameters;
        }

        public Type ComponentType { get; }

        public IDictionary<string, object> Parameters { get; }

        internal Task<object> Result => _result.Task;

        public void Discard(object result)
        {
            _service.Remove(this);
            _result.TrySetResult(result);
        }
    }

    public class PopupOkEventArgs<T>
    {
        public PopupOkEventArgs(T value) => Value = value;

        public T Value { get; }

        public bool IsCanceled { get; private set; }

        public void Cancel() => IsCanceled = true;
    }

    public class PopupOkEventArgs : PopupOkEventArgs<bool>
    {
        public PopupOkEventArgs() : base(true) { }
    }

    /// <summary>The dialog of ConfirmAsync: OK runs the caller's check, which may cancel it and keep the dialog open.</summary>
    public class ConfirmDialog : ComponentBase
    {
        [CascadingParameter] public ProviderItem Item { get; set; }

        [Parameter] public string Title { get; set; }

        [Parameter] public string Content { get; set; }

        [Parameter] public AlertTypes Type { get; set; }

        [Parameter] public Func<PopupOkEventArgs, Task> OnOk { get; set; }

        private bool _busy;

        private readonly string _zIndex = MasaComponentBase.NextOverlayZIndex();

        private async Task OkAsync()
        {
            var args = new PopupOkEventArgs();
            if (OnOk != null)
            {
                _busy = true;
                await OnOk(args);
                _busy = false;
            }
            if (!args.IsCanceled)
            {
                Item.Discard(true);
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "div");
            b.AddAttribute(1, "class", "m-overlay");
            b.AddAttribute(2, "style", _zIndex);
            b.OpenElement(2, "div");
            b.AddAttribute(3, "class", "m-dialog m-confirm m-alert--" + Type.ToString().ToLowerInvariant());
            b.AddAttribute(4, "role", "dialog");
            b.OpenElement(5, "div");
            b.AddAttribute(6, "class", "m-card__title");
            b.AddContent(7, Title);
            b.CloseElement();
            b.OpenElement(8, "div");
            b.AddAttribute(9, "class", "m-card__text");
            b.AddContent(10, Content);
            b.CloseElement();
            b.OpenElement(11, "div");
            b.AddAttribute(12, "class", "m-card__actions");
            b.OpenElement(13, "button");
            b.AddAttribute(14, "class", "m-btn m-btn--text");
            b.AddAttribute(15, "disabled", _busy);
            b.AddAttribute(16, "onclick", EventCallback.Factory.Create(this, () => Item.Discard(false)));
            b.AddContent(17, "取消");
            b.CloseElement();
            b.OpenElement(18, "button");
            b.AddAttribute(19, "class", "m-btn");
            b.AddAttribute(20, "disabled", _busy);
            b.AddAttribute(21, "onclick", EventCallback.Factory.Create(this, OkAsync));
            b.AddContent(22, "确定");
            b.CloseElement();
            b.CloseElement();
            b.CloseElement();
            b.CloseElement();
        }
    }

    /// <summary>A stack of snackbars, each with its close button where it may be closed.</summary>
    public class SnackbarList : ComponentBase
    {
        [Parameter] public List<SnackbarOptions> Items { get; set; }

        [Parameter] public EventCallback<SnackbarOptions> OnClose { get; set; }

        [Parameter] public string Position { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "div");
            b.AddAttribute(1, "class", "m-snackbars m-snackbars--" + (Position ?? "top"));
            foreach (var item in Items)
            {
                b.OpenElement(2, "div");
                b.SetKey(item);
                b.AddAttribute(3, "class", "m-snackbar m-alert--" + item.Type.ToString().ToLowerInvariant());
                b.AddAttribute(4, "role", "status");
                b.AddContent(5, item.Content);
                if (item.ActionText != null)
                {
                    b.OpenElement(6, "button");
                    b.AddAttribute(7, "class", "m-btn m-btn--text");
                    // ActionColor is not applied to this button in this stub.
                    b.AddAttribute(8, "onclick", EventCallback.Factory.Create(this, () => item.OnAction?.Invoke() ?? Task.CompletedTask));
                    b.AddContent(9, item.ActionText);
                    b.CloseElement();
                }
                if (item.Closeable)
                {
                    b.OpenElement(10, "button");
                    b.AddAttribute(11, "class", "m-btn m-btn--text m-btn--icon");
                    b.AddAttribute(12, "aria-label", "close");
                    b.AddAttribute(13, "onclick", EventCallback.Factory.Create(this, () => OnClose.InvokeAsync(item)));
                    b.AddContent(14, "×");
                    b.CloseElement();
                }
                b.CloseElement();
            }
            b.CloseElement();
        }
    }

    public class MasaBlazorOptions
    {
        public Theme Theme { get; } = new();

        public void ConfigureTheme(Action<Theme> configure) => configure(Theme);
    }

    public class Theme
    {
        public bool Dark { get; set; }
        public Themes Themes { get; } = new();
    }

    public class Themes
    {
        public ThemeOptions Light { get; } = new();
        public ThemeOptions Dark { get; } = new();
    }

    public class ThemeOptions
    {
        public string Primary { get; set; }
        public string Accent { get; set; }
    }
}

namespace Masa.Blazor.Presets
{
    public class SnackbarOptions
    {
        public string Content { get; set; }
        public AlertTypes Type { get; set; }
        public bool Closeable { get; set; }
        public int? Timeout { get; set; }
        public string ActionText { get; set; }
        public string ActionColor { get; set; }
        public Func<Task> OnAction { get; set; }
    }

    public enum SnackPosition { TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    /// <summary>Snackbars of its own, which a page fills through EnqueueSnackbar.</summary>
    public partial class PEnqueuedSnackbars : ComponentBase
    {
        private readonly List<SnackbarOptions> _items = new();

        public void EnqueueSnackbar(SnackbarOptions options)
        {
            options.Closeable |= Closeable;
            _items.Add(options);
            if (MaxCount > 0 && _items.Count > MaxCount)
            {
                _items.RemoveAt(0);
            }
            _ = InvokeAsync(StateHasChanged);
            _ = Task.Delay(options.Timeout ?? (Timeout > 0 ? Timeout : 4000)).ContinueWith(_ => Close(options));
        }

        private Task Close(SnackbarOptions options) => InvokeAsync(() =>
        {
            _items.Remove(options);
            StateHasChanged();
        });

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenComponent<SnackbarList>(0);
            b.AddComponentParameter(1, "Items", _items.ToList());
            b.AddComponentParameter(2, "OnClose", EventCallback.Factory.Create<SnackbarOptions>(this, Close));
            b.AddComponentParameter(3, "Position", Position.ToString().ToLowerInvariant());
            b.CloseComponent();
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class MasaBlazorServiceCollectionExtensions
    {
        public static IServiceCollection AddMasaBlazor(this IServiceCollection services, Action<MasaBlazorOptions> configure = null)
        {
            var options = new MasaBlazorOptions();
            configure?.Invoke(options);
            services.AddSingleton(options);
            services.AddScoped<IPopupService, PopupService>();
            services.AddScoped<BlazorComponent.I18n.I18n>();
            return services;
        }
    }
}
