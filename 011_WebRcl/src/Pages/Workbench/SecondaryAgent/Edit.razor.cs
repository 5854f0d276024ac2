/*
 * Builds a page where the logged-in agent fills in a secondary agent's details, attaches document
 * images and submits them. When an AgentNo is in the route, the form is first prefilled from the
 * server. The shared request object collects all data. Photo picking and capture each upload
 * images as base64 and add the returned URL with its document type to request.AppendixFile. Commit
 * checks that every required document type is present, sets the owner from the current login, and
 * posts the request.
 */
using Flurl.Http;
using TortaBex.Application.Dto.Agants.Agent.Requests;
using TortaBex.Application.Dto.Agants.Agent.Responses;
using TortaBex.Application.Enums.Agent;
using Masa.Blazor.Presets;
using Web.Rcl.Base;
using Web.Rcl.Extension;
using Web.Rcl.Service;
using System.Web;

namespace Web.Rcl.Pages.Workbench.SecondaryAgent;

[Route("/SecondaryAgentEdit")]
[Route("/SecondaryAgentEdit/{AgentNo}")]
public partial class Edit : BusinessAgentComponentBase
{
    [Parameter] public string AgentNo { get; set; }
    /// <summary>
    /// Single form model for the page. GetDetail replaces this whole instance, so any edits made
    /// before loading finishes are discarded.
    /// </summary>
    private CreateAgentSecondaryRequest request = new()
    {
        AppendixFile = new List<CreateAgentBusinessLicenseAppendixFileRequest>()
    };

    private bool _showPreview = false;
    private string _previewImageUrl;

    [Inject]
    private ICapturePhotoService _capturePhotoService { get; set; }
    [Inject]
    private IPhotoPickerService _photoPickerService { get; set; }

    protected override async Task OnInitializedAsync()
    {
        // Starts each initialization with an empty attachment list; GetDetail may then replace the
        // whole request.
        request.AppendixFile = new List<CreateAgentBusinessLicenseAppendixFileRequest>();
        await GetDetail();
        await base.OnInitializedAsync();
    }

    private async Task Commit()
    {
        // Validation runs only after the user confirms; cancelling the dialog does nothing.
        if (await PopupService.ConfirmAsync("创建", "是否创建二级代理商信息？"))
        {
            // The four document types are checked in a fixed order, stopping at the first one
            // missing. For example, with only the license and ID front attached, the user is
            // warned about the ID back.
            if (!request.AppendixFile.Any(x => x.BusinessLicenseTypes == BusinessLicenseTypes.BusinessLicense))
            {
                await PopupService.EnqueueSnackbarAsync("请上传营业执照！", AlertTypes.Warning);
                return;
            }

            if (!request.AppendixFile.Any(x => x.BusinessLicenseTypes == BusinessLicenseTypes.IDCardFront))
            {
                await PopupService.EnqueueSnackbarAsync("请上传身份证正面！", AlertTypes.Warning);
                return;
            }

            if (!request.AppendixFile.Any(x => x.BusinessLicenseTypes == BusinessLicenseTypes.IDCardBack))
            {
                await PopupService.EnqueueSnackbarAsync("请上传身份证背面！", AlertTypes.Warning);
                return;
            }

            if (!request.AppendixFile.Any(x => x.BusinessLicenseTypes == BusinessLicenseTypes.Protocol))
            {
                await PopupService.EnqueueSnackbarAsync("请上传合作协议！", AlertTypes.Warning);
                return;
            }

            // These values come from the current login and overwrite any AgentNo and ParentId
            // loaded by GetDetail.
            request.AgentNo = Account.ThisLoginRole.AgentNo;
            request.ParentId = Account.ThisLoginRole.AgentId;

            var url = AppSettings.BaseApiUrl + "/api/v1/Agent/Secondary/CreateSecondary";
            var result = await (url.WithOAuthBearerToken(await GetTokenAsync())).PostJsonAsync(request).ReceiveString();
            // Any non-blank response body counts as failure. Only an empty body leads to
            // navigating back to the list.
            if (!string.IsNullOrWhiteSpace(result))
            {
                await PopupService.EnqueueSnackbarAsync("二级代理商创建失败，请稍后再试！", AlertTypes.Warning);
                return;
            }
            Navigation?.MauiNavigateTo("/SecondaryAgentList");
        }
    }

