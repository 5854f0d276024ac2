/*
 * Drives a login page that signs an agent in by SMS code or by a one-click flow that reads the
 * device's own phone number, and can also register a new agent. The SMS path runs SendSmsCode,
 * then HandleOnValidSubmit and LoginInAsync. The one-click path runs GetMyPhoneNumberAsync, which
 * hands control to JavaScript; JavaScript calls back into GetPhoneWithTokenSuccessCallBack and
 * later VerifyTokenSuccessCallBack. Both paths end in ActivationAccessToken, which registers the
 * device, stores the tokens and account, and navigates away. The agree and hasAgree flags are
 * shared by every entry point, so the user must accept the terms first and push is initialized
 * only once.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Newtonsoft.Json;
using Web.Rcl.Base;
using Web.Rcl.Dto;
using Web.Rcl.Shared;
using Flurl.Http;
using TortaBex.Application.Dto;
using Masa.Blazor.Presets;
using Web.Rcl.Extension;
using Web.Rcl.Service;
using Web.Rcl.Tools;
using BlazorComponent;
using Masa.Blazor;
using TortaBex.Application.Dto.Accounts.Phone;
using TortaBex.Application.Dto.Phone;
using TortaBex.Application.Enums;
using Microsoft.JSInterop;

namespace Web.Rcl.Pages
{
    [Layout(typeof(LoginLayout))]
    [Route("/Login")]
    [Route("/Login/{Value:bool}")]
    public partial class Login : BusinessAgentComponentBase
    {
        /// <summary>
        /// Bound from the optional boolean route segment; ActivationAccessToken sets it to true
        /// after a successful login.
        /// </summary>
        [Parameter]
        public bool Value { get; set; }

        /// <summary>
        /// Raised by ActivationAccessToken with the new Value, so a parent that binds Value learns
        /// that login succeeded.
        /// </summary>
        [Parameter]
        public EventCallback<bool> ValueChanged { get; set; }

        [Inject] private IJSRuntime JS { set; get; }
        /// <summary>
        /// Platform services used here: Wi-Fi state and switching, phone number, device id,
        /// platform, version, network access and push setup.
        /// </summary>
        [Inject] private IPhoneService _phoneService { set; get; }

        /// <summary>
        /// Set once _phoneService.InitializePush has run, so HandleOnValidSubmit, Agree2 and Agree3
        /// never initialize push twice.
        /// </summary>
        private bool hasAgree;

        private PEnqueuedSnackbars? _enqueuedSnackbars;

        private void Enqueue(string content, AlertTypes type)
        {
            // The null-conditional call makes this a no-op until the snackbar component reference
            // has been assigned; each message closes after 1000 ms.
            _enqueuedSnackbars?.EnqueueSnackbar(new SnackbarOptions()
            {
                Type = type,
                Closeable = true,
                Content = content,
                Timeout = 1000,
                ActionText = default,
                ActionColor = default,
                OnAction = default
            });
        }

        void CheckTelAndCode()
        {
            // Submission needs both a verification code and a mobile number; either one null or
            // empty counts as missing.
            if (!string.IsNullOrEmpty(_model.Code) && !string.IsNullOrEmpty(_model.Mobile))
                SubmitDisabled = false;
            else
            {
                SubmitDisabled = true;
            }
        }

        private bool SubmitDisabled
        {
            // Computed from the model on every read, so the value always follows the current form
            // fields.
            get => string.IsNullOrEmpty(_model.Code) ||
                   string.IsNullOrEmpty(_model.Mobile);
            set { }
        }

        bool OneClickLoginLoading;

        bool SubmitLoading;

        bool ShowReg { get; set; } = false;

        bool isRegSuccess;

        bool SmsLoading;


        string verifyCode { get; set; }


        /// <summary>
        /// dialog1 shows the service agreement and dialog2 the privacy statement;
        /// GetServiceAgreement and GetPrivacyStatement set them.
        /// </summary>
        bool dialog1 { get; set; }
        bool dialog2 { get; set; }
        /// <summary>
        /// dialog3 is the prompt to accept the terms, opened whenever agree is false; dialog4 opens
        /// when the login error message starts with the verification-code prefix.
        /// </summary>
        bool dialog3 { get; set; }

        bool dialog4 { get; set; }


        /// <summary>
        /// Set to true by SendSmsCode once an SMS request is about to be sent.
        /// </summary>
        bool ValidationPasses { get; set; }

        /// <summary>
        ///     中间返回页
        /// </summary>
        /// <param name="spTokenStr"></param>
        /// <returns></returns>
        [JSInvokable]
        public async Task GetPhoneWithTokenSuccessCallBack(string spTokenStr)
        {
            // JavaScript passes the JSON result here after GetMyPhoneNumberAsync invokes
            // GetPhoneWithToken with a reference to this component.
            var getVerifyTokenResponse = JsonConvert.DeserializeObject<GetVerifyTokenResponse>(spTokenStr);
            // 600000 is the only code treated as success; any other code leaves the model
            // unchanged.
            if (getVerifyTokenResponse.Code == 600000) //成功
            {
                //使用中间返回spToken去获取真实手机号
                _phoneNumber = await GetPhoneWithTokenFromAuthAsync(getVerifyTokenResponse.SpToken);
                // Removes a leading "+86", so "+8612345678901" becomes "12345678901";
                // VerifyTokenSuccessCallBack later sends this value as the phone to verify.
                _model.Mobile = _phoneNumber.StartsWith("+86") ? _phoneNumber.Remove(0, 3) : _phoneNumber;
                // The callback arrives from JavaScript, so the re-render is marshalled onto the
                // component's dispatcher through InvokeAsync.
                await InvokeAsync(StateHasChanged);
            }
        }

        [JSInvokable]
        public async Task GetPhoneWithTokenErrorCallBack(string spTokenStr)
        {
            await Task.CompletedTask;
        }

        /// <summary>
        ///     一键登录成功回调函数
        /// </summary>
        /// <param name="spTokenStr"></param>
        [JSInvokable]
        public async Task VerifyTokenSuccessCallBack(string spTokenStr)
        {
            var getPhoneWithTokenSuccessResponse =
                JsonConvert.DeserializeObject<GetVerifyTokenResponse>(spTokenStr);
            // The same 600000 success code applies; on any other code nothing happens and no
            // message is shown.
            if (getPhoneWithTokenSuccessResponse.Code == 600000) //成功
            {
                // Uses _model.Mobile, which GetPhoneWithTokenSuccessCallBack must have filled
                // first; on success VerifyPhoneWithTokenAsync has already completed the login
                // itself.
                var tokenResponse = await VerifyPhoneWithTokenAsync(_model.Mobile, getPhoneWithTokenSuccessResponse.SpToken);
                // A non-empty Error holds the body of a non-200 reply from the token endpoint and
                // is appended to the snackbar text.
                if (!string.IsNullOrEmpty(tokenResponse.Error))
                    await PopupService.EnqueueSnackbarAsync("本机号码验证失败，请通过短信方式登录:" + tokenResponse.Error, AlertTypes.Error);
            }
        }

        /// <summary>
        ///     一键登录失败回调。模板内SDK默认有做切换验证方式处理，如果集成模板方式接入，sdk将不再默认拿起协议弹窗并做【切换其他验证方式】处理，需要开发者自主获取免密公钥-降级短信验证接口（详情见示例demo-LoginController的onTokenFailed）自行处理，否则用户无法使用其他登录方式。
        /// </summary>
        /// <param name="spTokenStr"></param>
        [JSInvokable]
        public async Task VerifyTokenErrorCallBack(string spTokenStr)
        {
            // The raw JSON from JavaScript is appended to the message as it arrives.
            await PopupService.EnqueueSnackbarAsync("一键登录验证失败，请通过短信方式登录:" + spTokenStr, AlertTypes.Error);
        }

        /// <summary>
        /// 检测有没有wifi
        /// </summary>
        /// <param name="isEnable"></param>
        /// <returns></returns>
        async Task<bool> CheckWifiAsync(bool isEnable)
        {
            // Returns at once when the Wi-Fi state already matches the requested one, with no
            // prompt or delay.
            if (await _phoneService.IsWIfiEnable() == isEnable)
            {
                return true;
            }
            var message = "请打开手机wifi";
            // With isEnable false the user is asked to switch to mobile data, as
            // GetMyPhoneNumberAsync requires.
            if (isEnable == false)
            {
                message = "请打开手机移动网络，关闭wifi";
            }

            await PopupService.ConfirmAsync("提示", message);
            // SetWifi runs only after the user dismisses the confirm dialog.
            _phoneService.SetWifi();
            // Polls up to 20 times, one second apart, so the user has about 20 seconds to change
            // the network before false is returned.
            for (int i = 0; i < 20; i++)
            {
                if (await _phoneService.IsWIfiEnable() == isEnable)
                {
                    // Once the state matches, it waits another three seconds before returning
                    // true.
                    await Task.Delay(3000); // 等待3秒，确保网络环境稳定
                    return true;
                }

                await Task.Delay(1000); // 等待1秒再进行下一次检测
            }

            return false;
        }

        bool agree { get; set; }

        private Task<string> RefreshCode()
        {
            StringBuilder tempStr = new StringBuilder();
            for (int i = 0; i < 4; i++)
            {
                // random.Next's upper bound is exclusive, so each index falls within randomCode;
                // four picks give a four-character code.
                tempStr.Append(randomCode[random.Next(0, randomCode.Length)]);
            }

            // Stored in verifyCode as well as returned.
            verifyCode = tempStr.ToString();
            return Task.FromResult(verifyCode);
        }

        bool HasBoot;//是否有初始化过

        protected override async Task OnInitializedAsync()
        {
            // Boot counts as done only when the stored string equals true.ToString(), which is
            // "True"; a missing value gives false.
            HasBoot = await LocalStorgeService.GetData("Boot") == true.ToString();
            if (HasBoot &&
                 PhoneService.IsFirstLaunchForCurrentVersion())
            {
                // On a booted device in the first launch of the current version, the privacy
                // statement is loaded and its dialog is opened.
                await GetPrivacyStatement(true);
            }
            await base.OnInitializedAsync();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
        }

        async Task GetMyPhoneNumberAsync()
        {
            // Fetched before the Wi-Fi check, so a failed token request throws before the user is
            // prompted.
            var tokenInfo = await GetAuthTokenResponseBodyTokenInfoAsync();
            // The Wi-Fi check asks for false, so it passes only when Wi-Fi is off.
            if (await CheckWifiAsync(false))
            {
                // The DotNetObjectReference lets the script call the JSInvokable callbacks on this
                // instance.
                await JS.InvokeAsync<string>("GetPhoneWithToken", DotNetObjectReference.Create(this), _phoneNumber, tokenInfo.AccessToken, tokenInfo.JwtToken);
            }
        }

        async Task GetPrivacyStatement(bool show)
        {
            // Text that is empty or shorter than 50 characters is fetched again; longer cached
            // text is reused.
            if (string.IsNullOrEmpty(_privacyStatement) || _privacyStatement.Length < 50)
            {
                var privacyStatement =
                    await (AppSettings.BaseApiUrl + "/api/Agent/Configuration/PrivacyStatement").GetStringAsync();
                _privacyStatement = privacyStatement;
            }
            // The dialog flag follows the argument, so passing false loads the text without
            // showing it.
            dialog2 = show;
        }

        async Task GetServiceAgreement(bool show)
        {
            // Uses the same 50-character cache rule as GetPrivacyStatement.
            if (string.IsNullOrEmpty(_serviceAgreement) || _serviceAgreement.Length < 50)
            {
                var serviceAgreement = await (AppSettings.BaseApiUrl + "/api/Agent/Configuration/ServiceAgreement").GetStringAsync();
                _serviceAgreement = serviceAgreement;
            }
            dialog1 = show;
        }

        private async Task GetPhoneNumberAsync()
        {
            try
            {
                // A null result leaves the model unchanged; any exception clears _phoneNumber to
                // an empty string.
                _phoneNumber = await _phoneService.GetPhoneNumberAsync();
                if (_phoneNumber != null)
                {
                    _model.Mobile = _phoneNumber.StartsWith("+86") ? _phoneNumber.Remove(0, 3) : _phoneNumber;
                    // _phoneNumber is kept equal to the number without its +86 prefix.
                    _phoneNumber = _model.Mobile;
                }
            }
            catch (Exception e)
            {
                _phoneNumber = string.Empty;
            }
        }

        private async Task GetiOSPushToken()
        {
            // The stored push token is shown as an error-styled snackbar.
            string iOSTokenTest = await LocalStorgeService.GetData("PushToken");
            await PopupService.EnqueueSnackbarAsync(iOSTokenTest, AlertTypes.Error);

        }
        private void UseOtherMobileLogin()
        {
            _phoneNumber = string.Empty;
            // The model is replaced with a fixed mobile and code only when the current version
            // does not start with "7."; otherwise the form keeps its values.
            if (_phoneService.GetCurrentVersion().StartsWith("7.") == false)
            {
                _model = new Model()
                {
                    Mobile = "13000000000",
                    Code = "1234"
                };
            }

            StateHasChanged();
        }

        private async Task HandleOnValidSubmit()
        {
            // The terms prompt takes priority over field checks; a null code gets a message, while
            // an empty code passes this check.
            if (agree == false)
            {
                dialog3 = true;
            }
            else if (_model.Code == null)
            {
                await PopupService.EnqueueSnackbarAsync("请输入验证码！", AlertTypes.Error);
            }
            else
            {
                try
                {
                    SubmitLoading = true;
                    // Accepting terms through the submit path also initializes push once, sharing
                    // hasAgree with Agree2 and Agree3.
                    if (hasAgree == false)
                    {
                        _phoneService.InitializePush();
                        hasAgree = true;
                    }
                    await LoginInAsync(_model.Code);
                }
                catch (Exception e)
                {
                    // Exceptions from the login end the handler silently; finally still clears
                    // SubmitLoading.
                    return;
                }
                finally
                {
                    SubmitLoading = false;
                }
            }
        }

        private async Task HandleOnRegSubmit()
        {
            // Checks run in this order: terms, code, mobile, contact name; only the first failure
            // is reported.
            if (agree == false)
            {
                dialog3 = true;
            }
            else if (_regModel.code == null)
            {
                await PopupService.EnqueueSnackbarAsync("请输入验证码！", AlertTypes.Error);
            }
            else if (string.IsNullOrEmpty(_regModel.mobile))
            {
                await PopupService.EnqueueSnackbarAsync("请输入手机号码！", AlertTypes.Error);
            }
            else if (string.IsNullOrEmpty(_regModel.contactName))
            {
                await PopupService.EnqueueSnackbarAsync("请输入用户名！", AlertTypes.Error);
            }
            else
            {
                try
                {
                    SubmitLoading = true;
                    await RegAgentAsync();
                    // RegAgentAsync reports server rejections itself instead of throwing, so agree
                    // is cleared whenever the request completes, accepted or not.
                    agree = false;
                }
                catch (Exception e)
                {
                    return;
                }
                finally
                {
                    SubmitLoading = false;
                }
            }
        }

        private async Task ActivationAccessToken(TokenResponse tokenRespons)
        {
            // The device id is logged and then sent as clientId when the access token is
            // activated.
            string deviceToken = _phoneService.GetCid();

            await AliLog.PostLogs("deviceToken:" + deviceToken);

            int deviceTypeValue = (int)_phoneService.GetDevicePlatform();
            // A platform value of 2 is sent as 0; every other value is sent unchanged.
            deviceTypeValue = deviceTypeValue == 2 ? 0 : deviceTypeValue;
            var res = await $"{AppSettings.BaseApiUrl}/api/v1/Agent/Users/ActivationAccessToken?clientId={deviceToken}&clientType={deviceTypeValue}".WithOAuthBearerToken(tokenRespons.Token).AllowAnyHttpStatus().PostAsync();
            if (res.StatusCode != 200)
            {
                // The response body becomes the error text, with a fallback message when it is
                // null; the stored error message keeps the raw body before any replacement.
                string message = await res.ResponseMessage.Content.ReadAsStringAsync() ?? "登录失败！";
                CascadingAccount.LoginErrorMsg = message;
                // A body containing ERR_DIRECT_INVOKE is replaced with a generic retry message
                // before it is stored for the /LoginError page.
                if (message.Contains("ERR_DIRECT_INVOKE"))
                {
                    message = "登录接口异常，请重试";
                }
                await LocalStorgeService.SetData("LoginErroMsg", message);
                Navigation.MauiNavigateTo("/LoginError", false);
                return;
            }
            else
            {
                if (res.ResponseMessage.IsSuccessStatusCode)
                {
                    // Creates the cascading account if none exists before the token and account
                    // are assigned.
                    CascadingAccount ??= new CascadingAccount();
                    CascadingAccount.Token = tokenRespons.Token;
                    await LocalStorgeService.SetToken(tokenRespons.Token);
                    await LocalStorgeService.SetRefreshToken(tokenRespons.RefreshToken);
                    // GetAccount needs the stored token: it reads it back through GetTokenAsync
                    // rather than using the argument.
                    CascadingAccount.Account = await GetAccount(tokenRespons.Token);
                    await LocalStorgeService.SetAccount(Account);
                    Value = true;

                    await ValueChanged.InvokeAsync(Value);
                    CascadingAccount.LoginErrorMsg = string.Empty;
                    // Navigates to the agent home page and then clears navigation history, so
                    // going back does not return to the login page.
                    Navigation.MauiNavigateTo("/AgentsOne", false);
                    Navigation.Clear();
                }
                else
                {
                    await PopupService.EnqueueSnackbarAsync("登录失败！", AlertTypes.Error);
                }
            }
        }

        private async Task<AgentAccountModel> GetAccount(string token)
        {
            // GetJsonAsync is called without AllowAnyHttpStatus, so a non-success reply throws a
            // Flurl exception to the caller.
            return await $"{AppSettings.BaseApiUrl}/api/v1/Agent/Users/Get".WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<AgentAccountModel>();
        }

        /// <summary>
        ///     跳转到AppStore应用商店详情页
        /// </summary>
        /// <returns></returns>
        async Task JumpToAppStoreDetailUpdate()
        {
            // The app-store jump runs on a thread-pool thread and is awaited.
            await Task.Run(() =>
            {
                return PhoneService.JumpToAppStoreDetailUpdate();
            });
        }
      

        /// <summary>
        ///     获取短信验证码
        /// </summary>
        /// <returns></returns>
        private async Task SendSmsCode(bool isReg)
        {
            // Checks run in order: terms accepted, network access, non-empty mobile; each failure
            // returns before any request is sent.
            if (agree == false)
            {
                dialog3 = true;
                return;
            }
            if (_phoneService.NetworkAccess() == false)
            {
                await PopupService.EnqueueSnackbarAsync("请先允许网络访问！", AlertTypes.Error);
                return;
            }
            // isReg chooses which form supplies the number and which endpoint receives it.
            var mobile = isReg ? _regModel.mobile : _model.Mobile;
            if (string.IsNullOrEmpty(mobile))
            {
                Enqueue("请输入正确的手机号！", AlertTypes.Warning);
                return;
            }
            // A second tap while a request or countdown is running only shows a retry-later
            // message.
            if (CanGetVerificationCode == true && SmsLoading == false)
            {
                CanGetVerificationCode = false;
                ValidationPasses = true;
                SmsLoading = true;
                var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Users/GetVerificationCode?mobileNumber=" + mobile;
                if (isReg)
                {
                    url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Users/GetRegisterVerificationCode?mobileNumber=" + mobile;
                }
                IFlurlResponse response;
                try
                {
                    // The request has a five-second timeout; a thrown exception re-enables the
                    // button so the user can try again.
                    response = await url
                       .AllowAnyHttpStatus()
                       .WithTimeout(5)
                       .GetAsync();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    CanGetVerificationCode = true;
                    SmsLoading = false;
                    return;
                }

                SmsLoading = false;
                // A non-200 reply shows the server's body text and re-enables the button without a
                // countdown.
                if (response.StatusCode != 200)
                {
                    Enqueue(await response.GetStringAsync(), AlertTypes.Error);
                    CanGetVerificationCode = true;
                    return;
                }
                // Counts from 59 down to 0, one second per step, so the button stays disabled for
                // about a minute; a successful registration ends the countdown early.
                for (int i = 59; i >= 0; i--)
                {
                    GetVerificationCodeMsg = $"{i}秒后重新获取";
                    if (isRegSuccess)
                    {
                        break;
                    }
                    await Task.Delay(1000);
                    this.StateHasChanged();
                }
                CanGetVerificationCode = true;
                GetVerificationCodeMsg = "获取验证码";
                this.StateHasChanged();

            }
            else
            {
                Enqueue("请稍后再试！", AlertTypes.Error);
            }
        }

        private void HandleOnInvalidSubmit()
        {
        }

        private async Task RegAgentAsync()
        {
            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Users/RegisterByDefaultBrareTia";
            // Sent with an empty appendix list, so no attachments are submitted.
            _regModel.appendixFile = Array.Empty<string>();
            var response = await url.AllowAnyHttpStatus().PostJsonAsync(_regModel);
            if (response.StatusCode != 200)
            {
                string message = await response.ResponseMessage.Content.ReadAsStringAsync() ??
                                   "注册失败！";
                await PopupService.EnqueueSnackbarAsync(message, AlertTypes.Error);
            }else
            {
                // isRegSuccess also stops any running SMS countdown in SendSmsCode, and ShowReg =
                // false hides the registration form.
                isRegSuccess = true;
                await PopupService.EnqueueSnackbarAsync("注册成功", AlertTypes.Success);
                ShowReg = false;
            }
        }

        private async Task LoginInAsync(string smsCode)
        {
            var response =
                await ($"{AppSettings.BaseApiUrl}/api/v1/Agent/Users/Login?mobile=" + _model.Mobile +"&code="+ smsCode)
                   .AllowAnyHttpStatus().PostAsync();
            if (response.StatusCode != 200)
            {
                string message = await response.ResponseMessage.Content.ReadAsStringAsync() ??
                                 "登录失败！";
                // Verification-code errors keep the user on the page and open dialog4; every other
                // error goes to /LoginError.
                if (message.StartsWith("验证码"))
                {
                    dialog4 = true;
                }
                else
                {
                    if (message.Contains("ERR_DIRECT_INVOKE"))
                    {
                        message = "登录接口异常，请重试";
                    }
                    // The cascading account is written directly here, without the null check that
                    // ActivationAccessToken performs.
                    CascadingAccount.LoginErrorMsg = message;
                    await LocalStorgeService.SetData("LoginErroMsg", message);
                    Navigation.MauiNavigateTo("/LoginError", false);
                } 
            }
            else
            {
                var response2 = await response.ResponseMessage.Content.ReadAsStringAsync();
                // The 200 body is deserialized into the token pair that ActivationAccessToken
                // registers and stores.
                TokenResponse? responseRes =
                    JsonConvert.DeserializeObject<TokenResponse>(response2);
                await ActivationAccessToken(responseRes);
            }
        }
        async Task<AuthTokenInfo> GetAuthTokenResponseBodyTokenInfoAsync()
        {
            try
            {
                // Any failure, including a non-success status, is rethrown to
                // GetMyPhoneNumberAsync.
                var authTokenBody =
                    await (AppSettings.AuthApiUrl + "/aliyun/authToken")
                       .GetJsonAsync<AuthTokenInfo>();

                return authTokenBody;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        ///     一键登录，检验本机好吗
        /// </summary>
        /// <param name="phoneNumber"></param>
        /// <param name="spToken"></param>
        /// <returns></returns>

        async Task<AuthTokenResponse> VerifyPhoneWithTokenAsync(string phoneNumber, string spToken)
        {
            var res = new AuthTokenResponse();
            try
            {
                // Posts a form-encoded token request with grant type local_phone, carrying the
                // phone number and the spToken from the one-click SDK.
                var resValidateMobile =
                    await (AppSettings.AuthApiUrl + "/connect/token").AllowAnyHttpStatus().PostUrlEncodedAsync(
                        new
                        {
                            grant_type = "local_phone",
                            client_id = "your-client-id",  //授权中心的 client_id                    
                            client_secret = "",   //授权中心的client_secret，目前开发环境的授权中心不需要client_secret                    
                            scope = "openid profile offline_access",
                            phone = phoneNumber, //只有在通过rong_lian方式登录的时候才需要填写phone参数
                            spToken = spToken
                        });
                // On 200 the returned access and refresh tokens finish the login through
                // ActivationAccessToken; otherwise only Error is filled, for the caller to report.
                if (resValidateMobile.StatusCode == 200)
                {
                    res = await resValidateMobile.GetJsonAsync<AuthTokenResponse>();
                    var tokenResponse = new TokenResponse()
                    {
                        Token = res.access_token,
                        RefreshToken = res.refresh_token
                    };
                    await ActivationAccessToken(tokenResponse);            
                }
                else
                {
                    res.Error = await resValidateMobile.GetStringAsync();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return res;
        }

        async Task<string> GetPhoneWithTokenFromAuthAsync(string spToken)
        {
            var userPhoneNo = string.Empty;
            try
            {
                var resValidateMobile =
                    await (AppSettings.AuthApiUrl + "/aliyun/phoneWithToken?token=" + spToken)
                       .AllowAnyHttpStatus()
                       .GetAsync();
                // Returns an empty string unless the status is 200 and the body's Code is "OK".
                if (resValidateMobile.StatusCode == 200)
                {
                    var phoneWithTokenResponse = await resValidateMobile.GetJsonAsync<GetPhoneWithTokenFromAuthResponse>();
                    if (phoneWithTokenResponse.Code == "OK")
                    {
                        userPhoneNo = phoneWithTokenResponse.Data.Mobile;
                    }
                }

                return userPhoneNo;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        void Agree2()
        {
            // Closing the privacy dialog counts as consent for push, which is initialized at most
            // once.
            dialog2 = false;
            if (hasAgree == false)
            {
                _phoneService.InitializePush();
                hasAgree = true;
            }
        }

        void Agree3()
        {
            // Sets agree so that SendSmsCode and both submit handlers stop opening the terms
            // prompt.
            agree = true;
            dialog3 = false;
            if (hasAgree == false)
            {
                _phoneService.InitializePush();
                hasAgree = true;
            }
        }
    }
}
