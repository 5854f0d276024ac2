/*
 * Builds a settings page by hand in BuildRenderTree. The page has a toolbar, a card list and a
 * logout button, plus a lock-password dialog in its own row. The lock-password card appears only
 * for Agent and SecondaryAgent roles. Its chevron sets _dialog, which the MDialog binds to, and
 * the text fields write into _passwordSettings and _passwordSec. Commit checks that the two new
 * passwords are equal, asks for confirmation, posts the request and then calls Cancel to clear and
 * close. Logout and account deletion go through ICommonPopUpService callbacks, and deletion needs
 * two confirmed popups in a row before its POST is sent.
 */
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using BlazorComponent;
using BlazorComponent.I18n;
using Flurl.Http;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Agants.Agent.Requests;
using TortaBex.Application.Enums.Agents;
using Masa.Blazor.Experimental.Components;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;
using Web.Rcl.Service;
using IPopupService = Masa.Blazor.IPopupService;

namespace Web.Rcl.Pages.Mine.Settings
{
    /// <summary>
    /// 设置
    /// </summary>
    [Route("/Settings")]
    public class Settings:BusinessAgentComponentBase
    {
        #region 字段

        /// <summary>
        /// Controls whether the lock-password dialog is shown. The chevron button sets it to true,
        /// while Cancel and the dialog's ValueChanged callback set it to false.
        /// </summary>
        private bool _dialog;
        private bool _popupConfirm;

        #endregion

        #region 注入项
        
        /// <summary>
        /// Shows confirm/cancel popups and reports the user's choice to the callback passed in as a
        /// bool. Logout and the account-deletion chain both depend on this.
        /// </summary>
        [Inject]
        private ICommonPopUpService _commonPopUpService { get; set; }
        
        #endregion
        #region 锁机密码

        /// <summary>
        /// 锁机密码
        /// </summary>
        private UpdateDeviceLockPassWordRequest _passwordSettings = new UpdateDeviceLockPassWordRequest();

        /// <summary>
        /// Holds the "confirm new password" field. Commit compares it with
        /// _passwordSettings.PassWord, and Cancel resets it to empty.
        /// </summary>
        private string _passwordSec = string.Empty;
        /// <summary>
        /// Switches the new-password field between masked and plain text. Clicking its append icon
        /// flips it, and the next render swaps both the Type and the eye icon.
        /// </summary>
        private bool _show1;
        private bool _show2;

        /// <summary>
        /// 密码规则
        /// </summary>
        private IEnumerable<Func<string?, StringBoolean>> _pwdRules
        {
            // Builds a new list on every read, so each render hands a fresh rules instance to both
            // new-password fields.
            get
            {
                // Each rule returns either an error message (converted to StringBoolean) or true.
                // For example, "12345" fails the length rule, and "012345" passes the length rule
                // but fails the regex, because the first digit must be 1–9.
                return new List<Func<string?, StringBoolean>>()
                {
                    (value) => (string.IsNullOrWhiteSpace(value) ? "必填项！" : true),
                    (value) =>
                        (string.IsNullOrWhiteSpace(value) || value.Length != 6) ? "锁机密码要求长度6位!" : true,
                    (value) =>
                        ((string.IsNullOrWhiteSpace(value) ||
                          !Regex.Match(value, @"^\+?[1-9][0-9]*$").Success)) ? "锁机密码仅限数字！" : true,
                };
            }
        }

        #endregion

        #region 退出登录

        /// <summary>
        /// 退出登录
        /// </summary>
        /// <returns></returns>
        private async Task Logout()
        {
            // Returns once the popup is shown, and the user's choice arrives later in
            // OnCommonPopUpPageWithCancelDetected.
            await _commonPopUpService.MauiPopUpWithCancelAsync("退出", "您要退出登录吗？", OnCommonPopUpPageWithCancelDetected);
        }

