// Stand-in for RGPopup.Maui: popup pages and the stack that PopupNavigation keeps. Drawing them
// over the app is the host's part; it reads PopupStack.
namespace RGPopup.Maui.Pages
{
    public class PopupPage : ContentPage
    {
        public bool AndroidTalkbackAccessibilityWorkaround { get; set; }
    }
}

namespace RGPopup.Maui.Services
{
    using RGPopup.Maui.Pages;

    public interface IPopupNavigation
    {
        IReadOnlyList<PopupPage> PopupStack { get; }
        Task PushAsync(PopupPage page, bool animate = true);
        Task PopAsync(bool animate = true);

        /// <summary>Raised after each push and pop, for the host that draws the stack.</summary>
        event EventHandler StackChanged;
    }

    public static class PopupNavigation
    {
        public static IPopupNavigation Instance { get; } = new PopupStackNavigation();

        private sealed class PopupStackNavigation : IPopupNavigation
        {
            private readonly List<PopupPage> _stack = new();

            public IReadOnlyList<PopupPage> PopupStack => _stack;

            public event EventHandler StackChanged;

            public Task PushAsync(PopupPage page, bool animate = true)
            {
                _stack.Add(page);
                StackChanged?.Invoke(this, EventArgs.Empty);
                return Task.CompletedTask;
            }

            public Task PopAsync(bool animate = true)
            {
                if (_stack.Count == 0)
                {
                    throw new InvalidOperationException("No popup page to pop.");
                }
                _stack.RemoveAt(_stack.Count - 1);
                StackChanged?.Invoke(this, EventArgs.Empty);
                return Task.CompletedTask;
            }
        }
    }
}

namespace RGPopup.Maui.Extensions
{
    public static class MauiAppBuilderExtensions
    {
        /// <summary>The stand-in has nothing to configure, so configUpdate is not called.</summary>
        public static MauiAppBuilder UseMauiRGPopup(this MauiAppBuilder builder, Action<object> configUpdate = null) => builder;
    }
}