    private async Task GetDetail()
    {
        // With no AgentNo in the route, the form stays blank.
        if (string.IsNullOrWhiteSpace(AgentNo))
        {
            return;
        }

        var url = AppSettings.BaseApiUrl + $"/api/v1/Agent/Secondary/Get?agentNo={AgentNo}";
        var result = await (url.WithOAuthBearerToken(await GetTokenAsync()))
            .GetJsonAsync<AgentDetailsResponse>();
        // A null result or an empty Id is treated as not found, and the form is left unchanged. A
        // null BusinessLicenses becomes an empty attachment list.
        if (result is not null && result.Id != Guid.Empty)
        {
            this.request = new CreateAgentSecondaryRequest
            {
                AgentName = result.AgentName,
                AgentNo = result.AgentNo,
                AppendixFile = result.BusinessLicenses?.Select(x => new CreateAgentBusinessLicenseAppendixFileRequest(x.BusinessLicenseTypes, x.AppendixFileUrl)).ToList() ?? new List<CreateAgentBusinessLicenseAppendixFileRequest>(),
                ContactName = result.ContactName,
                Mobile = result.Mobile,
                ParentId = result.ParentId
            };
        }
    }

    private void ShowPreview(string url)
    {
        _previewImageUrl = url;
        _showPreview = true;
    }

    /// <summary>
    /// Attachments are keyed by URL, so every entry with that URL is removed, whatever its document
    /// type.
    /// </summary>
    private void RemoveItem(string key)
    {
        request.AppendixFile.RemoveAll(x => x.AppendixFileUrl == key);
    }

    private async Task GetImageStreamAsync(BusinessLicenseTypes types)
    {
        // Each dictionary entry maps a file name (Key) to base64 content (Value). Images are
        // uploaded one at a time, and failed uploads are skipped while the rest are added. Every
        // added image gets the same document type.
        var res = await _photoPickerService.GetImageStreamAsync(true);
        foreach (var item in res)
        {
            var url = await UploadImageAsync(item.Value, item.Key);
            if (string.IsNullOrWhiteSpace(url))
            {
                continue;
            }
            request.AppendixFile.Add(new
                CreateAgentBusinessLicenseAppendixFileRequest(types, url));
        }
    }

    private async Task PickPhotoAsync(BusinessLicenseTypes types)
    {
        var res = await _capturePhotoService.TakePhotoAsync();
        // Only the first captured photo is used. An empty result leaves the attachments unchanged.
        if (res.Any())
        {
            var keyValuePair = res.First();
            var url = await UploadImageAsync(keyValuePair.Value, keyValuePair.Key);
            if (string.IsNullOrWhiteSpace(url))
            {
                return;
            }
            request.AppendixFile.Add(new
                CreateAgentBusinessLicenseAppendixFileRequest(types, url));
        }
    }

    private async Task<string?> UploadImageAsync(string fileBase64, string name)
    {
        try
        {
            // Asks the component to re-render before the upload request is sent.
            await InvokeAsync(StateHasChanged);
            var url =
                $"{AppSettings.BaseApiUrl}/api/Agent/Oss/UploadByBase64?filePath={HttpUtility.UrlEncode("images/agent/Business/")}&fileName={name}";
            var response =
                await (url.WithOAuthBearerToken(await GetTokenAsync())).PostJsonAsync(fileBase64);
            // On status 200 the raw response body is used as the uploaded file's URL.
            if (response.StatusCode == 200)
            {
                var data = await response.ResponseMessage.Content.ReadAsStringAsync();
                return data;
            }

            // Other statuses show the response body as a warning. Both this path and exceptions
            // end with an empty string, which callers treat as a failed upload.
            var error = await response.GetStringAsync();
            await PopupService.EnqueueSnackbarAsync(error, AlertTypes.Warning);
        }
        catch (Exception e)
        {
            await PopupService.EnqueueSnackbarAsync(e.Message, AlertTypes.Warning);
        }

        return string.Empty;
    }
}
