/*
 * Starts the app with MainPage as root and paints its background in the brand color.
 */
namespace MauiAppAgent;

public partial class App : Application
{
    public App()
    {
        InitializeComponent();

        MainPage = new MainPage();
        Application.Current.MainPage.BackgroundColor = Color.Parse("#FE3B1F");
    }
}
