/*
 * Sets up the main content page, turning on the iOS safe area before its XAML loads.
 */
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;

namespace MauiAppAgent;

public partial class MainPage : ContentPage
{
    public MainPage()
    {
        On<iOS>().SetUseSafeArea(true);
        InitializeComponent();
    }
}
