/*
 * Sets the page title from IsReplace at initialization and, on a tab switch, stores the chosen tab
 * and navigates to the current URI with its "tab" query parameter replaced by that value.
 */
using BlazorComponent;
using Microsoft.AspNetCore.Components;
using Web.Rcl.Base;
using Web.Rcl.Extension;

namespace MauiAppAgent.Pages.Device;

public partial class FindDevice : BusinessAgentComponentBase
{
    [Parameter]
    public string MaterialNo { get; set; }

    [Parameter]
    public bool IsReplace { get; set; }

    [Parameter]
    public bool NonIot { get; set; }

    private string _title = "添加设备";

    private StringNumber _model;

    protected override Task OnInitializedAsync()
    {
        _title = IsReplace ? "更换滤芯" : "添加设备";
        return base.OnInitializedAsync();
    }

    private List<string> _tabList = new()
    {
        "扫码添加",
        "附近设备"
    };

    private void TabValueChanged(StringNumber value)
    {
        _model = value;
        // Rewrites only the "tab" query value and keeps the rest of the current URI.
        Navigation.MauiNavigateTo(Navigation.GetUriWithQueryParameter("tab", value.ToString()));
    }
}
