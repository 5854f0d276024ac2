/*
 * Shows a full-height start screen with a single button. After the first render it requests the
 * privacy statement endpoint. The button writes a "Boot" flag to local storage and then sends the
 * user to the login route.
 */
using Flurl.Http;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Extension;

namespace Web.Rcl.Pages;

[Route("/Boot")]
public class Boot : BusinessAgentComponentBase
{
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "style", "background-size: 100%; height: 100%; display: flex; justify-content: center; align-items: center;");
        __builder.AddAttribute(2, "class", "boot-background");

        __builder.OpenElement(3, "button");
        __builder.AddAttribute(4, "type", "button");
        __builder.AddAttribute(5, "style", "color: #ffffff; margin-top: 50%; position: absolute; bottom: 82px; background-color: #fe3b1f; width: 90%; height: 40px; border-radius: 30px;");
        // NavigateToLogin is bound through EventCallback, so the component re-renders once the
        // awaited task finishes.
        __builder.AddAttribute(6, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>(this, NavigateToLogin));

        __builder.AddMarkupContent(7, "开始使用");

        __builder.CloseElement();
        __builder.CloseElement();
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // The check on firstRender means the request is sent once per component instance, not on
        // every re-render.
        if (firstRender)
        {
            try
            {
                // The response body is discarded, so the request itself is the only effect. A
                // failure is caught and written to the console, so it does not stop the page from
                // working.
                _ = await (AppSettings.BaseApiUrl + "/api/Agent/Configuration/PrivacyStatement").GetStringAsync();
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }

        }
        await base.OnAfterRenderAsync(firstRender);
    }
    private async Task NavigateToLogin()
    {
        // This is awaited first, so the flag is stored before navigation leaves the page.
        await LocalStorgeService.SetData("Boot", "True");
        Navigation.MauiNavigateTo("/Login", true);
    }
}
