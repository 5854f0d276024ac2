/*
 * Shows and closes popups through the shared PopupNavigation stack of RGPopup, as the popup
 * service for the shared Razor library. Each show method builds a page from the given strings and
 * pushes it with animation. CloseAsync pops only the topmost page, so it closes whichever popup
 * was pushed last.
 */
using RGPopup.Maui.Pages;

namespace PopUpMaui
{

    public class MauiPopUpService : Web.Rcl.Service.ICommonPopUpService
    {

        public async Task MauiPopUpCommonPopUpPageAsync(string title, string text1, string tel, string text2)
        {
            // show MauiPopUp
            CommonPopUpPage popupPage = new CommonPopUpPage(
                // Title
                title,
                // First Text
                text1,
                // Phone number
                tel,
                // Second Text
                text2
            );
            await RGPopup.Maui.Services.PopupNavigation.Instance.PushAsync(popupPage, true);
        }

        /// <summary>
        /// The caller's callback is stored on the page, and the page decides when to call it and
        /// with which bool.
        /// </summary>
        public async Task MauiPopUpWithCancelAsync(
                        string title,
                        string text1,
                        Action<bool> actionConfirmDetected
                    )
        {
            // PopUp Page
            CommonPopUpPageWithCancel popup = new(title, text1)
            {
                OnConfirmDetected = actionConfirmDetected
            };
            // show MauiPopUp
            await RGPopup.Maui.Services.PopupNavigation.Instance.PushAsync(popup, true);
        }

        public async Task MauiPopUpPermissionPopUpPageAsync(string title, string text)
        {
            var popup = new PermissionPopUpPage(title, text);
            // show MauiPopUp
            await RGPopup.Maui.Services.PopupNavigation.Instance.PushAsync(popup, true);
        }
        /// <summary>
        /// Pops with animation.
        /// </summary>
        public async Task CloseAsync()
        {
            // Close PopUp
            await RGPopup.Maui.Services.PopupNavigation.Instance.PopAsync(true);
        }
    }

}
