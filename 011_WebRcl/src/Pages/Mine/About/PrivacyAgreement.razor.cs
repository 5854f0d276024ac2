/*
 * Serves /PrivacyAgreement as a page that, during initialization, downloads the privacy statement
 * from the configured API as a plain string and keeps it for the page to show.
 */
using Flurl.Http;

namespace Web.Rcl.Pages.Mine.About
{
    [Microsoft.AspNetCore.Components.Route("/PrivacyAgreement")]
    public partial class PrivacyAgreement : Base.BusinessAgentComponentBase
    {
        protected override async Task OnInitializedAsync()
        {
            // The statement request is awaited before the base initialization runs.
            await GetStatementAsync();
            await base.OnInitializedAsync();
        }

        private async Task GetStatementAsync()
        {
            var apiUrl = AppSettings.BaseApiUrl + "/api/Agent/Configuration/PrivacyStatement";
            var response = await apiUrl.GetStringAsync();
            _content = response;
        }
    }
}