        /// <summary>
        /// 退出登录
        /// </summary>
        /// <param name="confirmResult"></param>
        private void OnCommonPopUpPageWithCancelDetected(bool confirmResult)
        {
            // Only a confirmed choice leads to the redirect, and choosing cancel leaves the page
            // unchanged.
            if (confirmResult)
            {
                RedirectToLogin("已退出登录");
            }
        }

        #endregion
        #region 注销账号

        /// <summary>
        /// 注销账户 - 第二次提示
        /// </summary>
        /// <param name="confirmResult"></param>
        private async void OnCommonPopUpPageWithCancelDeleteAccountSecondDetected(bool confirmResult)
        {
            // This is the second and last confirmation, and only a true result here sends the
            // deletion request.
            if (confirmResult)
            {
                // The handler is async void, so no caller can observe its exceptions. This try
                // turns token or network failures into an error snackbar instead.
                try
                {
                var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Users/RemoveByDefaultBrareTia";
                // AllowAnyHttpStatus stops Flurl from throwing on error status codes, which lets
                // the branch below show the server's response body. The POST carries no content
                // and sends only the bearer token.
                var rsp = await url.WithOAuthBearerToken(await GetTokenAsync()).AllowAnyHttpStatus().PostAsync();
                // Only a status of exactly 200 counts as success. Any other code, including other
                // 2xx values, takes the error branch.
                if (rsp.StatusCode == 200)
                {
                    await  RedirectToLogin("已退出登录");
                }
                else
                {
                    // The raw response body is used as the error message text.
                    await PopupService.EnqueueSnackbarAsync(await rsp.GetStringAsync(), AlertTypes.Error);
                }
                }
                catch (Exception ex)
                {
                    await PopupService.EnqueueSnackbarAsync(ex.Message, AlertTypes.Error);
                }
                
            }
        }
        
        /// <summary>
        /// 注销账户 - 第一次提示
        /// </summary>
        /// <param name="confirmResult"></param>
        private async void OnCommonPopUpPageWithCancelDeleteAccountFirstDetected(bool confirmResult)
        {
            // A confirmed first prompt opens the second prompt instead of acting. The chain runs
            // DeleteAccount, then this handler, then the Second handler, then the POST.
            if (confirmResult)
            {
                await _commonPopUpService.MauiPopUpWithCancelAsync("注销账号", "这是最后一次提示，注销将清空账号所有相关信息，且无法恢复，请再次确认！", OnCommonPopUpPageWithCancelDeleteAccountSecondDetected);
            }
        }

        /// <summary>
        /// Starts the deletion chain and is bound to the OnClick of the whole "注销账号" list item.
        /// </summary>
        private async Task DeleteAccount()
        {
            await _commonPopUpService.MauiPopUpWithCancelAsync("注销账号", "您要退出注销账号吗？注销将清空账号所有相关信息，且无法恢复！",
                OnCommonPopUpPageWithCancelDeleteAccountFirstDetected);
        }
        #endregion

        #region 方法

        /// <summary>
        /// 取消
        /// </summary>
        private void Cancel()
        {
            // Replacing the request object clears every field bound to it, including the current
            // and new passwords. Commit also calls this after a successful save.
            _passwordSettings = new UpdateDeviceLockPassWordRequest();
            _passwordSec = string.Empty;
            StateHasChanged();
            _dialog = false;
        }

