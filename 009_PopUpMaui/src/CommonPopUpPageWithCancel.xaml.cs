/*
 * Popup that asks for a yes or no answer. Each button queues work on the page dispatcher, pops the
 * topmost popup and then reports the choice through OnConfirmDetected: true for confirm, false for
 * close.
 */
using System;
using Microsoft.Maui.Controls;
using RGPopup.Maui.Services;

namespace PopUpMaui;

public partial class CommonPopUpPageWithCancel
{
    /// <summary>
    /// The caller must set this before the user taps; while it is null, neither button closes the
    /// popup or reports anything.
    /// </summary>
    public Action<bool> OnConfirmDetected;

    public CommonPopUpPageWithCancel(string title, string text1)
    {
        InitializeComponent();
        Text1.Text = text1;
        MyTitle.Text = title;
    }

    void OnClose(object sender, EventArgs e)
    {
        this.Dispatcher.Dispatch(async () =>
        {
            if (OnConfirmDetected != null)
            {
                PopupNavigation.Instance.PopAsync(true);
                OnConfirmDetected(false);
            }
        });
    }

    void OnConfirm(object sender, EventArgs e)
    {
        this.Dispatcher.Dispatch(async () =>
        {
            if (OnConfirmDetected != null)
            {
                PopupNavigation.Instance.PopAsync(true);
                OnConfirmDetected(true);
            }
        });
    }
}
