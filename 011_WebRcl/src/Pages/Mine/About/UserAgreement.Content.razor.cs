/*
 * Holds service agreement text, empty until the page's initialization fetch completes.
 */
namespace Web.Rcl.Pages.Mine.About
{
    public partial class UserAgreement
    {
        private string _content = string.Empty;
    }
}
