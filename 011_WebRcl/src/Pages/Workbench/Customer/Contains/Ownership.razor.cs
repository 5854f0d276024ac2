/*
 * Code-behind for a Blazor component that sends an ownership update for one customer.
 * OnOwnershipShow sets the modal flag. OnOwnershipOkAsync checks the name and mobile, puts
 * CustomerId into the request, and posts it as JSON with a bearer token. On success it shows a
 * snackbar and then calls BackEvent if a handler is attached; any failure appears as an error
 * snackbar.
 */
using System.Text.RegularExpressions;
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto.Estates.EstateTenant.Request;
using Masa.Blazor;
using Masa.Blazor.Presets;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Newtonsoft.Json;
using OneOf;
using Web.Rcl.Base;
using Web.Rcl.Pages.Workbench.Customer.Response;

namespace Web.Rcl.Pages.Workbench.Customer.Contains;

public partial class Ownership: BusinessAgentComponentBase
{
    [Parameter]
    public EventCallback<MouseEventArgs> BackEvent { get; set; }
    [Parameter]
    public bool IsShow { get; set; }

    private bool _ownershipDataModal = false;

    [Parameter]
    public Guid CustomerId { get; set; }

    /// <summary>
    /// The request object is created once, so its field values carry over between submissions.
    /// </summary>
    private UpdateOwnershipRequest _ownershipDataData = new();


    private void OnOwnershipShow()
    {
        _ownershipDataModal = true;
    }
    private async Task OnOwnershipOkAsync()
    {
        // Returning early here means no request is sent when either field is null, empty or
        // whitespace.
        if (string.IsNullOrWhiteSpace(_ownershipDataData.Name)|| string.IsNullOrWhiteSpace(_ownershipDataData.Mobile))
        {
             await PopupService.EnqueueSnackbarAsync("手机号或者名称不能为空", AlertTypes.Error, false, 2000);

             return;
        }
        // The mobile must be exactly 11 digits: '1', an allowed second and third digit, then eight
        // more; 13812345678 passes, 12012345678 fails.
        if(!Regex.IsMatch(_ownershipDataData.Mobile, @"^(13[0-9]|14[01456879]|15[0-35-9]|16[2567]|17[0-8]|18[0-9]|19[0-35-9])\d{8}$"))
        {
            await PopupService.EnqueueSnackbarAsync("手机号码不正确", AlertTypes.Error, false, 2000);
            return;
        }
        try
        {
            // Id is set just before sending, so the request always targets the current CustomerId
            // parameter.
            _ownershipDataData.Id = CustomerId;
            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Customer/UpdateOwnership"; 
            var token = await GetTokenAsync();
            // The response body is read but never checked; Flurl throws on non-success status
            // codes, which sends control to the catch below.
            var result = await url.WithOAuthBearerToken(token).PostJsonAsync(_ownershipDataData).ReceiveString();
            await PopupService.EnqueueSnackbarAsync("操作成功", AlertTypes.Success);
            StateHasChanged();
            if (BackEvent.HasDelegate)
            {
                await BackEvent.InvokeAsync();
            }
        }
        catch (Exception exception)
        {
            // Exceptions from getting the token or from the HTTP call are shown by message instead
            // of being rethrown.
            await PopupService.EnqueueSnackbarAsync(exception.Message, AlertTypes.Error);
        }
    }
}
