/*
 * Runs a Blazor page that activates the filter cartridges of one device over Bluetooth, either
 * during installation (non-empty InstallSheetId) or as a replacement (empty InstallSheetId). On
 * first render the page loads each filter's activation state from the server and colours five
 * level cards. Tapping a card finds the device (ScanForDeviceAsync) and opens the QR scanner. The
 * scanned or manually typed code is then validated and bound on the server, after which the page
 * sends server-encrypted lock, filter-code and max-life commands over Bluetooth. Each command is
 * confirmed by matching device notifications, collected in _allDeviceResponse, against the
 * expected reply stored in _allSucceedResponse. SubmitAsync or NextStepAsync then unlocks the
 * device and navigates on; level flags and local-storage success markers tie these steps together.
 */
using BlazorComponent;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Dto.Filter.Request;
using TortaBex.Application.Enums.Devices;
using Masa.Blazor;
using Masa.Blazor.Maui.Plugin.Bluetooth;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Linq.Expressions;
using Web.Rcl.Base;
using Web.Rcl.Basel;
using Web.Rcl.Pages.Workbench.Customer.Response;
using Web.Rcl.Pages.Workbench.Device.Reponse;
using Web.Rcl.Service;
using Web.Rcl.Tools;
using System.Security.Cryptography;
using Masa.Blazor.Maui.Plugin.QrCode.A12.MasaBarcodeReader2;
using System.Runtime.ExceptionServices;
using Flurl.Http;
using Masa.Blazor.Maui;
using Microsoft.Maui.Controls;
using Web.Rcl.Extension;

namespace MauiAppAgent.Pages.Device;

/// <summary>
/// DeviceNo is also the Bluetooth name searched for and part of local-storage keys. An
/// InstallSheetId equal to Guid.Empty puts the page into replacement mode: the title becomes "更换滤芯"
/// and the install-only checks are skipped.
/// </summary>
[Route("/FilterActivate/{DeviceNo}/{InstallSheetId:guid}")]
public class FilterActivate : BusinessAgentComponentBase
{
    /// <summary>
    /// Inline CSS shared by BuildFilterCard and the two floating buttons in BuildRenderTree.
    /// </summary>
    private const string FilterButtonStyle =
        "position: absolute; bottom: 0; font-family: 'PingFang SC'; font-style: normal; font-weight: 500; line-height: 21px; border-bottom-left-radius: 12px; border-bottom-right-radius: 12px; -webkit-border-bottom-left-radius: 12px; -webkit-border-bottom-right-radius: 12px;";

    private const string FilterNameStyle =
        "font-family: 'PingFang SC'; font-style: normal; font-weight: 500; font-size: 15px; line-height: 21px; text-align: center; color: #1F2024";

    private const string FabButtonTextStyle =
        "font-family: 'PingFang SC'; font-style: normal; font-weight: 400; font-size: 16px; line-height: 140%; text-align: center;";

    /// <summary>
    /// Expected device reply for each command, keyed by the names GetCmdResultAsync is called with.
    /// GenerateEncryptCmdFor4GDeviceAsync overwrites an entry each time it fetches a command, so
    /// the fetch must happen before the matching poll. The key set is fixed here, and the indexer
    /// in GetCmdResultAsync throws for any other key.
    /// </summary>
    private readonly Dictionary<string, string> _allSucceedResponse = new()
    {
        { "Unlock", string.Empty },
        { "Lock", string.Empty },
        { "ROFilter", string.Empty },
        { "PCBFilter", string.Empty },
        { "CTOFilter", string.Empty },
        { "FourFilter", string.Empty },
        { "FiveFilter", string.Empty },
        { "ROFilterMaxLife", string.Empty },
        { "PCBFilterMaxLife", string.Empty },
        { "CTOFilterMaxLife", string.Empty },
        { "FourFilterMaxLife", string.Empty },
        { "FiveFilterMaxLife", string.Empty },

    };

    /// <summary>
    /// Show name of the level being scanned, set in TackQrCode and used as the image file name in
    /// GetActivationProcessImg.
    /// </summary>
    private string _currentFilterName = string.Empty;
    private string _title;
    /// <summary>
    /// Toolbar title. Code compares it with "更换滤芯" to decide the isReplace argument of
    /// SetLevelInfo, so changing either string changes label behaviour.
    /// </summary>
    private string title = "激活";

    /// <summary>
    /// Device notifications as space-separated lowercase hex text, appended by
    /// client_MqttMsgPublishReceived on the Bluetooth callback and polled by GetCmdResultAsync.
    /// SendDataAsync replaces the list before each send so replies to earlier commands cannot
    /// confirm a new one.
    /// </summary>
    private List<string> _allDeviceResponse = new();
    /// <summary>
    /// Receives a filter code only after its max-life command is confirmed in
    /// BindFilterWithBluetoothDeviceAsync.
    /// </summary>
    private List<string> _filterCodeList = new();

    /// <summary>
    /// Filter number typed into the manual-entry popup, two-way bound to its text field and cleared
    /// each time the popup opens.
    /// </summary>
    private string _filterNo = string.Empty;
    /// <summary>
    /// First device found by the scan. Once set, ScanForDeviceAsync skips scanning and only
    /// rechecks permission.
    /// </summary>
    private BluetoothDevice _bluetoothDevice;
    /// <summary>
    /// Product entry whose BlueNamePrefix equals the first three characters of DeviceNo; its
    /// MaterialNo is part of the guide image URL.
    /// </summary>
    public Web.Rcl.Basel.ProductConfig productConfig { get; set; } = new();

    private bool _submitLoading = false;
    private bool _showNextStepLoading = false;
    /// <summary>
    /// Shows the activation overlay while a filter is being bound and the device commands are
    /// running.
    /// </summary>
    private bool ShowBlueActiveImg = false;
    /// <summary>
    /// Shows the success banner, whose text is AlertMsg.
    /// </summary>
    private bool ShowAlert = false;
    /// <summary>
    /// Opens the DefaultPopupConfirm used for manual filter-number entry.
    /// </summary>
    private bool _popupConfirm = false;
    /// <summary>
    /// Set when every required filter is already Activated in install mode; it enables "下一步" and
    /// disables "开始激活".
    /// </summary>
    private bool _showNextStep = false;

    /// <summary>
    /// Level 1 to 5 chosen in TackQrCode and sent to the check and bind APIs, so it must be set
    /// before the scanner returns.
    /// </summary>
    private int _currentFilterLevel;

    /// <summary>
    /// Shows the Bluetooth scanning overlay while ScanForDeviceAsync searches.
    /// </summary>
    private bool _showProgressCircular = false;
    /// <summary>
    /// Set true at start in install mode. ChecksubmitDisabled clears it once all required levels
    /// are done.
    /// </summary>
    private bool _submitDisabled = false;

    /// <summary>
    /// Visibility of the manual activation dialog, closed by its cancel button and by
    /// CommitActivateFilter.
    /// </summary>
    private bool _dialog = false;

    /// <summary>
    /// Guide image URL for the current filter, emptied when the image cannot be fetched within two
    /// seconds.
    /// </summary>
    private string _activationProcessImg = string.Empty;

    /// <summary>
    /// Per-level "done" flags. RefreshFilterStatus sets them from server states, and a successful
    /// bind in this session sets the bound level.
    /// </summary>
    private bool _level1 = false;
    private bool _level2 = false;
    private bool _level3 = false;
    private bool _level4 = false;
    private bool _level5 = false;

    /// <summary>
    /// Button colours per level: "#37A7FF" for replace, "#0FA958" for recognised and "#C8C9CD" for
    /// not yet scanned, as assigned by SetLevelInfo.
    /// </summary>
    private string _level1Color;
    private string _level2Color;
    private string _level3Color;
    private string _level4Color;
    private string _level5Color;


    /// <summary>
    /// Button captions per level, set alongside the colours by SetLevelInfo and SetLevelInfo2.
    /// </summary>
    private string _level1Title;
    private string _level2Title;
    private string _level3Title;
    private string _level4Title;
    private string _level5Title;

    /// <summary>
    /// Level most recently bound, passed to SetLevelInfo2.
    /// </summary>
    private int _currentlevel = 0;

    /// <summary>
    /// Auto-reset handle that blocks the parameterless ShowPopupConfirm until PopupConfirm calls
    /// Set. Each Set releases one wait; a Set with no waiter stays signalled and releases the next
    /// WaitOne at once.
    /// </summary>
    private readonly EventWaitHandle _eventWaitHandle = new(false, EventResetMode.AutoReset);

    private string AlertMsg = string.Empty;

    /// <summary>
    /// Needs at least three characters, because OnInitializedAsync takes Substring(0, 3) of it.
    /// </summary>
    [Parameter] public string DeviceNo { get; set; } = null!;

    [Parameter] public Guid InstallSheetId { get; set; } = Guid.Empty;

    /// <summary>
    /// Supplies UpdateOverlay, which OnAfterRenderAsync turns on and off around the first load.
    /// </summary>
    [CascadingParameter] public Web.Rcl.Shared.MainLayout MainLayout { get; set; } = null!;

