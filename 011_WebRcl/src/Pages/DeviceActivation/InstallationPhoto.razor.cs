/*
 * Builds a device-activation page that shows a reference picture of the device and collects
 * installation photos before submitting them to an install sheet. On initialisation it loads the
 * stored token and picks the reference image. Photos gather in a name-keyed dictionary: camera
 * shots are uploaded first and stored as the returned URL, while picked photos are stored as
 * inline base64 data URIs. Submitting posts all stored values together with the device number and
 * install sheet id, and navigates away only on success.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto.AfterSales.Request;
using TortaBex.Application.Dto.Products.Response;
using Microsoft.AspNetCore.Components;
using Newtonsoft.Json;
using System.Web;
using Web.Rcl.Base;
using Web.Rcl.Extension;
using Web.Rcl.Service;

namespace Web.Rcl.Pages.DeviceActivation
{
    public partial class InstallationPhoto : BusinessAgentComponentBase
    {
        [Inject] private ICapturePhotoService _capturePhotoService { get; set; }

        [Inject] private ILocalStorgeService _localStorgeService { get; set; }

        string? token { get; set; }

        [Parameter]
        public string? DeviceNo { get; set; }

        [Parameter] public bool? NonIot { get; set; }

        [Parameter]
        public Guid? InstallSheetId { get; set; }

        private string? _imageUrl { get; set; }

        /// <summary>
        /// Maps a photo name to either an uploaded file URL or a "data:image/jpg;base64," string,
        /// depending on whether it came from the camera or the picker; its values form the
        /// submitted image list.
        /// </summary>
        private Dictionary<string, string> _PhotoDictionary { get; set; } = new();

        bool ProgressDisplay { get; set; } = false;

        string? ProgressTitle { get; set; }

        protected override async Task OnInitializedAsync()
        {
            token = await _localStorgeService.GetToken();
            // True shows the fixed non-IoT picture; false, or none (the route from LinkDevice), looks
            // the product up by device number.
            if (NonIot != true)
            {
                var rest = await GetProductByDeviceSerialNoAsync(DeviceNo);
                _imageUrl = rest.ImgUrl;
            }
            else
            {
                _imageUrl = AppSettings.MaterialNoCdn + "/Business/MaterialNo/Not_IoT/Not_IoT.jpg";
            }
        }

        private void RemoveItem(string key)
        {
            _PhotoDictionary.Remove(key);
        }

        /// <summary>
        /// Uses only the first captured photo, and keeps it only if the upload returned a non-empty
        /// URL, so a failed upload leaves the dictionary unchanged.
        /// </summary>
        private async Task TakePhoto()
        {
            var photos = await _capturePhotoService.TakePhotoAsync();
            if (photos.Any())
            {
                var photo = photos.First();
                var url = await UploadImageAsync(photo.Value, photo.Key);
                // Keys are photo names; a photo of a name already present replaces it.
                if (!string.IsNullOrEmpty(url))
                    _PhotoDictionary[photo.Key] = url;
            }
        }


        /// <summary>
        /// Overwrites DeviceNo on the request with the page parameter. Because of
        /// AllowAnyHttpStatus, error statuses come back as false rather than as an exception; only
        /// exactly 200 counts as success.
        /// </summary>
        private async Task<bool> UpdateImagesAsync(UpdateInstallSheetImagesRequest request)
        {
            request.DeviceNo = DeviceNo;

            var url = AppSettings.BaseApiUrl + "/api/v1/Agent/InstallSheet/UpdateImages";

            var token = await GetTokenAsync();

            var res = await url.WithOAuthBearerToken(token).AllowAnyHttpStatus().PostJsonAsync(request);

            return res.StatusCode == 200;
        }

        /// <summary>
        /// Unlike TakePhoto, this stores every picked photo without uploading, keeping the raw
        /// base64 under a data URI prefix.
        /// </summary>
        private async Task PickPhotoAsync()
        {
            var photos = await _capturePhotoService.PickPhotoAsync();
            foreach (var photo in photos)
            {
                _PhotoDictionary[photo.Key] = "data:image/jpg;base64," + photo.Value;
            }
        }

        /// <summary>
        /// Returns the response body as the file URL, or an empty string for any failure, which
        /// callers treat as "do not store".
        /// </summary>
        private async Task<string> UploadImageAsync(string fileBase64, string name)
        {
            try
            {
                await InvokeAsync(() => StateHasChanged());
                var url =
                    $"{AppSettings.BaseApiUrl}/api/Agent/Oss/UploadByBase64?filePath={HttpUtility.UrlEncode("images/agent/Business/")}&fileName={name}";

                var token = await GetTokenAsync();
                // Without AllowAnyHttpStatus, Flurl throws on non-success statuses, so those land
                // in the catch and return empty silently; the snackbar branch only sees other
                // success codes.
                var result = await url.WithOAuthBearerToken(token).PostJsonAsync(fileBase64);
                if (result.StatusCode == 200)
                {
                    return await result.ResponseMessage.Content.ReadAsStringAsync();
                }
                else
                {
                    await PopupService.EnqueueSnackbarAsync(await result.GetStringAsync(), AlertTypes.Error);
                }

                return string.Empty;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// InstallSheetId must be set before submitting, since .Value is read unconditionally. A
        /// failed update neither navigates nor shows a message.
        /// </summary>
        private async Task SubmitAsync()
        {
            var photos = _PhotoDictionary.Values.ToList();
            if (!photos.Any())
                await PopupService.EnqueueSnackbarAsync("请至少拍一张照片！", AlertTypes.Error);
            else
            {
                var isSuccess = await UpdateImagesAsync(new UpdateInstallSheetImagesRequest()
                {
                    InstallSheetId = InstallSheetId.Value,
                    ImageUrl = photos,
                    DeviceNo = this.DeviceNo
                });

                if (isSuccess)
                {
                    Navigation.MauiNavigateTo("/SunCode");
                }
            }
        }

        /// <summary>
        /// On a non-200 reply the error body is shown and an empty view model is returned, so the
        /// caller reads a null ImgUrl instead of failing.
        /// </summary>
        private async Task<ProductInfoListViewModel?> GetProductByDeviceSerialNoAsync(string? deviceSerialNo)
        {
            var url =
                $"{AppSettings.IoTApiUrl}/api/device/GetLSDIOTDeviceByNoAsync?deviceSerialNo={deviceSerialNo}";

            var response = await url.AllowAnyHttpStatus().GetAsync();
            if (response.StatusCode != 200)
            {
                await InvokeAsync(async () =>
                {
                    await PopupService.EnqueueSnackbarAsync(await response.GetStringAsync(), AlertTypes.Error);
                });
                return new ProductInfoListViewModel();
            }

            var result = await response.GetStringAsync();
            return JsonConvert.DeserializeObject<ProductInfoListViewModel>(result);
        }
    }
}
