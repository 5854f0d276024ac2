/*
 * Renders a confirmation popup that locks or unlocks one device, chosen by IsLock, plus a separate
 * progress dialog shown while the command is being sent. BuildRenderTree builds both dialogs. The
 * popup's Commit callback runs SubmitLockDevice, which in lock mode first checks the entered
 * password through VerPassWord and then posts the command through SetOrUnLockByDeviceSerialNo.
 * Failures from either request become error snackbars and leave the popup open; only a full
 * success invokes Callback and sets IsShow to false. Both dialogs read the same IsLock, _password
 * and _progressDialog, so the displayed text and the request payloads follow one mode.
 */
using System.Linq.Expressions;
using BlazorComponent;
using Flurl.Http;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;

namespace Web.Rcl.Pages.Workbench.Leases.Contains;

public class DeviceLockConfirm : BusinessAgentComponentBase
{
    /// <summary>
    /// Two-way bound to the text field in lock mode. It is sent to the verify endpoint and also
    /// with every lock or unlock request, whatever mode it was typed in.
    /// </summary>
    private string _password = string.Empty;

    /// <summary>
    /// 指令下发中弹框
    /// </summary>
    private bool _progressDialog;

    /// <summary>
    /// 确认回调事件
    /// </summary>
    [Parameter] public EventCallback<MouseEventArgs> Callback { get; set; }

    /// <summary>
    /// 取消回调事件
    /// </summary>
    [Parameter] public EventCallback Cancel { get; set; }

    /// <summary>
    /// 锁机：true;解锁：false
    /// </summary>
    [Parameter] public bool IsLock { get; set; } = false;

    /// <summary>
    /// 弹框显示
    /// </summary>
    [Parameter] public bool IsShow { get; set; } = false;
    
    /// <summary>
    /// 设备编号
    /// </summary>
    [Parameter] public string DeviceNo { get; set; }

    /// <summary>
    /// 标题
    /// </summary>
    private string title => IsLock ? "请输入锁机密码" : "解锁设备";

    /// <summary>
    /// The sequence numbers are fixed literals that Blazor's diffing uses to match frames between
    /// renders. The nested fragments use their own ranges (8–47 for the confirm card, 57–70 for the
    /// progress card), so new frames should get new constant numbers rather than computed ones.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DefaultPopupConfirm>(0);
        // Confirming in the popup runs the whole submit flow, while cancelling only forwards to
        // the parent's Cancel callback.
        builder.AddComponentParameter(1, "Commit", EventCallback.Factory.Create(this, SubmitLockDevice));
        builder.AddComponentParameter(2, "CancelEvent", EventCallback.Factory.Create(this, Cancel));
        builder.AddComponentParameter(3, "Value", IsShow);
        // Keeps IsShow in step when the popup closes itself, so the local value matches what is
        // shown until the parent passes IsShow again.
        builder.AddComponentParameter(4, "ValueChanged",
            EventCallback.Factory.Create<bool>(this, (bool value) => { IsShow = value; }));
        builder.AddAttribute(5, "TitleContent", (RenderFragment)(titleBuilder => titleBuilder.AddContent(6, title)));
        builder.AddAttribute(7, "ChildContent", (RenderFragment)BuildConfirmCard);
        builder.CloseComponent();

