/*
 * Popup page that shows a title and a text, set once its XAML is loaded.
 */
namespace PopUpMaui;

public partial class PermissionPopUpPage : RGPopup.Maui.Pages.PopupPage
{

    public PermissionPopUpPage(string newTitle, string newText)
    {
        InitializeComponent();
        this.MyTitle.Text = newTitle;
        this.MyLabel.Text = newText;
    }

}
