/*
 * Plays a video from a URL in a modal page and shows it through the page's media element. The page
 * detaches the element's platform handler both when the user returns to Blazor and when the page
 * unloads.
 */
namespace Masa.Blazor.Maui.Plugin.Video;

public partial class VideoPlayer : ContentPage
{
    public VideoPlayer(string url)
    {
        InitializeComponent();

        mediaElement.Source = CommunityToolkit.Maui.Views.MediaSource.FromUri(url);
    }
    protected override void ChangeVisualState()
    {
        _ = DeviceDisplay.Current.MainDisplayInfo;
        base.ChangeVisualState();
    }
    protected override void OnHandlerChanged()
    {
        _ = DeviceDisplay.Current.MainDisplayInfo;
        base.OnHandlerChanged();
    }
    private void ReturnToBlazor_Clicked(object sender, EventArgs e)
    {
        // Disconnects the player's handler before the modal is popped, so the native player is
        // detached from the page.
        mediaElement.Handler?.DisconnectHandler();
        Application.Current!.MainPage!.Navigation.PopModalAsync(true);
    }

    private void ContentPage_Unloaded(object sender, EventArgs e)
    {
        mediaElement.Handler?.DisconnectHandler();
    }
}
