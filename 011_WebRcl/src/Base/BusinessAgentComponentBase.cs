/*
 * Base Blazor component for business pages. It injects navigation, JS, popup, settings, storage
 * and phone services, and exposes the current token and account. Both come from the cascading
 * account first, then local storage; when neither has a value, the user is sent to login.
 * GetTokenAsync decodes the stored JWT, then refreshes it when it is near expiry, or expired less
 * than a day ago, through RefreshToken and then ActivationAccessToken. ActivationAccessToken saves
 * the new token. RedirectToLogin clears that shared state before navigating. It also provides AES
 * helpers keyed per process and a mapping from signal strength to an icon.
 */
using BlazorComponent;
using BlazorComponent.I18n;
using Flurl.Http;
using TortaBex.Application.Dto;
using Masa.Blazor;
using Masa.Blazor.Presets;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Cryptography;
using Web.Rcl.Basel;
using Web.Rcl.Dto;
using Web.Rcl.Extension;
using Web.Rcl.Service;

namespace Web.Rcl.Base
{
    /// <summary>
    /// 业务模块使用的组件
    /// </summary>
    public class BusinessAgentComponentBase : NextTickComponentBase
    {
        /// <summary>
        /// 通知组件
        /// </summary>
        private PEnqueuedSnackbars? _enqueuedSnackbars;

        /// <summary>
        /// SPA应用程序导航服务
        /// 页面跳转服务
        /// </summary>
        [Inject, NotNull] public NavigationManager? Navigation { get; set; }
        [Inject, NotNull] public IJSRuntime? Js { get; set; }

         [Inject, NotNull] public IPopupService? PopupService { get; set; }
        [Inject, NotNull] public AgentAppSettings? AppSettings { get; set; }
        [Inject, NotNull] public ILocalStorgeService? LocalStorgeService { get; set; }
        [Inject, NotNull] public IPhoneService? PhoneService { get; set; }

        [Inject, NotNull] private I18n? I18n { get; set; }

        /// <summary>
        /// 级联参数实例
        /// </summary>
        [CascadingParameter, NotNull] public CascadingAccount? CascadingAccount { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // Every derived component sets the I18n culture to zh-CN before base initialization,
            // so localized text resolved during initialization uses Chinese.
            I18n.SetCulture(new CultureInfo("zh-CN"));
            await base.OnInitializedAsync();
        }

        /// <summary>
        /// 弹框
        /// </summary>
        /// <param name="content"></param>
        /// <param name="type"></param>
        private void Enqueue(string content, AlertTypes type)
        {
            _enqueuedSnackbars?.EnqueueSnackbar(new SnackbarOptions
            {
                Content = content,
                Type = type,
                Closeable = true
            });
        }

        /// <summary>
        /// 重新绘制控件后回调.
        /// </summary>
        /// <param name="firstRender">是否首次绘制.</param>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
        }

