using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace MauiAppAgent.Pages;

public partial class DefaultToolbar: Web.Rcl.Base.BusinessAgentComponentBase
{
    /// <summary>
    /// 背景颜色
    /// </summary>
    [Parameter]
    public string Color { get; set; } = "#FFFFFF";
    /// <summary>
    /// 确认按钮回调
    /// </summary>
    [Parameter]
    public EventCallback<MouseEventArgs> Click { get; set; }
    /// <summary>
    /// 标题
    /// </summary>
    [Parameter]
    public string Title { get; set; }
    /// <summary>
    /// 子组件
    /// </summary>
    [Parameter]
    public RenderFragment ChildContent { get; set; }
}
