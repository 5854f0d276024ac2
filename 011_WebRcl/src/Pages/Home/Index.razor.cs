using Microsoft.AspNetCore.Components;
using System;
using System.Threading.Tasks;
using Web.Rcl.Extension;
using Web.Rcl.Service;

namespace Web.Rcl.Pages.Home;

/// <summary>
/// Start page that redirects at once, so it renders no content of its own.
/// </summary>
[Route("/")]
public class Index : ComponentBase
{
    [Inject]
    private NavigationManager NavigationManager { get; set; }

    [Inject]
    public ILocalStorgeService LocalStorgeService { get; set; }
    protected override async Task OnInitializedAsync()
    {
        // The stored token decides where to go: none or empty goes to login (or to the first-run
        // page while no boot flag is stored), otherwise to the main screen. The check happens on
        // every visit to the root path.
        var token = await LocalStorgeService.GetToken();
        if (string.IsNullOrEmpty(token))
        {
            NavigationManager.MauiNavigateTo(await LocalStorgeService.GetData("Boot") == true.ToString() ? "/login" : "/Boot");
        }
        else
        {

            NavigationManager.MauiNavigateTo("/AgentsOne");

        }

    }

}