        /// <summary>
        /// 提交
        /// </summary>
        private async Task Commit()
        {
            // This is the only gate Commit applies to the input: it does not run _pwdRules itself.
            // The comparison is exact and case-sensitive, and a mismatch stops before the
            // confirmation dialog is shown.
            if (!_passwordSettings.PassWord.Equals(_passwordSec))
            {
                await PopupService.EnqueueSnackbarAsync("两次输入的密码不一致！", AlertTypes.Error);
                return;
            }

            // If the user declines, the dialog stays open with the entered values kept.
            if (await PopupService.ConfirmAsync("设置锁机密码", "是否设置锁机密码？"))
            {
                // The agent id is taken from the logged-in role just before posting, so the form
                // never has to hold it.
                _passwordSettings.AgentId = Account.ThisLoginRole.AgentId;
                var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Secondary/SettingDeviceLockPassWord";
                // Unlike the deletion request, this call does not allow any HTTP status, so a
                // non-success response surfaces as a Flurl exception rather than reaching the
                // check below. On success, the body is read as a string.
                var rsp = await  url.WithOAuthBearerToken(await GetTokenAsync()).PostJsonAsync(_passwordSettings).ReceiveString();
                // An empty or whitespace body means success, and any other text is treated as the
                // failure reason.
                if (!string.IsNullOrWhiteSpace(rsp))
                {
                    await PopupService.EnqueueSnackbarAsync($"设置锁机密码失败，{rsp}", AlertTypes.Error);
                    return;
                }
                await PopupService.EnqueueSnackbarAsync("锁机密码设置成功！", AlertTypes.Success);
                // Clears the inputs and closes the dialog once the success snackbar is queued.
                Cancel();
            }
        }

        #endregion

        #region 页面布局

        /// <summary>
        /// The {0} placeholder takes the title color. For example, BuildListItemTitle passes
        /// "#1F2024" for the lock-password item and "red" for the delete-account item. The template
        /// contains no other braces, so string.Format only replaces that slot.
        /// </summary>
        private const string ListTitleStyle =
            "font-family: 'PingFang SC';font-style: normal;font-weight: 500;font-size: 15px;line-height: 21px;color: {0};mix-blend-mode: normal;opacity: 0.9;";

        /// <summary>
        /// The {0} placeholder takes the button text color: "#7D7E80" for cancel and "#FE3B1F" for
        /// confirm.
        /// </summary>
        private const string DialogButtonStyle =
            "font-family: 'PingFang SC';font-style: normal;font-weight: 500;font-size: 17px;line-height: 24px;text-align: center;letter-spacing: 1px;color: {0};mix-blend-mode: normal;opacity: 0.9;";

        /// <summary>
        /// 页面
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are hard-coded per call site, and Blazor uses them to diff renders,
            // so they must stay unique and stable within this builder. Here they run from 0 to 8
            // across the toolbar, container and row.
            builder.OpenComponent<DefaultToolbar>(0);
            // The toolbar's Click is wired to GoBack.
            builder.AddAttribute(1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, GoBack));
            builder.AddAttribute(2, "Title", "设置");
            builder.CloseComponent();

            builder.OpenComponent<MContainer>(3);
            builder.AddAttribute(4, "Style", "background-color:#F7F8FA;height:inherit;");
            builder.AddAttribute(5, "ChildContent", (RenderFragment)BuildSettingsContent);
            builder.CloseComponent();

