/*
 * Shows a confirm popup that hides itself and reports true or false to the cascading popup item.
 * OK runs the optional OnOk handler while a loading flag is set, and closes only if the handler
 * leaves the args uncanceled; cancel always closes with false.
 */
using BlazorComponent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;

namespace MauiAppAgent.Pages;

public partial class MyConfirm
{
    [CascadingParameter]
    private ProviderItem? PopupItem { get; set; }

    /// <summary>
    /// 图标
    /// </summary>
    [Parameter]
    public string Icon { get; set; }

    /// <summary>
    /// 图标颜色
    /// </summary>
    [Parameter]
    public string IconColor { get; set; }

    /// <summary>
    /// 取消按钮的文本
    /// </summary>
    [Parameter]
    public string CancelText { get; set; } = "取消";

    /// <summary>
    /// 内容
    /// </summary>
    [Parameter]
    public string Content { get; set; }

    /// <summary>
    /// 确认按钮的文本
    /// </summary>
    [Parameter]
    public string OkText { get; set; } = "确认";

    /// <summary>
    /// 确认按钮回调
    /// </summary>
    [Parameter]
    public Func<PopupOkEventArgs<bool>, Task> OnOk { get; set; }

    /// <summary>
    /// 标题
    /// </summary>
    [Parameter]
    public string Title { get; set; }
    /// <summary>
    /// Depends only on whether OnOk is set, not on CancelText.
    /// </summary>
    private string ComputedCancelText => OnOk != null ? "取消" : "确认";

    private Task HandleOnCancel()
    {
        _visible = false;

        return SetResult(false);
    }

    private bool _okLoading;

    private bool _visible = true;

    private async Task HandleOnOk()
    {
        var args = new PopupOkEventArgs<bool>(true);

        if (OnOk != null)
        {
            _okLoading = true;

            try
            {
                await OnOk(args);
            }
            finally
            {
                // Cleared in finally so a throwing handler does not leave the button stuck
                // loading.
                _okLoading = false;
            }
        }

        // The OnOk handler can cancel the args to keep the dialog open.
        if (!args.IsCanceled)
        {
            _visible = false;
            
            await SetResult(true);
        }
    }

    private async Task SetResult(bool value)
    {
        // Without a cascading PopupItem, no result is reported.
        if (PopupItem != null)
        {
            await Task.Delay(256);

            PopupItem.Discard(value);
        }
    }
    
}
