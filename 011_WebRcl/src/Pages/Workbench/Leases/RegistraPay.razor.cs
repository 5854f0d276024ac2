/*
 * Records a payment against one plan of a lease. On init it loads the lease details and selects
 * the plan whose Id matches the PlanId route value. The user enters an amount and attaches a
 * photo, picked or captured, which is uploaded as base64; the URL the server returns is stored in
 * the photo dictionary. Submit copies the first stored URL, the amount and both ids into the
 * request, checks them, posts RegisterPay and navigates back only when the reply is empty.
 */
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Lease.Response;
using BlazorComponent;
using System.Linq.Expressions;
using BlazorComponent.I18n;
using Masa.Blazor;
using Masa.Blazor.Presets;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.JSInterop;
using OneOf;
using System.Linq;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Microsoft.Extensions.Primitives;
using Web.Rcl.Base;
using Web.Rcl.Extension;
using Web.Rcl.Service;
using TortaBex.Application.Dto.Lease.Request;
using TortaBex.Application.Enums;

namespace Web.Rcl.Pages.Workbench.Leases;

[Route("/lease/registraPay/{id}/{planId}")]
[Route("/lease/registraPay/{id}/{planId}/{backDetails}")]
public partial class RegistraPay : BusinessAgentComponentBase
{
    /// <summary>
    /// Keys are the photo keys from the picker or camera, and values are the uploaded URLs. A value
    /// is an empty string when its upload failed.
    /// </summary>
    private Dictionary<string, string> _photoDictionary { get; set; } = new();
    private LeasePayPlanRegisterPayRequest _payPlansModel { get; set; } = new();
    //计划
    private LeasePayPlanResponse _thisPlanModal { get; set; } = new();
    //租赁
    private LeaseDetailsResponse _fromModel { get; set; } = new();

    [Inject] private ICapturePhotoService _capturePhotoService { get; set; } = default!;
    [Inject] private IPhotoPickerService _photoPickerService { get; set; } = default!;

    /// <summary>
    /// Submit parses this with Guid.Parse, so a value that is not a GUID throws FormatException
    /// there.
    /// </summary>
    [Parameter] public string Id { get; set; }

    [Parameter] public string PlanId { get; set; }
    /// <summary>
    /// When this segment is absent, GoBackReferrer goes to the lease details page instead of the
    /// referrer.
    /// </summary>
    [Parameter] public string BackDetails { get; set; }

    protected override async Task OnInitializedAsync()
    {
        await GetDetail();
    }

    /// <summary>
    /// Bound amount input. Submit turns null into 0, which the amount check then rejects.
    /// </summary>
    decimal? payAmount;

    async Task OpenPlanCommit()
    {
        // Reads _payPlansModel as it stands; unlike Submit, it copies no amount, ids or attachment
        // into it first.
        if (_payPlansModel.PayAmount <= 0)
        {
            await PopupService.EnqueueSnackbarAsync("请输入正确金额", AlertTypes.Error);
            return;
        }

        // An amount equal to the plan Amount passes, but one above it fails; for example, a 1000
        // plan rejects 1200.
        if (_thisPlanModal.Amount < _payPlansModel.PayAmount)
        {
            await PopupService.EnqueueSnackbarAsync("请输入正确金额", AlertTypes.Error);
            return;
        }

        var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Lease/RegisterPay";

        var str = await url.WithOAuthBearerToken(await GetTokenAsync()).PostJsonAsync(_payPlansModel).ReceiveString();

        // An empty body means success; any non-blank text is shown as the error message.
        if (!string.IsNullOrWhiteSpace(str))
        {
            await PopupService.EnqueueSnackbarAsync(str ?? "", AlertTypes.Error);
            return;
        }

        // Updates the loaded plan in place so the page reflects the payment without reloading,
        // then clears the request for the next entry.
        _thisPlanModal.PayAmount += _payPlansModel.PayAmount;

        _thisPlanModal.PayDate = _payPlansModel.PayDate;

        _payPlansModel = new();
    }

    async Task GetDetail()
    {
        var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Lease/GetDetails?leaseId={Id}";

        var response = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<LeaseDetailsResponse>();
        _fromModel = response ?? new LeaseDetailsResponse();

        // Find returns the first plan with an equal Id, or null if none matches.
        _thisPlanModal = _fromModel.PayPlans.Find(plan => plan.Id == Guid.Parse(PlanId));
    }