            builder.OpenComponent<MRow>(6);
            builder.AddAttribute(7, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.Center);
            // The dialog is rendered outside the content container, and the _dialog value passed
            // in at render time decides whether it is shown.
            builder.AddAttribute(8, "ChildContent", (RenderFragment)BuildPasswordDialog);
            builder.CloseComponent();
        }

        /// <summary>
        /// 设置列表与退出按钮
        /// </summary>
        private void BuildSettingsContent(RenderTreeBuilder builder)
        {
            // Covers a null Account, a null role, or any role other than Agent or SecondaryAgent;
            // in each of these cases the lock-password card is skipped. Because the numbers are
            // fixed, the sequence numbers after this block still start at 4 whether or not the
            // card is rendered.
            if (Account?.ThisLoginRole != null &&
                (Account.ThisLoginRole.Role == RoleTypes.Agent || Account.ThisLoginRole.Role == RoleTypes.SecondaryAgent))
            {
                builder.OpenComponent<MCard>(0);
                builder.AddAttribute(1, "Class", "mx-auto rounded-3 mb-3");
                builder.AddAttribute(2, "Elevation", (StringNumber)0);
                builder.AddAttribute(3, "ChildContent", (RenderFragment)BuildLockPasswordList);
                builder.CloseComponent();
            }

            builder.OpenComponent<MCard>(4);
            builder.AddAttribute(5, "Class", "mx-auto rounded-3 mb-3");
            builder.AddAttribute(6, "Elevation", (StringNumber)0);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)BuildDeleteAccountList);
            builder.CloseComponent();

            // The logout button has a fixed position at 94% width, so it stays in place while the
            // cards above scroll.
            builder.OpenComponent<MButton>(8);
            builder.AddAttribute(9, "Class", "mx-auto rounded-3");
            builder.AddAttribute(10, "Style", "position: fixed;width: 94%;");
            builder.AddAttribute(11, "Rounded", true);
            builder.AddAttribute(12, "Large", true);
            builder.AddAttribute(13, "Elevation", (StringNumber)0);
            builder.AddAttribute(14, "Height", (StringNumber)52);
            builder.AddAttribute(15, "Color", "#FFFFFF");
            builder.AddAttribute(16, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Logout));
            // The label is added as raw markup so that inline styles can set its font and red
            // color.
            builder.AddAttribute(17, "ChildContent", (RenderFragment)(content =>
                content.AddMarkupContent(0,
                    "<div style=\"font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 16px;line-height: 140%;text-align: center;color:#FE3B1F\">退出登录</div>")));
            builder.CloseComponent();
        }

        /// <summary>
        /// 锁机密码入口
        /// </summary>
        private void BuildLockPasswordList(RenderTreeBuilder builder)
        {
            // A list with a single item whose only action is the chevron button.
            builder.OpenComponent<MList>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(list =>
            {
                list.OpenComponent<MListItem>(0);
                list.AddAttribute(1, "Style", "background-color:#FFFFFF;");
                list.AddAttribute(2, "Dense", true);
                // The ItemContext argument is unused. BuildListItemTitle writes sequence numbers 0
                // and 1 into the same item builder, which is why the icon starts at 10 to keep the
                // numbers distinct.
                list.AddAttribute(3, "ItemContent", (RenderFragment<ItemContext>)(context => item =>
                {
                    BuildListItemTitle(item, "锁机密码", "#1F2024");

                    item.OpenComponent<MListItemIcon>(10);
                    item.AddAttribute(11, "ChildContent", (RenderFragment)(icon =>
                    {
                        icon.OpenComponent<MButton>(0);
                        icon.AddAttribute(1, "Icon", true);
                        icon.AddAttribute(2, "Color", "#7681AB");
                        // Only this chevron button opens the dialog; the list item itself has no
                        // click handler.
                        icon.AddAttribute(3, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { _dialog = true; }));
                        icon.AddAttribute(4, "ChildContent", (RenderFragment)BuildChevronIcon);
                        icon.CloseComponent();
                    }));
                    item.CloseComponent();
                }));
                list.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// 注销账号入口
        /// </summary>
        private void BuildDeleteAccountList(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MList>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(list =>
            {
                list.OpenComponent<MListItem>(0);
                list.AddAttribute(1, "Style", "background-color:#FFFFFF;");
                // In this list the click is attached to the whole item, and the chevron button
                // below has no OnClick of its own.
                list.AddAttribute(2, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, DeleteAccount));
                list.AddAttribute(3, "Dense", true);
                list.AddAttribute(4, "ItemContent", (RenderFragment<ItemContext>)(context => item =>
                {
                    BuildListItemTitle(item, "注销账号", "red");

                    item.OpenComponent<MListItemIcon>(10);
                    item.AddAttribute(11, "ChildContent", (RenderFragment)(icon =>
                    {
                        icon.OpenComponent<MButton>(0);
                        icon.AddAttribute(1, "Icon", true);
                        icon.AddAttribute(2, "Color", "red");
                        icon.AddAttribute(3, "ChildContent", (RenderFragment)BuildChevronIcon);
                        icon.CloseComponent();
                    }));
                    item.CloseComponent();
                }));
                list.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// 列表项标题
        /// </summary>
        private static void BuildListItemTitle(RenderTreeBuilder builder, string title, string color)
        {
            // The method is static, and title and color are captured by the closure, so it depends
            // on no component state and both lists can share it.
            builder.OpenComponent<MListItemContent>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MListItemTitle>(0);
                // For example, with color "red" the style ends up containing "color: red;".
                content.AddAttribute(1, "Style", string.Format(ListTitleStyle, color));
                content.AddAttribute(2, "ChildContent", (RenderFragment)(text => text.AddContent(0, title)));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// 右箭头图标
        /// </summary>
        private static void BuildChevronIcon(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MIcon>(0);
            // MIcon takes the icon name as child text content, here the right chevron.
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(icon => icon.AddContent(0, "mdi-chevron-right")));
            builder.CloseComponent();
        }

        /// <summary>
        /// 锁机密码弹窗
        /// </summary>
        private void BuildPasswordDialog(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MDialog>(0);
            // With Persistent set, clicking outside the dialog does not close it, so Cancel and
            // Commit are the intended ways out.
            builder.AddAttribute(1, "Persistent", true);
            // Value and ValueChanged together form a two-way binding on _dialog: the dialog reads
            // the flag, and any close it triggers writes back through the callback.
            builder.AddAttribute(2, "Value", _dialog);
            builder.AddAttribute(3, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => { _dialog = value; }));
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(dialog =>
            {
                dialog.OpenComponent<MCard>(0);
                dialog.AddAttribute(1, "Class", "rounded-3");
                dialog.AddAttribute(2, "ChildContent", (RenderFragment)(card =>
                {
                    card.OpenComponent<MCardTitle>(0);
                    card.AddAttribute(1, "ChildContent", (RenderFragment)(title =>
                        title.AddMarkupContent(0, "<span class=\"text-h5\" style=\"margin-left: 33%;\">锁机密码</span>")));
                    card.CloseComponent();

                    card.OpenComponent<MCardText>(2);
                    card.AddAttribute(3, "ChildContent", (RenderFragment)BuildPasswordForm);
                    card.CloseComponent();

                    card.OpenComponent<MCardActions>(4);
                    card.AddAttribute(5, "Class", "elevation-2 mt-3");
                    card.AddAttribute(6, "ChildContent", (RenderFragment)BuildDialogActions);
                    card.CloseComponent();
                }));
                dialog.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// 锁机密码输入框
        /// </summary>
        private void BuildPasswordForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MContainer>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(container =>
            {
                container.OpenComponent<MRow>(0);
                container.AddAttribute(1, "Dense", true);
                container.AddAttribute(2, "Align", (StringEnum<AlignTypes>)AlignTypes.End);
                container.AddAttribute(3, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.Center);
                container.AddAttribute(4, "ChildContent", (RenderFragment)(row =>
                {
                    row.OpenComponent<MCol>(0);
                    row.AddAttribute(1, "Cols", (StringNumber)12);
                    row.AddAttribute(2, "ChildContent", (RenderFragment)(col =>
                    {
                        // The current-password field has no rules and no masking. Its value goes
                        // to OriginalPassWord, and the hint shows what the initial password is.
                        col.OpenComponent<MTextField<string>>(0);
                        col.AddAttribute(1, "Dense", true);
                        col.AddAttribute(2, "Label", "当前密码");
                        col.AddAttribute(3, "Counter", (StringNumberBoolean)true);
                        // Passed lowercase as a plain HTML attribute, so the browser limits input
                        // to 6 characters, while Counter shows how many have been typed.
                        col.AddAttribute(4, "maxlength", "6");
                        col.AddAttribute(5, "Hint", "初始密码为：888888");
                        col.AddAttribute(6, "Value", _passwordSettings.OriginalPassWord);
                        col.AddAttribute(7, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { _passwordSettings.OriginalPassWord = value; }));
                        // ValueExpression names the bound property, which the Blazor input binding
                        // pattern expects alongside Value and ValueChanged.
                        col.AddAttribute(8, "ValueExpression", (Expression<Func<string>>)(() => _passwordSettings.OriginalPassWord));
                        col.CloseComponent();
                    }));
                    row.CloseComponent();

                    row.OpenComponent<MCol>(3);
                    row.AddAttribute(4, "Cols", (StringNumber)12);
                    row.AddAttribute(5, "ChildContent", (RenderFragment)(col =>
                    {
                        col.OpenComponent<MTextField<string>>(0);
                        col.AddAttribute(1, "Dense", true);
                        col.AddAttribute(2, "Label", "新密码");
                        // The new-password field shows rule errors as the user types, but as noted
                        // in Commit, these rules do not stop the confirm button from submitting.
                        col.AddAttribute(3, "Rules", _pwdRules);
                        col.AddAttribute(4, "Counter", (StringNumberBoolean)true);
                        col.AddAttribute(5, "maxlength", "6");
                        col.AddAttribute(6, "Hint", "长度6位的数字");
                        col.AddAttribute(7, "Type", _show1 ? "text" : "password");
                        col.AddAttribute(8, "AppendIcon", _show1 ? "mdi-eye" : "mdi-eye-off");
                        col.AddAttribute(9, "OnAppendClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { _show1 = !_show1; }));
                        col.AddAttribute(10, "Value", _passwordSettings.PassWord);
                        col.AddAttribute(11, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { _passwordSettings.PassWord = value; }));
                        col.AddAttribute(12, "ValueExpression", (Expression<Func<string>>)(() => _passwordSettings.PassWord));
                        col.CloseComponent();
                    }));
                    row.CloseComponent();

                    row.OpenComponent<MCol>(6);
                    row.AddAttribute(7, "Cols", (StringNumber)12);
                    row.AddAttribute(8, "ChildContent", (RenderFragment)(col =>
                    {
                        col.OpenComponent<MTextField<string>>(0);
                        col.AddAttribute(1, "Dense", true);
                        col.AddAttribute(2, "Label", "确认新密码");
                        // The confirmation field uses the same rules, and the check that it equals
                        // the new password happens only in Commit.
                        col.AddAttribute(3, "Rules", _pwdRules);
                        col.AddAttribute(4, "Counter", (StringNumberBoolean)true);
                        col.AddAttribute(5, "maxlength", "6");
                        col.AddAttribute(6, "AppendIcon", _show2 ? "mdi-eye" : "mdi-eye-off");
                        col.AddAttribute(7, "Type", _show2 ? "text" : "password");
                        col.AddAttribute(8, "OnAppendClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { _show2 = !_show2; }));
                        col.AddAttribute(9, "Value", _passwordSec);
                        col.AddAttribute(10, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { _passwordSec = value; }));
                        col.AddAttribute(11, "ValueExpression", (Expression<Func<string>>)(() => _passwordSec));
                        col.CloseComponent();
                    }));
                    row.CloseComponent();
                }));
                container.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// 弹窗按钮
        /// </summary>
        private void BuildDialogActions(RenderTreeBuilder builder)
        {
            // Two 50%-width text buttons separated by a vertical divider: the left one calls
            // Cancel and the right one calls Commit.
            builder.OpenComponent<MButton>(0);
            builder.AddAttribute(1, "Text", true);
            builder.AddAttribute(2, "Style", string.Format(DialogButtonStyle, "#7D7E80"));
            builder.AddAttribute(3, "Width", (StringNumber)"50%");
            builder.AddAttribute(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Cancel));
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(text => text.AddContent(0, "取消")));
            builder.CloseComponent();

            builder.OpenComponent<MDivider>(6);
            builder.AddAttribute(7, "Vertical", true);
            builder.CloseComponent();

            builder.OpenComponent<MButton>(8);
            builder.AddAttribute(9, "Text", true);
            builder.AddAttribute(10, "Width", (StringNumber)"50%");
            builder.AddAttribute(11, "Style", string.Format(DialogButtonStyle, "#FE3B1F"));
            builder.AddAttribute(12, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Commit));
            builder.AddAttribute(13, "ChildContent", (RenderFragment)(text => text.AddContent(0, "确认")));
            builder.CloseComponent();
        }

        #endregion
    }
}