    /// <summary>
    /// Opens the QR scanner and reports the result through
    /// BarcodeReaderMauiComponent_OnBarcodeDetected.
    /// </summary>
    [Inject] private IBarcodeScannerService BarcodeScannerService { get; set; } = null!;

    /// <summary>
    /// 滤芯寿命响应
    /// </summary>
    private BusinessFilterLifeResponse FilterLifeResponse { get; set; } = null!;

    /// <summary>
    /// 检验滤芯是否合法
    /// </summary>
    /// <returns></returns>
    private async Task<bool> CheckFilterAsync(string filterCode)
    {
        // AllowAnyHttpStatus stops Flurl from throwing on error codes so the body can be read. Any
        // status other than 200 shows the response body as an error popup and returns false. The
        // fallback text applies only when the body is null.
        var resultMsg = await (AppSettings.IoTFilterApiUrl + "/api/filter/CheckFilterAsync")
            .AllowAnyHttpStatus().PostJsonAsync(new { FilterLevel = _currentFilterLevel, FilterCode = filterCode, IotSerialNo = DeviceNo });
        if (resultMsg.StatusCode != 200)
        {
            var result = await resultMsg.GetStringAsync();
            await ShowPopupConfirm(result ?? "请拨打400-000-0000或联系客服解决(code:1000)");
            return false;
        }

        return true;
    }

    /// <summary>
    /// Computes caption and colour for all five level cards. With isInitialize set (replacement
    /// mode on first render), a level whose state is not WaitActivate shows "更换" in blue. Otherwise
    /// a level shows its result when its flag is true and either the state is Activated or
    /// isInitialize is false. The result is "更换" in blue when isReplace, else the state description
    /// with "软件激活" replaced by "识别成功" in green; other cases show "点击扫码" in grey. Example:
    /// isInitialize false, isReplace false, _level2 true and RO state Activating gives the
    /// Activating description in green.
    /// </summary>
    private void SetLevelInfo(bool isInitialize, bool isReplace)
    {
        if (isInitialize && FilterLifeResponse != null && FilterLifeResponse.PCBActivationState != FilterActivationStates.WaitActivate)
        {
            _level1Title = "更换";
            _level1Color = "#37A7FF";
        }
        else
        {
            _level1Title = _level1 && (FilterLifeResponse?.PCBActivationState == FilterActivationStates.Activated || !isInitialize)
                ? (isReplace ? "更换" : FilterLifeResponse?.PCBActivationState.GetDescription().Description.Replace("软件激活", "识别成功"))
                : "点击扫码";

            _level1Color = _level1 && (FilterLifeResponse?.PCBActivationState == FilterActivationStates.Activated || !isInitialize)
                ? isReplace
                    ? "#37A7FF" : "#0FA958" : "#C8C9CD";
        }

        if (isInitialize && FilterLifeResponse != null && FilterLifeResponse.ROActivationState != FilterActivationStates.WaitActivate)
        {
            _level2Title = "更换";
            _level2Color = "#37A7FF";
        }
        else
        {
            _level2Title = _level2 && (FilterLifeResponse?.ROActivationState == FilterActivationStates.Activated || !isInitialize)
                ? (isReplace ? "更换" : FilterLifeResponse?.ROActivationState.GetDescription().Description.Replace("软件激活", "识别成功"))
                : "点击扫码";

            _level2Color = _level2 && (FilterLifeResponse?.ROActivationState == FilterActivationStates.Activated || !isInitialize)
                ? isReplace
                    ? "#37A7FF" : "#0FA958" : "#C8C9CD";
        }

        if (isInitialize && FilterLifeResponse != null && FilterLifeResponse.CTOActivationState != FilterActivationStates.WaitActivate)
        {
            _level3Title = "更换";
            _level3Color = "#37A7FF";
        }
        else
        {
            _level3Title = _level3 && (FilterLifeResponse?.CTOActivationState == FilterActivationStates.Activated || !isInitialize)
                ? (isReplace ? "更换" : FilterLifeResponse?.CTOActivationState.GetDescription().Description.Replace("软件激活", "识别成功"))
                : "点击扫码";

            _level3Color = _level3 && (FilterLifeResponse?.CTOActivationState == FilterActivationStates.Activated || !isInitialize)
                ? isReplace
                    ? "#37A7FF" : "#0FA958" : "#C8C9CD";
        }

        if (isInitialize && FilterLifeResponse != null && FilterLifeResponse.FourActivationState != FilterActivationStates.WaitActivate)
        {
            _level4Title = "更换";
            _level4Color = "#37A7FF";
        }
        else
        {
            _level4Title = _level4 && (FilterLifeResponse?.FourActivationState == FilterActivationStates.Activated || !isInitialize)
                ? (isReplace ? "更换" : FilterLifeResponse?.FourActivationState.GetDescription().Description.Replace("软件激活", "识别成功"))
                : "点击扫码";

            _level4Color = _level4 && (FilterLifeResponse?.FourActivationState == FilterActivationStates.Activated || !isInitialize)
                ? isReplace
                    ? "#37A7FF" : "#0FA958" : "#C8C9CD";
        }

        if (isInitialize && FilterLifeResponse != null && FilterLifeResponse.FiveActivationState != FilterActivationStates.WaitActivate)
        {
            _level5Title = "更换";
            _level5Color = "#37A7FF";
            // This early return only skips the default branch below, because level 5 is the last
            // block.
            return;
        }

        _level5Title = _level5 && (FilterLifeResponse?.FiveActivationState == FilterActivationStates.Activated || !isInitialize)
            ? (isReplace ? "更换" : FilterLifeResponse?.FiveActivationState.GetDescription().Description.Replace("软件激活", "识别成功"))
            : "点击扫码";

        _level5Color = _level5 && (FilterLifeResponse?.FiveActivationState == FilterActivationStates.Activated || !isInitialize)
            ? isReplace
                ? "#37A7FF" : "#0FA958" : "#C8C9CD";
    }

    /// <summary>
    /// Refreshes only the card of the level just bound. It turns green with "识别成功" only while the
    /// server still reports that level as Activating; levels outside 1 to 5 change nothing.
    /// </summary>
    private void SetLevelInfo2(int currentlevel)
    {
        switch (currentlevel)
        {
            case 1:
                if (FilterLifeResponse?.PCBActivationState == FilterActivationStates.Activating)
                {
                    _level1Title = "识别成功";
                    _level1Color = "#0FA958";
                }

                break;
            case 2:
                if (FilterLifeResponse?.ROActivationState == FilterActivationStates.Activating)
                {
                    _level2Title = "识别成功";
                    _level2Color = "#0FA958";
                }

                break;
            case 3:
                if (FilterLifeResponse?.CTOActivationState == FilterActivationStates.Activating)
                {
                    _level3Title = "识别成功";
                    _level3Color = "#0FA958";
                }

                break;
            case 4:
                if (FilterLifeResponse?.FourActivationState == FilterActivationStates.Activating)
                {
                    _level4Title = "识别成功";
                    _level4Color = "#0FA958";
                }

                break;
            case 5:
                if (FilterLifeResponse?.FiveActivationState == FilterActivationStates.Activating)
                {
                    _level5Title = "识别成功";
                    _level5Color = "#0FA958";
                }

                break;
        }
    }


    /// <summary>
    /// Save handler of the manual dialog. After confirmation it closes the dialog, recomputes
    /// labels, shows a banner and navigates to the device link page once every required level flag
    /// is true. Because FourShowName is tested before FiveShowName, a response naming both needs
    /// only four levels here.
    /// </summary>
    private async Task CommitActivateFilter()
    {
        if (await PopupService.ConfirmAsync("滤芯激活", "是否激活此滤芯"))
        {

            _dialog = false;

            SetLevelInfo(false, title == "更换滤芯");

            await ShowAlertAsync("滤芯激活成功！");

            StateHasChanged();



            if (!string.IsNullOrWhiteSpace(FilterLifeResponse.FourShowName))
            {
                if (_level1 && _level2 && _level3 && _level4)
                {
                    Navigation?.MauiNavigateTo($"/LinkDevice/{DeviceNo}");
                }

                return;
            }

            if (!string.IsNullOrWhiteSpace(FilterLifeResponse.FiveShowName))
            {
                if (_level1 && _level2 && _level3 && _level4 && _level5)
                {
                    Navigation?.MauiNavigateTo($"/LinkDevice/{DeviceNo}");
                }

                return;
            }


            // Without a fourth or fifth filter name, three levels are required.
            if (_level1 && _level2 && _level3)
            {

                Navigation?.MauiNavigateTo($"/LinkDevice/{DeviceNo}");
            }
        }
    }

    #region 扫码

    /// <summary>
    /// 扫一扫
    /// </summary>
    /// <returns></returns>
    private async Task TackQrCode(int filterLevel)
    {
        // The device must be reachable before the scanner opens, so a missing permission, a
        // disabled adapter or an absent device stops here without recording a level. A level
        // outside 1 to 5 keeps the previous filter name.
        if (await ScanForDeviceAsync())
        {

            _currentFilterLevel = filterLevel;

            switch (filterLevel)
            {
                case 1:
                    _currentFilterName = FilterLifeResponse.PCBShowName;
                    break;
                case 2:
                    _currentFilterName = FilterLifeResponse.ROShowName;
                    break;
                case 3:
                    _currentFilterName = FilterLifeResponse.CTOShowName;
                    break;
                case 4:
                    _currentFilterName = FilterLifeResponse.FourShowName;
                    break;
                case 5:
                    _currentFilterName = FilterLifeResponse.FiveShowName;
                    break;
            }

            // The scan result comes back through the callback, not through this await.
            await BarcodeScannerService.TackQrCode2<BarcodeDetected>(BarcodeReaderMauiComponent_OnBarcodeDetected);
        }
    }