    async Task Submit()
    {
        // With no photos, FirstOrDefault yields a default pair whose Value is null, which the
        // attachment check below rejects.
        _payPlansModel.AppendixUrl = _photoDictionary.FirstOrDefault().Value;
        _payPlansModel.PayAmount = payAmount ?? 0;
        _payPlansModel.LeaseId = Guid.Parse(Id);

        _payPlansModel.LeasePayPlanId = Guid.Parse(PlanId);

        if (_payPlansModel.PayAmount <= 0)
        {
            await PopupService.EnqueueSnackbarAsync("请输入正确金额", AlertTypes.Error);
            return;
        }

        if (_thisPlanModal.Amount < _payPlansModel.PayAmount)
        {
            await PopupService.EnqueueSnackbarAsync("请输入正确金额", AlertTypes.Error);
            return;
        }

        // This also catches a failed upload, whose stored URL is an empty string.
        if (string.IsNullOrWhiteSpace(_payPlansModel.AppendixUrl))
        {
            await PopupService.EnqueueSnackbarAsync("请选择附件", AlertTypes.Error);
            return;
        }

        var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Lease/RegisterPay";

        var str = await url.WithOAuthBearerToken(await GetTokenAsync()).PostJsonAsync(_payPlansModel).ReceiveString();

        if (!string.IsNullOrWhiteSpace(str))
        {
            await PopupService.EnqueueSnackbarAsync(str ?? "", AlertTypes.Error);
            return;
        }

        // Reached only after the server returned an empty body.
        await GoBack();
    }

    public override async Task GoBackReferrer()
    {
        if (string.IsNullOrWhiteSpace(BackDetails))
        {
            Navigation?.MauiNavigateTo($"/lease/details/{Id}/2?tabs=2");
        }
        else
        {
            base.GoBackReferrer();
        }
    }

    #region 图片上传

    private void RemoveItem(string key)
    {
        _photoDictionary.Remove(key);
    }

    private async Task GetImageStreamAsync()
    {
        // Uploads each returned photo in turn, one request per photo.
        var photos = await _photoPickerService.GetImageStreamAsync(false);

        foreach (var photo in photos)
        {
            var fileUrl = await UploadImageAsync(photo.Value, photo.Key);

            // A photo with the same key replaces the one already held.
            _photoDictionary[photo.Key] = fileUrl;
        }
    }

    private async Task PickPhotoAsync()
    {
        // The camera path allows only one attachment; the picker path above has no such check.
        if (_photoDictionary != null && _photoDictionary.Any())
        {
            await PopupService.EnqueueSnackbarAsync("不支持多张图片上传！", AlertTypes.Error);

            return;
        }

        var photos = await _capturePhotoService.TakePhotoAsync();

        if (photos.Any())
        {
            // Only the first captured photo is uploaded.
            var photo = photos.First();

            var fileUrl = await UploadImageAsync(photo.Value, photo.Key);

            _photoDictionary[photo.Key] = fileUrl;
        }
    }

    private async Task<string> UploadImageAsync(string fileBase64, string name)
    {
        try
        {
            // Re-renders the component before the network call starts.
            await InvokeAsync(StateHasChanged);

            var url =
                $"{AppSettings.BaseApiUrl}/api/Agent/Oss/UploadByBase64?filePath={HttpUtility.UrlEncode(UPLOAD_FILE_PATH)}&fileName={name}";

            var result = await url.WithOAuthBearerToken(await GetTokenAsync()).PostJsonAsync(fileBase64);

            // On 200 the response body is the stored file URL. Other statuses show the body as an
            // error, and exceptions are swallowed; both return an empty string.
            if (result.StatusCode == 200)
            {
                return await result.ResponseMessage.Content.ReadAsStringAsync();
            }
            else
            {
                await PopupService.EnqueueSnackbarAsync(await result.GetStringAsync(), AlertTypes.Error);
            }

            return "";
        }
        catch (Exception e)
        {
            return "";
        }
    }

    private const string UPLOAD_FILE_PATH = "/images/agent/RegisterToPay";

    #endregion

    /// <summary>
    /// 预览
    /// </summary>
    private string? _previewImageUrl { get; set; }

    private bool _showPreview { get; set; }

    /// <summary>
    /// Sets the URL and the flag together, which the preview display reads.
    /// </summary>
    private void ShowPreview(string url)
    {
        _previewImageUrl = url;
        _showPreview = true;
    }
}
