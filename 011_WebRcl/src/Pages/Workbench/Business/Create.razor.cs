/*
 * Lets an agent fill in a business-opportunity report for a customer, attach photos and submit it.
 * Photos come from the picker or the camera. Each photo is uploaded as base64 right away, and the
 * returned URL is kept under its file name. On submit, the request is stamped with the logged-in
 * agent's details and the photo URLs, then checked field by field before it is posted. A
 * successful or duplicate report sets the success flag and starts a one-second timer, which counts
 * _seconds down and then navigates back.
 */
using System.Timers;
using System.Web;
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto.Agants.CustomerFiling.Requests;
using TortaBex.Application.Enums.Agent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Newtonsoft.Json;
using Web.Rcl.Base;
using Web.Rcl.Service;

namespace Web.Rcl.Pages.Workbench.Business;

[Route("/Business/Create")]
public partial class Create : BusinessAgentComponentBase
{
    /// <summary>
    /// Set only after the create call counts as done, together with starting the countdown; it is
    /// never reset here.
    /// </summary>
    private bool _isSuccess;

    /// <summary>
    /// Starts as an organization, so a customer name is required unless the type is changed to
    /// personal.
    /// </summary>
    private CreateCustomerFilingRequest _request =
        new() { Type = TortaBex.Application.Enums.Agents.CustomerTypes.Organization };
    /// <summary>
    /// Maps a photo's file name to the URL the upload endpoint returned; an upload that failed is
    /// stored as an empty string.
    /// </summary>
    private Dictionary<string, string> _photoDictionary { get; set; } = new Dictionary<string, string>();

    [Inject] private ICapturePhotoService _capturePhotoService { get; set; } = null!;

    [Inject] private IPhotoPickerService _photoPickerService { get; set; } = null!;

    [CascadingParameter] public Shared.MainLayout MainLayout { get; set; } = null!;

    private string _previewImageUrl { get; set; } = null!;

    private bool _showPreview { get; set; }

    private void ShowPreview(string url)
    {
        _previewImageUrl = url;
        _showPreview = true;
    }

    /// <summary>
    /// Countdown shown after success; starting from 3, the timer ticks 3→2→1→0 and leaves on the
    /// fourth tick.
    /// </summary>
    private int _seconds = 3;
    /// <summary>
    /// Created on first use and reused by later calls to StartTimer.
    /// </summary>
    protected System.Timers.Timer? Timer { get; set; }

    private void RemoveItem(string key)
    {
        _photoDictionary.Remove(key);
    }

    private async Task GetImageStreamAsync()
    {
        // Each result pairs a file name (key) with base64 image data (value); photos are uploaded
        // one at a time in order.
        var result = await _photoPickerService.GetImageStreamAsync2(true);
        foreach (var photo in result)
        {
            var url = await UploadImageAsync(photo.Value, photo.Key);
            // A photo whose file name is already a key replaces the earlier entry.
            _photoDictionary[photo.Key] = url;
        }
    }

    private async Task PickPhotoAsync()
    {
        // Only one photo is allowed, so the camera is refused once any photo is stored.
        if (_photoDictionary != null && _photoDictionary.Any())
        {
            await PopupService.EnqueueSnackbarAsync("目前不支持多张图片上传！", AlertTypes.Error);
            return;
        }

        var result = await _capturePhotoService.TakePhotoAsync();

        if (result.Any())
        {
            var photo = result.First();
            var url = await UploadImageAsync(photo.Value, photo.Key);
            _photoDictionary[photo.Key] = url;

            StateHasChanged();
        }
    }

    private async Task<string> UploadImageAsync(string fileBase64, string name)
    {
        var result = "";
        try
        {
            // Renders once before the upload so the page reflects the pending state.
            await InvokeAsync(StateHasChanged);
            // Only the folder path is URL-encoded; the file name goes into the query as given.
            string url =
                $"{AppSettings.BaseApiUrl}/api/Agent/Oss/UploadByBase64?filePath={HttpUtility.UrlEncode("images/agent/Business/")}&fileName={name}";
            var response = await url.WithOAuthBearerToken(await GetTokenAsync()).PostJsonAsync(fileBase64);
            // The plain response body is taken as the uploaded file's URL; any other status shows
            // the body and yields an empty string.
            if (response.StatusCode == 200)
            {
                result = await response.ResponseMessage.Content.ReadAsStringAsync();
            }
            else
            {
                await PopupService.EnqueueSnackbarAsync(await response.GetStringAsync(), AlertTypes.Error);
                result = string.Empty;
            }
        }
        catch (Exception e)
        {
            await PopupService.EnqueueSnackbarAsync(e.Message, AlertTypes.Error);
            result = string.Empty;
        }

        return result;
    }