    /// <summary>
    /// Returns true when Bluetooth permission is granted and a device is known. Otherwise it shows
    /// a snackbar and returns false. The scan runs only while _bluetoothDevice is null.
    /// </summary>
    private async Task<bool> ScanForDeviceAsync()
    {
        #region 判断手机蓝牙是否打开

        var status = await MasaMauiBluetoothService.CheckAndRequestBluetoothPermission();

        if (status != Microsoft.Maui.ApplicationModel.PermissionStatus.Granted)
        {
            await PopupService.EnqueueSnackbarAsync("请开启蓝牙后重试", AlertTypes.Error);
            return false;
        }

        #endregion

        #region 搜索蓝牙

        if (_bluetoothDevice == null)
        {
            _showProgressCircular = true;
            await InvokeAsync(StateHasChanged);
            // Initialize runs before IsEnabled so the adapter state can be read.
            MasaMauiBluetoothService.Initialize();

            if (!MasaMauiBluetoothService.IsEnabled())
            {
                await PopupService.EnqueueSnackbarAsync("请开启蓝牙后重试", AlertTypes.Error);
                return false;
            }

            try
            {
                // Devices matching DeviceNo are searched, and the first one is kept for later
                // calls. An exception during the search is logged and treated like an empty
                // result.
                var bluetoothDevices = await MasaMauiBluetoothService.ScanForDevicesAsync(DeviceNo);
                if (!bluetoothDevices.Any())
                {
                    _showProgressCircular = false;
                    await InvokeAsync(StateHasChanged);
                    await PopupService.EnqueueSnackbarAsync($"无法找到蓝牙设备:{DeviceNo}", AlertTypes.Error);
                    return false;
                }

                _bluetoothDevice = bluetoothDevices.First();
            }
            catch (Exception ex)
            {
                await AliLog.PostLogs($"激活页面搜索蓝牙异常：{ex.Message},{ex.InnerException}");

                _showProgressCircular = false;
                await InvokeAsync(StateHasChanged);
                await PopupService.EnqueueSnackbarAsync($"无法找到蓝牙设备:{DeviceNo}", AlertTypes.Error);
                return false;
            }
            finally
            {
                // The finally block also runs on the returns above, so the scanning overlay is
                // hidden on every exit path.
                _showProgressCircular = false;
                await InvokeAsync(StateHasChanged);
            }
        }

        #endregion

        return true;
    }

    /// <summary>
    /// "Manual" from the scanner means the user chose to type the number. That path opens the popup
    /// on the renderer's context. ShowPopupConfirm is started, not awaited: it sets _popupConfirm
    /// before its first await, so the following StateHasChanged renders the popup. Any other result
    /// is handled on the thread pool, and that task is not awaited.
    /// </summary>
    private void BarcodeReaderMauiComponent_OnBarcodeDetected(string barcodeResult)
    {
        if (barcodeResult == "Manual")
        {
            {
                InvokeAsync(() =>
                {
                    ShowPopupConfirm();
                    StateHasChanged();
                });
                return;
            }
        }

        Task.Run(() => ScanResultHandle(barcodeResult));
    }

    #endregion

    /// <summary>
    /// 发送数据
    /// </summary>
    private async Task SendDataAsync(string deviceSerialNo, byte[] byteData)
    {
        // An empty command, as returned by GenerateEncryptCmdFor4GDeviceAsync on failure, sends
        // nothing and leaves the response list untouched. The caller's GetCmdResultAsync then
        // decides the outcome.
        if (byteData.Any())
        {
            _allDeviceResponse = new List<string>();
            if (MasaMauiBluetoothService.IsEnabled())
            {
                try
                {
                    _allDeviceResponse = new List<string>();
                    // Writes the payload to the device under a fixed service UUID with no
                    // characteristic id and registers client_MqttMsgPublishReceived for
                    // value-changed notifications.
                    await MasaMauiBluetoothService.SendDataAsync(deviceSerialNo,
                        Guid.Parse("0000181c-0000-1000-8000-00805f9b34fb"), null,
                        byteData,
                        client_MqttMsgPublishReceived);
                }
                catch (Exception ex)
                {
                    // A send error is reported and logged but not rethrown. The caller sees the
                    // failure only as a GetCmdResultAsync timeout.
                    await PopupService.EnqueueSnackbarAsync("发送失败，请重试！", AlertTypes.Error);
                    await AliLog.PostLogs("473:" + ex.Message);
                }
            }
        }
    }


    /// <summary>
    /// 接收通知消息
    /// </summary>
    private void client_MqttMsgPublishReceived(object? sender, GattCharacteristicValueChangedEventArgs e)
    {
        // Each byte becomes two lowercase hex digits joined by spaces; for example bytes 0xA5 0x01
        // give "a5 01". The text must equal a SucceedResponse exactly for GetCmdResultAsync to
        // match it.
        var receiveMsg = string.Join(' ', e.Value.Select(o => o.ToString("x2")).ToList());
        _allDeviceResponse.Add(receiveMsg);
        // Notifications arrive off the renderer's context, so the re-render is marshalled through
        // InvokeAsync.
        InvokeAsync(() => { StateHasChanged(); });
    }

    /// <summary>
    /// 生成加密的命令
    /// </summary>
    private async Task<byte[]> GenerateEncryptCmdFor4GDeviceAsync(string deviceSerialNo, string cmd,
        string cmdType, string cmdData)
    {
        // The server builds the encrypted command from serial number, command, type and data. The
        // page only converts the reply to bytes and records the expected device answer.
        var url =
            $"{AppSettings.IoTApiUrl}/api/device/GenerateEncryptCmdFor4GDeviceAsync?deviceSerialNo={deviceSerialNo}&cmd={cmd}&cmdType={cmdType}&cmdData={cmdData}";

        var res = new GetEncryptCmdResult();

        var resultMsg = await url.AllowAnyHttpStatus().GetAsync();
        // A 200 response yields the parsed result. Status 299 or 500 shows the body and returns an
        // empty array. Any other status continues with the default-constructed result.
        if (resultMsg.StatusCode == 200)
        {
            res = await resultMsg.GetJsonAsync<GetEncryptCmdResult>();
        }
        else if (resultMsg.StatusCode == 299 || resultMsg.StatusCode == 500)
        {
            var result = await resultMsg.GetStringAsync();
            await ShowPopupConfirm(result ?? "请拨打400-000-0000或联系客服解决(code:1000)");
            return Array.Empty<byte>();
        }

        if (res != null)
        {
            // EncryptCmd is space-separated hex, so "a5 0f" becomes the bytes 0xA5, 0x0F.
            var hexCmd = res.EncryptCmd.Split(' ').Select(o => int.Parse(o, System.Globalization.NumberStyles.AllowHexSpecifier)).ToList().Select(o => (byte)o)
                .ToArray();

            // Stores the expected reply under the key that will be polled. Command "23" is lock or
            // unlock by cmdData ("01" lock, "00" unlock). Command "24" is max life and "26" is
            // filter code, each keyed by cmdType from "01" (PCB) to "05" (Five), the same mapping
            // BindFilterWithBluetoothDeviceAsync uses. Other values store nothing.
            switch (cmd)
            {
                case "23":
                    switch (cmdData)
                    {
                        case "01":
                            _allSucceedResponse["Lock"] = res.SucceedResponse;
                            break;
                        case "00":
                            _allSucceedResponse["Unlock"] = res.SucceedResponse;
                            break;
                    }

                    break;
                case "24":
                    switch (cmdType)
                    {
                        case "01":
                            _allSucceedResponse["PCBFilterMaxLife"] = res.SucceedResponse;
                            break;
                        case "02":
                            _allSucceedResponse["ROFilterMaxLife"] = res.SucceedResponse;
                            break;
                        case "03":
                            _allSucceedResponse["CTOFilterMaxLife"] = res.SucceedResponse;
                            break;
                        case "04":
                            _allSucceedResponse["FourFilterMaxLife"] = res.SucceedResponse;
                            break;
                        case "05":
                            _allSucceedResponse["FiveFilterMaxLife"] = res.SucceedResponse;
                            break;
                    }

                    break;
                case "26":
                    switch (cmdType)
                    {
                        case "01":
                            _allSucceedResponse["PCBFilter"] = res.SucceedResponse;
                            break;
                        case "02":
                            _allSucceedResponse["ROFilter"] = res.SucceedResponse;
                            break;
                        case "03":
                            _allSucceedResponse["CTOFilter"] = res.SucceedResponse;
                            break;
                        case "04":
                            _allSucceedResponse["FourFilter"] = res.SucceedResponse;
                            break;
                        case "05":
                            _allSucceedResponse["FiveFilter"] = res.SucceedResponse;
                            break;
                    }

                    break;
            }

            return hexCmd;
        }

        return Array.Empty<byte>();
    }