        // The progress dialog sits beside the popup, not inside it. It is Persistent so that
        // clicks outside it do not close it while a request is in flight.
        builder.OpenElement(49, "div");
        builder.AddAttribute(50, "class", "text-center");
        builder.OpenComponent<MDialog>(51);
        builder.AddComponentParameter(52, "Persistent", true);
        builder.AddComponentParameter(53, "Width", (StringNumber)300);
        builder.AddComponentParameter(54, "Value", _progressDialog);
        builder.AddComponentParameter(55, "ValueChanged",
            EventCallback.Factory.Create<bool>(this, (bool value) => { _progressDialog = value; }));
        builder.AddAttribute(56, "ChildContent", (RenderFragment)BuildProgressCard);
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// 确认弹框内容
    /// </summary>
    private void BuildConfirmCard(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MCard>(8);
        builder.AddComponentParameter(9, "Class", "overflow-auto rounded-2");
        builder.AddComponentParameter(10, "Elevation", (StringNumber)0);
        builder.AddComponentParameter(11, "Color", "#FFFFFF");
        builder.AddAttribute(12, "ChildContent", (RenderFragment)(cardBuilder =>
        {
            cardBuilder.OpenComponent<MList>(13);
            cardBuilder.AddComponentParameter(14, "Dense", true);
            cardBuilder.AddAttribute(15, "ChildContent", (RenderFragment)(listBuilder =>
            {
                listBuilder.OpenComponent<MListItem>(16);
                listBuilder.AddComponentParameter(17, "Dense", true);
                listBuilder.AddAttribute(18, "ChildContent", (RenderFragment)(itemBuilder =>
                {
                    itemBuilder.OpenComponent<MListItemContent>(19);
                    itemBuilder.AddAttribute(20, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        contentBuilder.OpenComponent<MRow>(21);
                        contentBuilder.AddAttribute(22, "ChildContent", (RenderFragment)BuildConfirmRow);
                        contentBuilder.CloseComponent();
                    }));
                    itemBuilder.CloseComponent();
                }));
                listBuilder.CloseComponent();
            }));
            cardBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// 锁机：密码输入及提示；解锁：确认提示
    /// </summary>
    private void BuildConfirmRow(RenderTreeBuilder builder)
    {
        // Lock mode renders the password field and a warning, then returns early; unlock mode
        // renders only a question that names DeviceNo.
        if (IsLock)
        {
            builder.OpenComponent<MCol>(23);
            builder.AddComponentParameter(24, "Class", "pb-0");
            builder.AddComponentParameter(25, "Style", "height:70px");
            builder.AddAttribute(26, "ChildContent", (RenderFragment)(colBuilder =>
            {
                colBuilder.OpenComponent<MTextField<string>>(27);
                colBuilder.AddComponentParameter(28, "Outlined", true);
                colBuilder.AddComponentParameter(29, "Height", (StringNumber)46);
                colBuilder.AddComponentParameter(30, "Value", _password);
                colBuilder.AddComponentParameter(31, "ValueChanged",
                    EventCallback.Factory.Create<string>(this, (string value) => { _password = value; }));
                // ValueExpression lets the field identify the bound member, which Blazor input
                // components expect alongside Value and ValueChanged.
                colBuilder.AddComponentParameter(32, "ValueExpression", (Expression<Func<string>>)(() => _password));
                colBuilder.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<MCol>(34);
            builder.AddComponentParameter(35, "Cols", (StringNumber)12);
            builder.AddComponentParameter(36, "Class", "pt-0 pb-1");
            builder.AddAttribute(37, "ChildContent", (RenderFragment)(colBuilder =>
                colBuilder.AddMarkupContent(38,
                    "<span class=\"red--text\" style=\"font-size: 12px;\">锁机操作将引起设备无法正常使用，是否确定要锁机？</span>")));
            builder.CloseComponent();
            return;
        }

        builder.OpenComponent<MCol>(39);
        builder.AddComponentParameter(40, "Cols", (StringNumber)12);
        builder.AddComponentParameter(41, "Class", "pb-1");
        builder.AddAttribute(42, "ChildContent", (RenderFragment)(colBuilder =>
        {
            colBuilder.OpenElement(43, "span");
            colBuilder.AddAttribute(44, "style", "font-size: 14px;color: #7D7E80;");
            colBuilder.AddMarkupContent(45, "是否解锁设备 ");
            colBuilder.AddContent(46, DeviceNo);
            colBuilder.AddMarkupContent(47, " ？");
            colBuilder.CloseElement();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// 指令下发中弹框内容
    /// </summary>
    private void BuildProgressCard(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MCard>(57);
        builder.AddComponentParameter(58, "Outlined", true);
        builder.AddComponentParameter(59, "Color", "#FE3B1F");
        builder.AddComponentParameter(60, "Dark", true);
        builder.AddComponentParameter(61, "Elevation", (StringNumber)0);
        builder.AddAttribute(62, "ChildContent", (RenderFragment)(cardBuilder =>
        {
            cardBuilder.OpenComponent<MCardText>(63);
            cardBuilder.AddAttribute(64, "ChildContent", (RenderFragment)(textBuilder =>
            {
                // The label follows IsLock, so lock mode shows the lock wording and unlock mode
                // the unlock wording, each followed by the same in-progress suffix, above an
                // indeterminate bar.
                textBuilder.AddContent(65, (IsLock ? "锁机" : "解锁") + "指令下发中...");
                textBuilder.OpenComponent<MProgressLinear>(67);
                textBuilder.AddComponentParameter(68, "Indeterminate", true);
                textBuilder.AddComponentParameter(69, "Color", "white");
                textBuilder.AddComponentParameter(70, "Class", "mb-0");
                textBuilder.CloseComponent();
            }));
            cardBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// 锁机/解锁业务处理
    /// </summary>
    private async Task SubmitLockDevice()
    {
        if (IsLock)
        {
            // A blank or whitespace-only password stops here, before any request is made.
            if (string.IsNullOrWhiteSpace(_password))
            {
                await PopupService.EnqueueSnackbarAsync("请输入锁机密码！", AlertTypes.Error);
                return;
            }

            // VerPassWord has already shown its own snackbar for every false result, so returning
            // here needs no further message.
            if (!await VerPassWord())
            {
                return;
            }
        }

        try
        {
            // Throws on a transport error or on any non-empty response body. Both cases land in
            // the catch below, so Callback is skipped and IsShow stays true.
            await SetOrUnLockByDeviceSerialNo();
            await base.OnInitializedAsync();
            if (Callback.HasDelegate)
            {
                // Invoked with no argument, so the handler receives the default MouseEventArgs
                // value, null.
                await Callback.InvokeAsync();
            }

            IsShow = false;
        }
        catch (Exception e)
        {
            // 提示处理不成功
            await PopupService.EnqueueSnackbarAsync(e.Message, AlertTypes.Error);
        }
    }

    /// <summary>
    /// 校验锁机密码
    /// </summary>
    private async Task<bool> VerPassWord()
    {
        // Only reached in lock mode, before the lock command is sent.
        string url = AppSettings.BaseApiUrl + $"/api/v1/Agent/Secondary/VerifyDeviceLockPassWord";

        string res;
        try
        {
            string token = await GetTokenAsync();
            var result = url.WithOAuthBearerToken(token)
                .PostJsonAsync(new { Id = Guid.Empty, PassWord = _password });
            res = await result.ReceiveString();
        }
        catch (Exception e)
        {
            // A network failure, or a non-success status that Flurl reports as an exception by
            // default, counts as failed verification.
            await PopupService.EnqueueSnackbarAsync(e.Message, AlertTypes.Error);
            return false;
        }

        // The body is matched as a raw string: "1" passes, "0" and "2" show their specific
        // messages, and anything else, including an empty body, is shown verbatim after a generic
        // failure prefix.
        switch (res)
        {
            case "0":
                await PopupService.EnqueueSnackbarAsync("初始密码未修改，请先修改", AlertTypes.Error);
                return false;
            case "1":
                return true;
            case "2":
                await PopupService.EnqueueSnackbarAsync("密码不正确，请检查！", AlertTypes.Error);
                return false;
            default:
                await PopupService.EnqueueSnackbarAsync("密码校验失败，错误：" + res + "！", AlertTypes.Error);
                return false;
        }
    }

    /// <summary>
    /// 根据设备号锁机/解锁
    /// </summary>
    private async Task SetOrUnLockByDeviceSerialNo()
    {
        // Setting the flag and calling StateHasChanged before the first await lets the progress
        // dialog render while the request is pending.
        _progressDialog = true;
        StateHasChanged();

        string url = AppSettings.BaseApiUrl + $"/api/v1/Agent/Devices/SetOrUnLockByDeviceSerialNo";

        string res;
        try
        {
            string token = await GetTokenAsync();
            var result = url.WithOAuthBearerToken(token)
                .PostJsonAsync(new { DeviceSerialNo = DeviceNo, IsLock, Reason = 7, PassWord = _password });
            res = await result.ReceiveString();
        }
        finally
        {
            // The finally block hides the progress dialog on both success and exception. There is
            // no catch, so request errors propagate to SubmitLockDevice.
            _progressDialog = false;
            StateHasChanged();
        }
        // An empty or whitespace body means success. Any other body becomes the exception message
        // that SubmitLockDevice's catch shows.
        if (!string.IsNullOrWhiteSpace(res))
        {
            throw new Exception(res);
        }

        // This info snackbar is reached only after a blank response.
        await PopupService.EnqueueSnackbarAsync((IsLock ? "锁机指令" : "解锁指令") + "已下发成功，请稍后查看设备状态!",
            AlertTypes.Info);
    }
}
