/*
 * Shows a popup with a title, two text blocks and a phone number. Closing pops the topmost popup
 * off the shared popup stack.
 */
using System;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using RGPopup.Maui.Services;

namespace PopUpMaui;

public partial class CommonPopUpPage
{
    public CommonPopUpPage(string title, string text1, string tel, string text2)
    {
        InitializeComponent();
    
        Text1.Text = text1;
        Text2.Text = text2;
        Tel.Text = tel;
        MyTitle.Text = title;
        
    }

    void OnClose(object sender, EventArgs e)
    {
        PopupNavigation.Instance.PopAsync(true);
    }

    private void OnPhoneNumberTapped(object sender, EventArgs e)
    {
        string phoneNumer = Tel.Text;
        // Prefixing the displayed number with "tel:" forms a dial URI, which the platform launcher
        // hands to the phone app.
        Launcher.OpenAsync("tel:" + phoneNumer);
    }
}