    /// <summary>
    /// AES解密
    /// </summary>
    /// <param name="str">需要解密的字串</param>
    /// <param name="key">密匙</param>
    /// <param name="paddingMode"></param>
    /// <returns>解密后的字串</returns>
    private string AesDecryptor_ECB_Hex(string str, string key, PaddingMode paddingMode = PaddingMode.PKCS7)
    {
        // Empty input returns null. ScanResultHandle's later Substring then throws, which it
        // reports as an invalid QR code.
        if (String.IsNullOrEmpty(str)) return null;

        // The hex text is converted to raw cipher bytes before decryption.
        byte[] toDecryptArray = StrToHexByte(str);

        // AES in ECB mode with the UTF-8 bytes of the key, which must be 16, 24 or 32 bytes long
        // or setting Key throws. With PaddingMode.Zeros trailing zero bytes stay in the output;
        // ScanResultHandle removes them by keeping only the first 32 characters.
        RijndaelManaged rm = new RijndaelManaged
        {
            Key = System.Text.Encoding.UTF8.GetBytes(key),
            Mode = CipherMode.ECB,
            Padding = paddingMode
        };
        ICryptoTransform cTransform = rm.CreateDecryptor();
        byte[] resultArray = cTransform.TransformFinalBlock(toDecryptArray, 0, toDecryptArray.Length);
        return System.Text.Encoding.UTF8.GetString(resultArray);
    }

    /// <summary>
    /// Removes spaces and turns each pair of hex digits into one byte, so "a5 0F" gives 0xA5, 0x0F.
    /// </summary>
    private static byte[] StrToHexByte(string hexString)
    {
        hexString = hexString.Replace(" ", "");
        if ((hexString.Length % 2) != 0)
            hexString += " ";
        byte[] returnBytes = new byte[hexString.Length / 2];
        for (int i = 0; i < returnBytes.Length; i++)
            returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
        return returnBytes;
    }

    /// <summary>
    /// 绑定蓝牙设备
    /// </summary>
    /// <param name="filterCode"></param>
    /// <param name="filterNo"></param>
    /// <returns></returns>
    private async Task<bool> BindFilterWithBluetoothDeviceAsync(string filterCode, string filterNo)
    {
        // Exactly one of FilterCode (from a scan) or FilterNo (manual entry) is filled; callers
        // pass the other as an empty string.
        var bindFilterModel = new BindFilterModel()
        {
            DeviceSerialNo = DeviceNo,
            OpenId = string.Empty,
            FilterCode = filterCode,
            FilterNo = filterNo,
            Phone = Account.Mobile,
            UserId = CascadingAccount.AuthUserId,
            FilterLevel = _currentFilterLevel
        };

        var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Devices/BindFilterWithBluetoothDevice";

        var res = new CommonResult<DRADELORAttribute>();

        // Unlike CheckFilterAsync, this call carries the user's bearer token.
        var resultMsg = await url.WithOAuthBearerToken(await GetTokenAsync()).AllowAnyHttpStatus().PostJsonAsync(bindFilterModel);
        // A 200 response with Result false shows the server text and fails. Status 299 or 500
        // shows the body and fails. Other statuses keep the newly constructed result, so the
        // Result check below decides.
        if (resultMsg.StatusCode == 200)
        {
            res = await resultMsg.GetJsonAsync<CommonResult<DRADELORAttribute>>();
            if (!res.Result)
            {
                await ShowPopupConfirm(res.Text);
                return false;
            }
        }
        else if (resultMsg.StatusCode == 299 || resultMsg.StatusCode == 500)
        {
            var result = await resultMsg.GetStringAsync();
            await ShowPopupConfirm(result ?? "请拨打400-000-0000或联系客服解决(code:1000)");
            return false;
        }

        if (res != null && res.Result)
        {
            // Reloads the server state, level flags and labels right after binding and before any
            // device command, so SetLevelInfo2 later sees the state from this point.
            await RefreshFilterStatus();

            // Uses the first non-empty activeN slot of the reply, with its max life, command type
            // and key. Example: active1 empty and active2 set gives cmdType "02" and key
            // "ROFilter". If every slot is empty, slot 1's values stay.
            var cmdType = "01";
            var filterCodeInIot = res.Content.active1;
            var maxLife = res.Content.max_life1;
            var filterKey = "PCBFilter";
            if (string.IsNullOrEmpty(res.Content.active1))
            {
                if (!string.IsNullOrEmpty(res.Content.active2))
                {
                    cmdType = "02";
                    filterCodeInIot = res.Content.active2;
                    maxLife = res.Content.max_life2;
                    filterKey = "ROFilter";
                }
                else if (!string.IsNullOrEmpty(res.Content.active3))
                {
                    cmdType = "03";
                    filterCodeInIot = res.Content.active3;
                    maxLife = res.Content.max_life3;
                    filterKey = "CTOFilter";
                }
                else if (!string.IsNullOrEmpty(res.Content.active4))
                {
                    cmdType = "04";
                    filterCodeInIot = res.Content.active4;
                    maxLife = res.Content.max_life4;
                    filterKey = "FourFilter";
                }
                else if (!string.IsNullOrEmpty(res.Content.active5))
                {
                    cmdType = "05";
                    filterCodeInIot = res.Content.active5;
                    maxLife = res.Content.max_life5;
                    filterKey = "FiveFilter";
                }
            }

            // Keeps the scanned code under the filter key until OnlyUnlockAsync removes it after a
            // successful unlock. On the manual path filterCode is empty.
            await LocalStorgeService.SetData(filterKey, filterCode);

            //锁机
            {
                // Lock is command "23" with data "01". Up to three attempts are made (reTryTime 0,
                // 1, 2), each fetching a fresh command and waiting up to about ten seconds for the
                // reply; without a lock the later steps are skipped.
                var reTryTime = 0;
                var lockSuccess = false;
                while ((reTryTime <= 2) && !lockSuccess)
                {
                    var lockCmd = await GenerateEncryptCmdFor4GDeviceAsync(DeviceNo, "23", "00", "01");
                    await SendDataAsync(DeviceNo, lockCmd);

                    if (await GetCmdResultAsync("Lock"))
                    {
                        lockSuccess = true;
                        await ShowAlertAsync("锁机成功");
                    }
                    else
                    {
                        reTryTime++;
                    }
                }

                if (!lockSuccess)
                {
                    await ShowPopupConfirm("锁机失败");
                    return false;
                }
            }

            //发送滤芯UUID
            {
                // Sends the server's form of the filter code under the same cmdType and waits for
                // the reply stored under filterKey. This step has no retry.
                var uuidCmd = await GenerateEncryptCmdFor4GDeviceAsync(DeviceNo, "26", cmdType,
                    filterCodeInIot);
                await SendDataAsync(DeviceNo, uuidCmd);

                if (await GetCmdResultAsync(filterKey))
                {
                    await ShowAlertAsync("滤芯UUID发送成功");
                }
                else
                {
                    await ShowPopupConfirm("滤芯UUID发送失败");
                    return false;
                }
            }

            //发送滤芯最大寿命
            {
                // Max life uses command "24" and reply key filterKey + "MaxLife". Only after it
                // succeeds is the code recorded in _filterCodeList.
                var maxLifeCmd = await GenerateEncryptCmdFor4GDeviceAsync(DeviceNo, "24", cmdType,
                    maxLife);
                await SendDataAsync(DeviceNo, maxLifeCmd);

                if (await GetCmdResultAsync(filterKey + "MaxLife"))
                {
                    _filterCodeList.Add(filterCode);
                    await ShowAlertAsync("滤芯最大寿命发送成功");
                }
                else
                {
                    await ShowPopupConfirm("滤芯最大寿命发送失败");
                    return false;
                }
            }

            string popFilterName = string.Empty;

            // Marks the bound level done and writes the "_XFilterSuccess_" + DeviceNo marker that
            // SubmitAsync requires in install mode.
            switch (filterKey)
            {
                case "PCBFilter":

                    _level1 = true;
                    _currentlevel = 1;
                    popFilterName = "一级";
                    await LocalStorgeService.SetData("_PCBFilterSuccess_" + DeviceNo, "true");
                    break;
                case "ROFilter":

                    _level2 = true;
                    _currentlevel = 2;
                    popFilterName = "二级";
                    await LocalStorgeService.SetData("_ROFilterSuccess_" + DeviceNo, "true");
                    break;
                case "CTOFilter":

                    _level3 = true;
                    _currentlevel = 3;
                    popFilterName = "三级";
                    await LocalStorgeService.SetData("_CTOFilterSuccess_" + DeviceNo, "true");
                    break;
                case "FourFilter":

                    _level4 = true;
                    _currentlevel = 4;
                    popFilterName = "四级";
                    await LocalStorgeService.SetData("_FourFilterSuccess_" + DeviceNo, "true");
                    break;
                case "FiveFilter":

                    _level5 = true;
                    _currentlevel = 5;
                    popFilterName = "五级";
                    await LocalStorgeService.SetData("_FiveFilterSuccess_" + DeviceNo, "true");
                    break;
            }

            await ShowAlertAsync(popFilterName + "滤芯激活成功");

            // The card turns green only if the refreshed state is still Activating; submit is then
            // re-evaluated with the new level flag.
            SetLevelInfo2(_currentlevel);

            ChecksubmitDisabled();
        }
        else
        {
            // Also reached for an unexpected status code, where res is the new, unfilled result.
            await ShowPopupConfirm(res?.Text);
            return false;
        }

        return true;
    }