    private async Task Commit()
    {
        // The confirm text names the customer by name, falling back to the contact for personal
        // customers that have no name yet.
        var customer = string.IsNullOrEmpty(_request.Name) ? _request.Contact : _request.Name;
        var confirm = await PopupService.ConfirmAsync("商机报备", $"是否创建客户：{customer}的商机报备");
        if (confirm)
        {
            // The request is stamped before validation, so an attempt that fails validation keeps
            // these values for the next one.
            _request.ReporterTime = DateTime.UtcNow;
            _request.Source = SourceTypes.OwnShop;
            _request.State = CustomerFillingStatus.Created;
            _request.Reporter = Account.ThisLoginRole.AgentName;
            _request.ReporterNumber = Account.ThisLoginRole.AgentNo;
            _request.ReporterPhoneNumber = Account.ThisLoginRole.AgentMobile;
            if (_photoDictionary != null && _photoDictionary.Any())
            {
                var values = _photoDictionary.Values.ToList();
                // Stored URLs are sent as one comma-separated string.
                _request.Url = string.Join(",", values);
            }

            if (string.IsNullOrWhiteSpace(_request.Contact))
            {
                await PopupService.EnqueueSnackbarAsync("请输入客户联系人！", AlertTypes.Error);
                return;
            }

            // For personal customers the contact becomes the name, so the next check can only fail
            // for organizations.
            _request.Name = _request.Type == TortaBex.Application.Enums.Agents.CustomerTypes.Personal ? _request.Contact : _request.Name;

            if (string.IsNullOrWhiteSpace(_request.Name))
            {
                await PopupService.EnqueueSnackbarAsync("请输入客户名称！", AlertTypes.Error);
                return;
            }

            if (string.IsNullOrWhiteSpace(_request.ContactNumber))
            {
                await PopupService.EnqueueSnackbarAsync("请输入客户联系电话！", AlertTypes.Error);
                return;
            }

            // Only the length is checked: any 11 characters pass.
            if (_request.ContactNumber.Length != 11)
            {
                await PopupService.EnqueueSnackbarAsync("请输入正确的11位手机号码！", AlertTypes.Error);
                return;
            }

            if (string.IsNullOrWhiteSpace(_request.Remark))
            {
                await PopupService.EnqueueSnackbarAsync("请输入商机说明！", AlertTypes.Error);
                return;
            }

            try
            {
                var url = AppSettings.BaseApiUrl + "/api/v1/Agent/CustomerFiling/Create";
                var token = await GetTokenAsync();
                var response = url.WithOAuthBearerToken(token).PostJsonAsync(_request);
                var res = await response.ReceiveString();
                // The create endpoint returns an empty body on success; any text is treated as an
                // error message.
                if (string.IsNullOrWhiteSpace(res))
                {
                    _seconds = 3;
                    _isSuccess = true;
                    StartTimer();
                }
                else
                {
                    await PopupService.EnqueueSnackbarAsync(res ?? "", AlertTypes.Error);
                    // A reply saying a report already exists is shown but still ends like a
                    // success, with the countdown.
                    if (res != null && res.Contains("当前客户已存在报备信息"))
                    {
                        _seconds = 3;
                        _isSuccess = true;
                        StartTimer();
                    }
                }
            }
            catch (Exception e)
            {
                await PopupService.EnqueueSnackbarAsync($"商机报备异常，{e.Message}！", AlertTypes.Error);
            }
        }
    }

    private void StartTimer()
    {
        if (Timer == null)
        {
            Timer = new System.Timers.Timer
            {
                Interval = 1000
            };
            Timer.Elapsed += TimerElapsed;
        }

        Timer.Start();
    }

    /// <summary>
    /// Timer ticks arrive on a thread-pool thread, so the work is run through InvokeAsync on the
    /// component's dispatcher before any state changes or re-render.
    /// </summary>
    private async void TimerElapsed(object? sender, ElapsedEventArgs e)
    {
        await InvokeAsync(() =>
        {
            if (_seconds == 0)
            {
                Timer?.Stop();
                GoBack();
            }
            else
            {
                _seconds--;
            }

            StateHasChanged();
        });
    }
}