        /// <summary>
        /// 获取当前登陆用户的token
        /// </summary>
        public string Token
        {
            get
            {
                // A token cached on the cascading account wins; otherwise the storage task is
                // waited on synchronously, because a property getter cannot await.
                if (CascadingAccount != null && !string.IsNullOrWhiteSpace(CascadingAccount.Token))
                {
                    return CascadingAccount.Token;
                }

                var token = LocalStorgeService.GetToken().ConfigureAwait(false).GetAwaiter().GetResult();
                if (token != null)
                {
                    // The cascading account is created if missing, and the token is cached on it
                    // so later reads skip storage.
                    CascadingAccount ??= new CascadingAccount();
                    CascadingAccount.Token = token;
                    return token;
                }
                // The redirect is started but not awaited, so the getter returns an empty string
                // right away while navigation proceeds.
                RedirectToLogin("用户身份信息失效，请重新登录！").ConfigureAwait(false);
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取当前登陆用户的token
        /// </summary>
        public async Task<string> GetTokenAsync()
        {
            // This always reads storage, not the cascading cache, so it sees the token last saved
            // by ActivationAccessToken.
            var token = await LocalStorgeService.GetToken();
            if (string.IsNullOrWhiteSpace(token))
            {
                await RedirectToLogin("用户身份信息失效，请重新登录！");
                return string.Empty;
            }
            var tokenHandler = new JwtSecurityTokenHandler();
            // The token is only decoded here to read its expiry and subject; a string that is not
            // a JWT makes the read or the cast throw.
            var jwtSecurityToken = (JwtSecurityToken)tokenHandler.ReadToken(token);
            var exp = jwtSecurityToken.ValidTo;
            // The subject must be a GUID string, or the Guid constructor throws; the cascading
            // account is assumed to be present at this point.
            CascadingAccount.AuthUserId = new Guid(jwtSecurityToken.Subject);

            //token快要过期
            if (DateTime.UtcNow > exp.AddMinutes(-10))
            {
                // Refresh is tried only if expiry is no more than one day past; with exp at 12:00
                // on day 1, a call at 11:55 on day 2 refreshes, while a call at 12:01 on day 2
                // redirects.
                if (DateTime.UtcNow.AddDays(-1) <= exp)
                {
                    var refreshToken = await LocalStorgeService.GetRefreshToken();
                    if (!await RefreshToken(refreshToken))
                    {
                        await RedirectToLogin("用户身份信息失效，请重新登录！");
                    }
                    else
                    {
                        // The token is read again because a successful activation has just written
                        // the new one to storage.
                        token = await LocalStorgeService.GetToken();
                    }
                }
                else
                {
                    await RedirectToLogin("用户身份信息失效，请重新登录！");
                }
            }

            // On the redirect paths, the token read at the start is still returned.
            return token;
        }

        /// <summary>
        /// 刷新token
        /// </summary>
        /// <param name="refreshToken"></param>
        /// <returns></returns>
        async Task<bool> RefreshToken(string refreshToken)
        {
            // AllowAnyHttpStatus makes Flurl return error responses instead of throwing, so the
            // status check below handles them.
            var tokenResult = await (AppSettings.BaseApiUrl + "/api/v1/Agent/Users/RefreshToken?refreshToken=" + refreshToken).AllowAnyHttpStatus().PostAsync();

            if (tokenResult.StatusCode != (int)System.Net.HttpStatusCode.OK)
            {
                // The server's response body is shown as the error text.
                string msg = (await tokenResult.ResponseMessage.Content.ReadAsStringAsync()) ?? "登录失败！";
                await PopupService.EnqueueSnackbarAsync(msg, AlertTypes.Error);
                return false;
            }

            // A response whose token is empty fails without showing a message.
            var result = JsonConvert.DeserializeObject<TokenResponse>(await tokenResult.ResponseMessage.Content.ReadAsStringAsync());

            if (string.IsNullOrEmpty(result.Token))
            {
                return false;
            }

            // The refreshed token is stored only after the activation call accepts it.
            return await ActivationAccessToken(result.Token);
        }

        async Task<bool> ActivationAccessToken(string token)
        {
            // This request does not allow any status, so Flurl's default of throwing on error
            // statuses applies here.
            var activationResult = await (AppSettings.BaseApiUrl + "/api/v1/Agent/Users/ActivationAccessToken").WithOAuthBearerToken(token).PostAsync();

            if (activationResult.StatusCode != (int)System.Net.HttpStatusCode.OK)
            {
                var result = await activationResult.ResponseMessage.Content.ReadAsStringAsync();
                await PopupService.EnqueueSnackbarAsync("登录失败！Error:" + result, AlertTypes.Error);
                return false;
            }

            if (activationResult.ResponseMessage.IsSuccessStatusCode)
            {
                // The activated token is cached on the cascading account and saved to storage,
                // which keeps the Token property and GetTokenAsync in step.
                CascadingAccount ??= new CascadingAccount();
                CascadingAccount.Token = token;
                await LocalStorgeService.SetToken(token);
                return true;
            }

            await PopupService.EnqueueSnackbarAsync("登录失败！" , AlertTypes.Error);
            return false;
        }

        /// <summary>
        /// 获取当前登陆用户的用户信息
        /// </summary>
        public AgentAccountModel Account
        {
            get
            {
                // This follows the same lookup order as Token: cascading cache, then a synchronous
                // storage read, then an unawaited redirect that returns null.
                if (CascadingAccount?.Account != null)
                {
                    return CascadingAccount.Account;
                }

                var account = LocalStorgeService.GetAccount().ConfigureAwait(false).GetAwaiter().GetResult();
                if (account != null)
                {
                    CascadingAccount ??= new CascadingAccount();
                    CascadingAccount.Account = account;
                    return account;
                }
                RedirectToLogin("用户身份信息失效，请重新登录！").ConfigureAwait(false);
                return null;
            }
        }



        /// <summary>
        /// 返回上一页
        /// </summary>
        public async Task GoBack()
        {
            Navigation.MauiNavigateBack(false);
        }

        /// <summary>
        /// 返回上一页
        /// </summary>
        public virtual async Task GoBackReferrer()
        {
            // The page must define a global JS function named backReferrer, or the interop call
            // throws.
            await Js.InvokeVoidAsync("backReferrer");
        }

        /// <summary>
        /// 跳转登录页
        /// </summary>
        /// <returns></returns>
        public async Task RedirectToLogin(string msg="用户身份信息失效，请重新登录！")
        {
            // The account is replaced with an empty model rather than null, so a later Account
            // read returns that empty model and does not read storage again.
            if (CascadingAccount != null)
            {
                CascadingAccount.Token = string.Empty;
                CascadingAccount.Account = new AgentAccountModel();
            }
            // All three stored keys are removed, so the storage fallbacks in Token, GetTokenAsync
            // and Account find nothing.
            await LocalStorgeService.RemoveData("Token");
            await LocalStorgeService.RemoveData("RefreshToken");
            await LocalStorgeService.RemoveData("Account");
            if (CascadingAccount != null)
            {
                // Navigation is hidden so the login page shows without the app navigation.
                CascadingAccount.DisplayNavigation = false;
            }
            Navigation.MauiNavigateTo("/Login", false);
        }

        /// <summary>
        /// 验证技师是否过了有效期
        /// </summary>
        /// <returns></returns>
        protected bool CheckMechanicValidDate()
        {
            // A role is valid when start <= now <= end, in local time; for example, start on the
            // 1st and end on the 30th make the 15th valid and the 31st invalid. Without a role the
            // check passes.
            if(Account.ThisLoginRole != null)
            {
                return Account.ThisLoginRole.StartAccountValidDate.CompareTo(DateTime.Now) <= 0 &&
                Account.ThisLoginRole.EndAccountValidDate.CompareTo(DateTime.Now) >= 0;
            }

            return true;
        }

        /// <summary>
        /// 加解密密钥：每次启动随机生成，只在本进程内使用
        /// </summary>
        private static readonly byte[] Key = RandomNumberGenerator.GetBytes(32);

        /// <summary>
        /// 加密算法（AES，随机向量放在密文之前）
        /// </summary>
        /// <param name="strSource"></param>
        /// <returns></returns>
        protected static string Encrypt(string strSource)
        {
            // Encoding.Default is UTF-8 on .NET Core, and Decrypt reads with the same encoding.
            byte[] source = System.Text.Encoding.Default.GetBytes(strSource);

            // The key is created randomly once per process, so text encrypted in an earlier run
            // cannot be decrypted later.
            Aes des = Aes.Create();
            des.Key = Key;
            ICryptoTransform ct = des.CreateEncryptor();
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            // The 16-byte random IV is written in plain ahead of the ciphertext; for example, a
            // 5-byte input yields 16 + 16 = 32 bytes, which is 44 Base64 characters.
            ms.Write(des.IV);
            CryptoStream cs = new CryptoStream(ms, ct, CryptoStreamMode.Write);
            cs.Write(source, 0, source.Length);
            // FlushFinalBlock adds the PKCS7 padding and writes the last block; without it, the
            // output would be short.
            cs.FlushFinalBlock();
            return System.Convert.ToBase64String(ms.ToArray());
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="Source"></param>
        /// <returns></returns>
        public static string Decrypt(string Source)
        {
            byte[] bKey = Key;
            byte[] source = System.Convert.FromBase64String(Source);
            // The first 16 bytes are the IV that Encrypt wrote; input shorter than 16 bytes makes
            // the slice throw.
            byte[] bVector = source[..16];
            System.IO.MemoryStream msin = new System.IO.MemoryStream(source, 16, source.Length - 16);
            ICryptoTransform desencrypt = Aes.Create().CreateDecryptor(bKey, bVector);

            // A wrong key or damaged ciphertext fails the padding check, and the read throws.
            CryptoStream sr = new CryptoStream(msin, desencrypt, CryptoStreamMode.Read);
            StreamReader msOut = new StreamReader(sr, System.Text.Encoding.Default);
            return msOut.ReadToEnd();
        }

        /// <summary>
        /// 设备信号变量获取
        /// </summary>
        /// <param name="rssi"></param>
        /// <param name="onLineState"></param>
        /// <returns></returns>
        public static string GetRSSIIcon(string? rssi, int onLineState)
        {
            // Any online state other than 1 returns the signal-off icon.
            string iconName = "mdi-signal-off";
            if (onLineState != 1) return iconName;

            // Only the first comma-separated field is used; for example, "20,5" gives "20".
            string? rss = rssi?.Split(",")?.FirstOrDefault();

            if (string.IsNullOrWhiteSpace(rss))
            {
                return iconName;
            }
            else
            {
                int int_RSSI;
                // A failed parse leaves 0, so "abc" maps to the outline icon, and so do values
                // below 3 and negatives.
                int.TryParse(rss, out int_RSSI);

                if (int_RSSI > 25)
                {
                    iconName = "mdi-signal";
                }
                else if (int_RSSI >= 16 && int_RSSI <= 25)
                {
                    // Values from 16 to 25 map to three bars; "20" lands here.
                    iconName = "mdi-signal-cellular-3";
                }
                else if (int_RSSI >= 11 && int_RSSI <= 15)
                {
                    iconName = "mdi-signal-cellular-2";
                }
                else if (int_RSSI >= 3 && int_RSSI <= 10)
                {
                    iconName = "mdi-signal-cellular-1";
                }
                else
                {
                    iconName = "mdi-signal-cellular-outline";
                }

                return iconName;
            }
        }

    }
}