    /// <summary>
    /// Only ever enables submit, and only in install mode once the required levels are done. The
    /// fourth-name check comes before the fifth, matching CommitActivateFilter.
    /// </summary>
    private void ChecksubmitDisabled()
    {
        if (!string.IsNullOrWhiteSpace(FilterLifeResponse.FourShowName))
        {
            if (_level1 && _level2 && _level3 && _level4 && InstallSheetId != Guid.Empty)
            {
                _submitDisabled = false;
            }
        }
        else if (!string.IsNullOrWhiteSpace(FilterLifeResponse.FiveShowName))
        {
            if (_level1 && _level2 && _level3 && _level4 && _level5 && InstallSheetId != Guid.Empty)
            {
                _submitDisabled = false;
            }
        }
        else if (_level1 && _level2 && _level3 && InstallSheetId != Guid.Empty)
        {
            _submitDisabled = false;
        }
    }

    /// <summary>
    /// 等待设备返回指定命令的成功响应
    /// </summary>
    private async Task<bool> GetCmdResultAsync(string key)
    {
        // Polls 20 times at 500 ms, roughly ten seconds. Contains needs one received notification
        // to equal the stored reply exactly.
        for (var i = 0; i < 20; i++)
        {
            if (_allDeviceResponse.Contains(_allSucceedResponse[key]))
            {
                return true;
            }

            await Task.Delay(500);
        }

        return false;
    }

    /// <summary>
    /// Sends the collected filter codes for the device in one request. Any non-200 status shows the
    /// body and returns false.
    /// </summary>
    private async Task<bool> BindBluetoothDeviceAsync(List<string> filterCodeList)
    {
        var bindFilterBlueToothDeviceModel = new BindFilterBlueToothDeviceModel()
        {
            FilterCode = string.Empty,
            DeviceSerialNo = DeviceNo,
            OpenId = string.Empty,
            Phone = string.Empty,
            FilterCodes = filterCodeList
        };

        var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Devices/BindBluetoothDevice";

        var resultMsg = await url.WithOAuthBearerToken(await GetTokenAsync()).AllowAnyHttpStatus().PostJsonAsync(bindFilterBlueToothDeviceModel);

        if (resultMsg.StatusCode != 200)
        {
            var result = await resultMsg.GetStringAsync();
            await ShowPopupConfirm(result ?? "请拨打400-000-0000或联系客服解决(code:1000)");

            return false;
        }

        return true;
    }

    /// <summary>
    /// 提交数据
    /// </summary>
    /// <returns></returns>
    private async Task SubmitAsync()
    {
        // Submission stops when any present filter has 0% life. Levels 4 and 5 are checked only
        // when their show names exist.
        if (FilterLifeResponse.PCBPercenLife == 0)
        {
            await ShowPopupConfirm(FilterLifeResponse.PCBShowName + "寿命为 0%");
            return;
        }

        if (FilterLifeResponse.ROPercenLife == 0)
        {
            await ShowPopupConfirm(FilterLifeResponse.ROShowName + "寿命为 0%");
            return;
        }

        if (FilterLifeResponse.CTOPercenLife == 0)
        {
            await ShowPopupConfirm(FilterLifeResponse.CTOShowName + "寿命为 0%");
            return;
        }

        if (!string.IsNullOrWhiteSpace(FilterLifeResponse.FourShowName) && FilterLifeResponse.FourPercenLife == 0)
        {
            await ShowPopupConfirm(FilterLifeResponse.FourShowName + "寿命为 0%");
            return;
        }

        if (!string.IsNullOrWhiteSpace(FilterLifeResponse.FiveShowName) && FilterLifeResponse.FivePercenLife == 0)
        {
            await ShowPopupConfirm(FilterLifeResponse.FiveShowName + "寿命为 0%");
            return;
        }


        // In install mode every present level must have its success marker, written by
        // BindFilterWithBluetoothDeviceAsync, in local storage.
        if (InstallSheetId != Guid.Empty)
        {
            if (await LocalStorgeService.GetData("_PCBFilterSuccess_" + DeviceNo) != "true")
            {
                await ShowPopupConfirm(FilterLifeResponse.PCBShowName + "还未激活成功");
                return;
            }

            if (await LocalStorgeService.GetData("_ROFilterSuccess_" + DeviceNo) != "true")
            {
                await ShowPopupConfirm(FilterLifeResponse.ROShowName + "还未激活成功");
                return;
            }

            if (await LocalStorgeService.GetData("_CTOFilterSuccess_" + DeviceNo) != "true")
            {
                await ShowPopupConfirm(FilterLifeResponse.CTOShowName + "还未激活成功");
                return;
            }

            if (!string.IsNullOrWhiteSpace(FilterLifeResponse.FourShowName) && await LocalStorgeService.GetData("_FourFilterSuccess_" + DeviceNo) != "true")
            {
                await ShowPopupConfirm(FilterLifeResponse.FourShowName + "还未激活成功");
                return;
            }

            if (!string.IsNullOrWhiteSpace(FilterLifeResponse.FiveShowName) && await LocalStorgeService.GetData("_FiveFilterSuccess_" + DeviceNo) != "true")
            {
                await ShowPopupConfirm(FilterLifeResponse.FiveShowName + "还未激活成功");
                return;
            }
        }

        // Set only after the checks above, so only the exits below need to clear it.
        _submitLoading = true;

        #region 绑定设备
        {
            // The codes come from the server response, not from _filterCodeList. Empty codes are
            // left out, and an empty list stops with a prompt.
            var filterCodeList = new List<string>();

            var pcbFilterCode = FilterLifeResponse.PcbFilterCode;
            var roFilterCode = FilterLifeResponse.RoFilterCode;
            var ctoFilterCode = FilterLifeResponse.CtoFilterCode;
            var ctoFourFilterCode = FilterLifeResponse.FourFilterCode;
            var ctoFiveFilterCode = FilterLifeResponse.FiveFilterCode;

            if (!string.IsNullOrEmpty(pcbFilterCode))
            {
                filterCodeList.Add(pcbFilterCode);
            }

            if (!string.IsNullOrEmpty(roFilterCode))
            {
                filterCodeList.Add(roFilterCode);
            }

            if (!string.IsNullOrEmpty(ctoFilterCode))
            {
                filterCodeList.Add(ctoFilterCode);
            }

            if (!string.IsNullOrEmpty(ctoFourFilterCode))
            {
                filterCodeList.Add(ctoFourFilterCode);
            }

            if (!string.IsNullOrEmpty(ctoFiveFilterCode))
            {
                filterCodeList.Add(ctoFiveFilterCode);
            }

            if (!filterCodeList.Any())
            {
                _submitLoading = false;
                await ShowPopupConfirm("请先激活滤芯！");
                return;
            }

            var bindSuccessed = await BindBluetoothDeviceAsync(filterCodeList);
            if (!bindSuccessed)
            {
                _submitLoading = false;
                return;
            }

            // On success OnlyUnlockAsync navigates away, so the flag reset after it may run on a
            // page being left.
            await OnlyUnlockAsync();
            _submitLoading = false;

        }

        #endregion
    }

    /// <summary>
    /// Install mode starts with submit disabled. If no product matches the first three characters
    /// of DeviceNo, only a snackbar is shown, and productConfig stays null.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        if (InstallSheetId != Guid.Empty)
        {
            _submitDisabled = true;
        }

        productConfig = AppSettings.ProductOption.ProductList.FirstOrDefault(o => o.BlueNamePrefix == DeviceNo.Substring(0, 3));
        if (productConfig == null)
        {
            await PopupService.EnqueueSnackbarAsync("设备蓝牙名称前三位未配置，新产品？？？", AlertTypes.Error);
        }

        await base.OnInitializedAsync();
    }

    /// <summary>
    /// First render shows the layout overlay, loads filter state, computes the submit and next-step
    /// buttons and, in replacement mode, relabels the cards. The finally block removes the overlay
    /// even when an exception ends the method early.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        try
        {
            if (firstRender)
            {

                MainLayout.UpdateOverlay(true);

                // This already runs SetLevelInfo with title still "激活"; the replacement-mode call
                // below overrides those labels.
                await RefreshFilterStatus();


                ChecksubmitDisabled();

                //激活成功后需要展示下一步按钮
                if (CheckNeedShowNextStep() && InstallSheetId != Guid.Empty)
                {
                    _showNextStep = true;
                    // OnAfterRenderAsync does not re-render by itself, so the newly shown button
                    // needs an explicit StateHasChanged.
                    StateHasChanged();
                }


                if (InstallSheetId == Guid.Empty)
                {
                    title = "更换滤芯";
                    // The second argument is always true here, because title was just set to
                    // "更换滤芯".
                    SetLevelInfo(true, title == "更换滤芯");
                }

            }

            await base.OnAfterRenderAsync(firstRender);
        }
        catch (Exception e)
        {
            // Any exception in the first-render work ends the method without rethrowing, and
            // base.OnAfterRenderAsync is then skipped.
            return;
        }
        finally
        {
            if (firstRender)
            {
                MainLayout.UpdateOverlay(false);
            }
        }
    }

    /// <summary>
    /// True when every present filter is Activated, with five names checked before four and three
    /// as the default. Example: FourShowName set and FiveShowName empty gives four checks.
    /// </summary>
    private bool CheckNeedShowNextStep()
    {
        if (!string.IsNullOrWhiteSpace(FilterLifeResponse.FiveShowName))
        {
            return FilterLifeResponse.PCBActivationState == FilterActivationStates.Activated
               && FilterLifeResponse.ROActivationState == FilterActivationStates.Activated
               && FilterLifeResponse.CTOActivationState == FilterActivationStates.Activated
               && FilterLifeResponse.FourActivationState == FilterActivationStates.Activated
               && FilterLifeResponse.FiveActivationState == FilterActivationStates.Activated;
        }


        if (!string.IsNullOrWhiteSpace(FilterLifeResponse.FourShowName))
        {
            return FilterLifeResponse.PCBActivationState == FilterActivationStates.Activated
              && FilterLifeResponse.ROActivationState == FilterActivationStates.Activated
              && FilterLifeResponse.CTOActivationState == FilterActivationStates.Activated
              && FilterLifeResponse.FourActivationState == FilterActivationStates.Activated;
        }

        Console.WriteLine(FilterLifeResponse.PCBActivationState.GetDescription().Description);
        Console.WriteLine(FilterLifeResponse.ROActivationState.GetDescription().Description);
        Console.WriteLine(FilterLifeResponse.CTOActivationState.GetDescription().Description);

        return FilterLifeResponse.PCBActivationState == FilterActivationStates.Activated
                  && FilterLifeResponse.ROActivationState == FilterActivationStates.Activated
                  && FilterLifeResponse.CTOActivationState == FilterActivationStates.Activated;
    }

    /// <summary>
    /// Fetches per-level activation states, names, codes, images and life percentages for DeviceNo.
    /// A 200 response replaces FilterLifeResponse and recomputes flags and labels; status 299 or
    /// 500 shows the body; other statuses change nothing.
    /// </summary>
    private async Task RefreshFilterStatus()
    {
        var url = AppSettings.BaseApiUrl + $"/api/v1/Agent/Devices/GetBusinessFilerLife?deviceNo={DeviceNo}";

        var resultMsg = await url.WithOAuthBearerToken(await GetTokenAsync()).AllowAnyHttpStatus().GetAsync();
        if (resultMsg.StatusCode == 200)
        {
            var res = await resultMsg.GetJsonAsync<ApiResponse<BusinessFilterLifeResponse>>();

            if (res.Error == "设备不存在！")
            {
                // Leaves the page only if the popup is confirmed. Otherwise the code goes on to
                // assign the result.
                if (await ShowPopupConfirm("设备在IoT平台未找到，请联系客服处理"))
                {
                    await GoBack();
                    return;
                }
            }

            FilterLifeResponse = res.Result;

            // 是否出现滤芯激活文字
            List<FilterActivationStates> list = new List<FilterActivationStates>() { FilterActivationStates.WaitChange, FilterActivationStates.Activated, FilterActivationStates.Activating };
            _level1 = list.Contains(FilterLifeResponse.PCBActivationState);
            _level2 = list.Contains(FilterLifeResponse.ROActivationState);
            _level3 = list.Contains(FilterLifeResponse.CTOActivationState);
            _level4 = list.Contains(FilterLifeResponse.FourActivationState);
            _level5 = list.Contains(FilterLifeResponse.FiveActivationState);

            SetLevelInfo(false, title == "更换滤芯");
        }
        else if (resultMsg.StatusCode == 299 || resultMsg.StatusCode == 500)
        {
            var result = await resultMsg.GetStringAsync();
            await ShowPopupConfirm(result ?? "请拨打400-000-0000或联系客服解决(code:1000)");
        }
    }

    /// <summary>
    /// Updates the banner text and re-renders through InvokeAsync, because callers run both on and
    /// off the renderer's context.
    /// </summary>
    private async Task ShowAlertAsync(string alertMsg)
    {
        ShowAlert = true;
        AlertMsg = alertMsg;
        await InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// 检查滤芯是否合法
    /// </summary>
    /// <param name="result"></param>
    /// <returns></returns>
    private async Task ScanResultHandle(string result)
    {
        // A null or empty scan is logged and reported as an invalid QR code.
        if (string.IsNullOrEmpty(result))
        {
            await AliLog.PostLogs("450,DeviceNo:" + DeviceNo + ",result:" + result);
            await ShowPopupConfirm("二维码无效！");
            return;
        }

        // Takes everything after "uuid=", so "…?uuid=ABCD" gives "ABCD". Without that marker,
        // IndexOf gives -1 and the text from index 4 onward is used.
        var result2 = result.Substring(result.IndexOf("uuid=") + 5, result.Length - (result.IndexOf("uuid=") + 5));

        string filterCode = string.Empty;

        bool isOk = false;
        try
        {
            // Decryption is tried with zero padding first and then with PKCS7 padding. Failures
            // are ignored here, and an unusable filterCode is caught by the length step below.
            filterCode = AesDecryptor_ECB_Hex(result2, "REPLACE_WITH_KEY", PaddingMode.Zeros);
            isOk = true;
        }
        catch (Exception e)
        {
        }

        if (!isOk)
        {
            try
            {
                filterCode = AesDecryptor_ECB_Hex(result2, "REPLACE_WITH_KEY", PaddingMode.PKCS7);
            }
            catch (Exception e)
            {
            }
        }

        try
        {
            // The filter code is the first 32 decrypted characters. A shorter or null result
            // throws and is reported as an invalid QR code.
            filterCode = filterCode.Substring(0, 32);
        }
        catch (Exception exception)
        {
            await AliLog.PostLogs("DeviceNo:" + DeviceNo + ",result:" + result);
            await ShowPopupConfirm("二维码无效！");
            return;
        }

        // The server check must pass before the user is asked to activate.
        if (!await CheckFilterAsync(filterCode))
        {
            return;
        }

        #region 隐藏扫描组件

        // Any level other than 1 to 4 is called level five in the prompt.
        string msg = _currentFilterLevel == 1 ? "一级" :
                     _currentFilterLevel == 2 ? "二级" :
                     _currentFilterLevel == 3 ? "三级" :
                     _currentFilterLevel == 4 ? "四级" : "五级";

        // Passed positionally, the two false values are onlyConfirm and isError, so the prompt has
        // no error icon and receives the OnOk handler.
        if (!await ShowPopupConfirm("确定激活" + msg + "滤芯吗?", "信息提示", false, false))
        {
            return;
        }

        #endregion


        try
        {
            await InvokeAsync(() =>
            {
                ShowBlueActiveImg = true;
                StateHasChanged();
            });


            // The guide image is probed with a two-second timeout. A non-200 status or a timeout
            // clears the URL; other exceptions reach the outer catch, which logs and rethrows.
            _activationProcessImg = GetActivationProcessImg();

            try
            {
                if ((await _activationProcessImg.AllowAnyHttpStatus().WithTimeout(2).GetAsync()).StatusCode != 200)
                {
                    _activationProcessImg = string.Empty;
                }
            }
            catch (FlurlHttpTimeoutException)
            {
                _activationProcessImg = string.Empty;
            }


            await InvokeAsync(StateHasChanged);


            // The bind result is ignored; the overlay is hidden either way.
            await BindFilterWithBluetoothDeviceAsync(filterCode, string.Empty);



            await InvokeAsync(() =>
            {
                ShowBlueActiveImg = false;
                StateHasChanged();
            });
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            throw;
        }
    }

    /// <summary>
    /// 显示弹窗
    /// <param name="msg">弹窗消息内容</param>
    /// <param name="title">弹窗标题</param>
    /// <param name="isError"></param>
    /// <param name="onlyConfirm"></param>
    /// </summary>
    private async Task<bool> ShowPopupConfirm(string msg, string title = "提示", bool onlyConfirm = true, bool isError = true)
    {
        // Builds the MyConfirm parameters. isError adds a red alert icon, and onlyConfirm false
        // adds an OnOk callback that does nothing. The result is true only when the popup returns
        // boolean true, so a null result counts as false.
        var tempModel = new Dictionary<string, object>
        {
            { "Content", msg }, { "Title", title }
        };

        if (isError)
        {
            tempModel.Add("Icon", "mdi-alert-outline");
            tempModel.Add("IconColor", "red");
        }

        if (!onlyConfirm)
        {
            tempModel.Add("OnOk", new Func<PopupOkEventArgs<bool>, Task>(args => Task.CompletedTask));
        }

        var res = await PopupService.OpenAsync(typeof(MyConfirm), tempModel);

        return res != null && (bool)res;
    }

    /// <summary>
    /// Opens the manual-entry popup and blocks a thread-pool thread on the wait handle until
    /// PopupConfirm releases it, then clears the popup flag.
    /// </summary>
    private async Task ShowPopupConfirm()
    {
        _filterNo = string.Empty;
        _popupConfirm = true;

        await Task.Run(() => { _eventWaitHandle.WaitOne(); });

        _popupConfirm = false;
    }

    /// <summary>
    /// Releases the waiting ShowPopupConfirm first, whatever the choice. On OK with a number
    /// entered, it checks Bluetooth and binds by filter number. Level and image name are those
    /// TackQrCode set before opening the scanner that returned "Manual".
    /// </summary>
    private async Task PopupConfirm(bool result)
    {
        _eventWaitHandle.Set();

        #region 处理用户输入

        if (result)
        {
            if (!string.IsNullOrEmpty(_filterNo))
            {
                #region 判断手机蓝牙是否打开

                if (await ScanForDeviceAsync())
                {
                    _activationProcessImg = GetActivationProcessImg();

                    // Replaces any earlier banner text with an empty message before the overlay
                    // appears.
                    await ShowAlertAsync("");


                    await InvokeAsync(() =>
                    {
                        ShowBlueActiveImg = true;
                        StateHasChanged();
                    });

                    await BindFilterWithBluetoothDeviceAsync(string.Empty, _filterNo);


                    await InvokeAsync(() =>
                    {
                        ShowBlueActiveImg = false;
                        StateHasChanged();
                    });
                }

                #endregion
            }
        }
        else
        {
            // Cancel only re-renders so the closed popup disappears.
            StateHasChanged();
        }

        #endregion
    }


    #region 新UI

    private string GetActivationProcessImg()
    {
        // Produces CDN/Business/MaterialNo/{MaterialNo}/{filter name}.png with the current Unix
        // time in seconds as the v query value. Because that value changes every second, each call
        // gives a new URL.
        return $"{AppSettings.MaterialNoCdn}/Business/MaterialNo/{productConfig.MaterialNo}/{_currentFilterName}.png?v={Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds)}";
    }

    //-------只解锁---------

    private async Task OnlyUnlockAsync()
    {
        // Unlock is command "23" with data "00", tried up to three times like the lock. Success
        // removes the stored filter codes written during binding.
        var reTryTime = 0;
        var unlockSuccess = false;
        while ((reTryTime <= 2) && !unlockSuccess)
        {
            var unlockCmd = await GenerateEncryptCmdFor4GDeviceAsync(DeviceNo, "23", "00", "00");
            await SendDataAsync(DeviceNo, unlockCmd);

            if (await GetCmdResultAsync("Unlock"))
            {
                unlockSuccess = true;

                //清空本地配置的序列号
                await LocalStorgeService.RemoveData("PCBFilter");
                await LocalStorgeService.RemoveData("ROFilter");
                await LocalStorgeService.RemoveData("CTOFilter");
                await LocalStorgeService.RemoveData("FourFilter");
                await LocalStorgeService.RemoveData("FiveFilter");


                await ShowAlertAsync("解锁设备成功");
            }
            else
            {
                reTryTime++;
            }
        }

        // Failure leaves the page open, the connection up and the user on this page.
        if (!unlockSuccess)
        {
            await ShowPopupConfirm("解锁设备失败");
            return;
        }

        //解锁后断开蓝牙连接
        var bluetoothDevice = MasaMauiBluetoothService.GetBluetoothDevice(
            DeviceNo);
        // The device is looked up again through the service by DeviceNo, not taken from
        // _bluetoothDevice.
        bluetoothDevice.Gatt.Disconnect();

        // Install mode continues to the installation photo page; replacement mode goes to the
        // agent home route.
        if (InstallSheetId != Guid.Empty)
        {
            Navigation.MauiNavigateTo($"/InstallationPhoto/{DeviceNo}/{InstallSheetId}/false");
        }
        else
        {
            Navigation.MauiNavigateTo("/AgentsOne");
        }
    }

    #endregion

    /// <summary>
    /// 下一步
    /// </summary>
    private async Task NextStepAsync()
    {
        // Next only unlocks and navigates, and only if the device is reachable; nothing is bound
        // on the server here.
        _showNextStepLoading = true;
        if (await ScanForDeviceAsync())
        {
            await OnlyUnlockAsync();
        }

        _showNextStepLoading = false;
    }

    /// <summary>
    /// 回退到激活页面并弹出提示窗
    /// </summary>
    private async Task GoBackForActivateAsync()
    {
        // Leaving needs confirmation, because an unfinished activation can leave the device
        // locked.
        if (await PopupService.ConfirmAsync("提示", "是否确定离开激活页面！"))
        {
            Navigation.MauiNavigateBack();
        }
    }

    #region 页面布局

    /// <summary>
    /// Builds the page by hand: toolbar, overlays, success banner, filter cards, tips with the
    /// guide image, manual dialog, the "开始激活" and "下一步" buttons, and the manual-entry popup. Each
    /// call site uses a fixed sequence number so Blazor's diff can match frames between renders.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DefaultToolbar>(0);
        builder.AddComponentParameter(1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, GoBackForActivateAsync));
        builder.AddComponentParameter(2, "Title", title);
        builder.AddComponentParameter(3, "Color", "#F7F8FA");
        builder.CloseComponent();

        if (ShowBlueActiveImg)
        {
            // The overlays are static markup, so they carry no events.
            builder.AddMarkupContent(4, BuildScanningMarkup("34%", "_content/Web.Rcl/image/wai.png"));
        }

        if (_showProgressCircular)
        {
            builder.AddMarkupContent(5, BuildScanningMarkup("33%", "_content/Web.Rcl/image/blescan.svg"));
        }

        if (ShowAlert)
        {
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "style", "width: 100%; height: 3rem; padding-top: 0");
            builder.OpenComponent<MAlert>(8);
            builder.AddComponentParameter(9, "Dense", true);
            builder.AddComponentParameter(10, "Text", true);
            builder.AddComponentParameter(11, "Type", AlertTypes.Success);
            builder.AddComponentParameter(12, "ChildContent", (RenderFragment)(alert => alert.AddContent(13, AlertMsg)));
            builder.CloseComponent();
            builder.CloseElement();
        }

        builder.OpenElement(14, "div");
        builder.AddAttribute(15, "class", "p-2");
        builder.AddAttribute(16, "style", "padding: 10px;overflow:hidden;");
        builder.OpenElement(17, "div");
        builder.AddAttribute(18, "style", "text-align: center; white-space: nowrap; overflow-x: scroll; overflow-y: hidden;");
        // Each level gets a card only if its show name is present, so three-, four- and
        // five-filter products render 3, 4 or 5 cards.
        BuildFilterCard(builder, 1, FilterLifeResponse?.PCBShowName, FilterLifeResponse?.PcbImageUrl, _level1Color, _level1Title);
        BuildFilterCard(builder, 2, FilterLifeResponse?.ROShowName, FilterLifeResponse?.RoImageUrl, _level2Color, _level2Title);
        BuildFilterCard(builder, 3, FilterLifeResponse?.CTOShowName, FilterLifeResponse?.CtoImageUrl, _level3Color, _level3Title);
        BuildFilterCard(builder, 4, FilterLifeResponse?.FourShowName, FilterLifeResponse?.FourImageUrl, _level4Color, _level4Title);
        BuildFilterCard(builder, 5, FilterLifeResponse?.FiveShowName, FilterLifeResponse?.FiveImageUrl, _level5Color, _level5Title);
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenComponent<MRow>(30);
        builder.AddComponentParameter(31, "Align", (StringEnum<AlignTypes>)AlignTypes.End);
        builder.AddComponentParameter(32, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.Center);
        builder.AddComponentParameter(33, "ChildContent", (RenderFragment)(row =>
        {
            row.OpenComponent<MCol>(34);
            row.AddComponentParameter(35, "Style", "padding-left: 2rem");
            row.AddComponentParameter(36, "ChildContent", (RenderFragment)(col => col.AddMarkupContent(37,
                "<span style=\"font-family: 'PingFang SC'; font-style: normal; font-weight: 500; font-size: 12px; line-height: 180%; color: #C8C9CD;\">" +
                "1.请确认设备已开机 <br>2.请稍微靠近设备 <br>3.请确保手机蓝牙已开启<br>4.请确保手机定位已开启</span>")));
            row.CloseComponent();

            row.OpenComponent<MCol>(38);
            row.AddComponentParameter(39, "ChildContent", (RenderFragment)(col =>
            {
                col.OpenElement(40, "div");
                col.OpenComponent<MImage>(41);
                col.AddComponentParameter(42, "Eager", true);
                col.AddComponentParameter(43, "Height", (StringNumber)180);
                col.AddComponentParameter(44, "Src", _activationProcessImg);
                col.CloseComponent();
                col.CloseElement();
            }));
            row.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MRow>(50);
        builder.AddComponentParameter(51, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.End);
        builder.AddComponentParameter(52, "ChildContent", (RenderFragment)BuildManualActivateDialog);
        builder.CloseComponent();

        builder.OpenComponent<FabTransition>(60);
        builder.AddComponentParameter(61, "Mode", (TransitionMode?)TransitionMode.InOut);
        builder.AddComponentParameter(62, "ChildContent", (RenderFragment)(fab =>
        {
            fab.OpenComponent<MButton>(63);
            fab.AddComponentParameter(64, "Style", "position: fixed; left: 1rem; bottom: 6rem; width: 90%;");
            fab.AddComponentParameter(65, "Rounded", true);
            fab.AddComponentParameter(66, "Color", "#FE3B1F");
            fab.AddComponentParameter(67, "Dark", true);
            fab.AddComponentParameter(68, "Large", true);
            fab.AddComponentParameter(69, "Width", (StringNumber)44);
            fab.AddComponentParameter(70, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, SubmitAsync));
            fab.AddComponentParameter(71, "Loading", _submitLoading);
            // Start is off while submit is disabled or while Next is offered; Next is enabled only
            // when _showNextStep is set.
            fab.AddComponentParameter(72, "Disabled", _submitDisabled || _showNextStep);
            fab.AddComponentParameter(73, "ChildContent", (RenderFragment)(button =>
                button.AddMarkupContent(74, $"<div style=\"{FabButtonTextStyle}\">开始激活</div>")));
            fab.CloseComponent();

            fab.OpenComponent<MButton>(75);
            fab.AddComponentParameter(76, "Style", "position: fixed; left: 1rem; bottom: 10rem; width: 90%;");
            fab.AddComponentParameter(77, "Rounded", true);
            fab.AddComponentParameter(78, "Color", "primary");
            fab.AddComponentParameter(79, "Dark", true);
            fab.AddComponentParameter(80, "Large", true);
            fab.AddComponentParameter(81, "Width", (StringNumber)44);
            fab.AddComponentParameter(82, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, NextStepAsync));
            fab.AddComponentParameter(83, "Loading", _showNextStepLoading);
            fab.AddComponentParameter(84, "Disabled", !_showNextStep);
            fab.AddComponentParameter(85, "ChildContent", (RenderFragment)(button =>
                button.AddMarkupContent(86, $"<div style=\"{FabButtonTextStyle}\">下一步</div>")));
            fab.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<DefaultPopupConfirm>(90);
        // OK or cancel in the popup reaches PopupConfirm, which releases the waiting
        // ShowPopupConfirm.
        builder.AddComponentParameter(91, "CommitCallback", EventCallback.Factory.Create<bool>(this, PopupConfirm));
        builder.AddComponentParameter(92, "OnlyConfirm", false);
        builder.AddComponentParameter(93, "ConfirmText", "确认");
        builder.AddComponentParameter(94, "Value", _popupConfirm);
        builder.AddComponentParameter(95, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _popupConfirm = value));
        builder.AddComponentParameter(96, "TitleContent", (RenderFragment)(popupTitle => popupTitle.AddMarkupContent(97,
            "<div style=\"text-align: center\"><span style=\"font-family: 'PingFang SC'; font-style: normal; font-weight: 500; font-size: 17px; line-height: 140%; text-align: center; color: #0A0E11;\">输入滤芯编码</span></div>")));
        builder.AddComponentParameter(98, "ChildContent", (RenderFragment)(popup =>
        {
            popup.OpenComponent<MTextField<string>>(99);
            popup.AddComponentParameter(100, "Outlined", true);
            popup.AddComponentParameter(101, "Value", _filterNo);
            popup.AddComponentParameter(102, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _filterNo = value));
            // ValueExpression lets the text field bind two-way to _filterNo.
            popup.AddComponentParameter(103, "ValueExpression", (Expression<Func<string>>)(() => _filterNo));
            popup.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Persistent dialog bound to _dialog. Cancel closes it; Save runs CommitActivateFilter.
    /// </summary>
    private void BuildManualActivateDialog(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MDialog>(0);
        builder.AddComponentParameter(1, "Persistent", true);
        builder.AddComponentParameter(2, "Value", _dialog);
        builder.AddComponentParameter(3, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _dialog = value));
        builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(dialog =>
        {
            dialog.OpenComponent<MCard>(5);
            dialog.AddComponentParameter(6, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<MCardTitle>(7);
                card.AddComponentParameter(8, "ChildContent", (RenderFragment)(cardTitle =>
                {
                    cardTitle.OpenElement(9, "span");
                    cardTitle.AddAttribute(10, "class", "text-h5");
                    cardTitle.AddContent(11, _title);
                    cardTitle.AddMarkupContent(12, "激活");
                    cardTitle.CloseElement();
                }));
                card.CloseComponent();

                card.OpenComponent<MCardText>(13);
                card.AddComponentParameter(14, "ChildContent", (RenderFragment)(cardText =>
                {
                    cardText.OpenComponent<MContainer>(15);
                    cardText.AddComponentParameter(16, "ChildContent", (RenderFragment)(container =>
                    {
                        container.OpenComponent<MRow>(17);
                        container.AddComponentParameter(18, "ChildContent", (RenderFragment)(row =>
                        {
                            row.OpenComponent<MTextField<string>>(19);
                            row.AddComponentParameter(20, "Label", "滤芯编码");
                            row.AddComponentParameter(21, "Hint", "请输入滤芯编码");
                            row.CloseComponent();
                        }));
                        container.CloseComponent();
                    }));
                    cardText.CloseComponent();
                }));
                card.CloseComponent();

                card.OpenComponent<MCardActions>(22);
                card.AddComponentParameter(23, "ChildContent", (RenderFragment)(actions =>
                {
                    actions.OpenComponent<MSpacer>(24);
                    actions.CloseComponent();

                    actions.OpenComponent<MButton>(25);
                    actions.AddComponentParameter(26, "Color", "blue darken-1");
                    actions.AddComponentParameter(27, "Text", true);
                    actions.AddComponentParameter(28, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => _dialog = false));
                    actions.AddComponentParameter(29, "ChildContent", (RenderFragment)(button => button.AddMarkupContent(30, "取消")));
                    actions.CloseComponent();

                    actions.OpenComponent<MButton>(31);
                    actions.AddComponentParameter(32, "Color", "blue darken-1");
                    actions.AddComponentParameter(33, "Text", true);
                    actions.AddComponentParameter(34, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CommitActivateFilter));
                    actions.AddComponentParameter(35, "ChildContent", (RenderFragment)(button => button.AddMarkupContent(36, "保存")));
                    actions.CloseComponent();
                }));
                card.CloseComponent();
            }));
            dialog.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Renders nothing for a level without a show name. OpenRegion(18 + filterLevel) gives each
    /// card its own sequence-number scope, so the inner numbers 0 to 25 repeat safely for every
    /// card. The click lambda captures filterLevel, so each button scans for its own level.
    /// </summary>
    private void BuildFilterCard(RenderTreeBuilder builder, int filterLevel, string showName, string imageUrl, string levelColor, string levelTitle)
    {
        if (string.IsNullOrWhiteSpace(showName))
        {
            return;
        }

        builder.OpenRegion(18 + filterLevel);
        builder.OpenElement(0, "div");
        // Only the first card has no left margin, which keeps the row flush left.
        builder.AddAttribute(1, "style", filterLevel == 1
            ? "width: 100px; display: inline-block;"
            : "width: 100px; white-space: nowrap; margin-left: 10px; display: inline-block;");
        builder.OpenComponent<MCard>(2);
        builder.AddComponentParameter(3, "Rounded", (StringBoolean)true);
        builder.AddComponentParameter(4, "Class", "text-center");
        builder.AddComponentParameter(5, "Height", (StringNumber)300);
        builder.AddComponentParameter(6, "Elevation", (StringNumber)0);
        builder.AddComponentParameter(7, "ChildContent", (RenderFragment)(card =>
        {
            card.OpenElement(8, "strong");
            card.AddAttribute(9, "class", "text-center");
            card.AddAttribute(10, "style", FilterNameStyle);
            card.AddContent(11, showName);
            card.CloseElement();

            card.OpenComponent<MImage>(12);
            card.AddComponentParameter(13, "Eager", true);
            card.AddComponentParameter(14, "Src", imageUrl);
            card.AddComponentParameter(15, "Height", (StringNumber)180);
            card.AddComponentParameter(16, "Width", (StringNumber)100);
            card.CloseComponent();

            card.OpenComponent<MButton>(17);
            card.AddComponentParameter(18, "Style", FilterButtonStyle);
            card.AddComponentParameter(19, "Large", true);
            card.AddComponentParameter(20, "Dark", true);
            card.AddComponentParameter(21, "Color", levelColor);
            card.AddComponentParameter(22, "Block", true);
            card.AddComponentParameter(23, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => TackQrCode(filterLevel)));
            card.AddComponentParameter(24, "ChildContent", (RenderFragment)(button => button.AddContent(25, levelTitle)));
            card.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseRegion();
    }

    private static string BuildScanningMarkup(string left, string outerImage)
    {
        // Positions the overlay at the given left offset, with the inner image fixed in the centre
        // and the caller's outer image around it.
        return $"<div style=\"position: absolute;top:35%;left: {left};\">" +
               "<div style=\"position: relative; padding-top: 45%;z-index: 9\" class=\"text-center\">" +
               "<img class=\"xin\" style=\"position: absolute;top:45%; left: 35%; z-index: 10; width: 2.5rem; height: 2.5rem;\" src=\"_content/Web.Rcl/image/nei.png\">" +
               $"<img style=\"width:8rem;\" src=\"{outerImage}\"></div></div>";
    }

    #endregion
}
