/*
 * Shows an image-only confirmation screen with a toolbar and bottom buttons chosen by the
 * signed-in role. `Account`, from the base class, decides the layout in `RenderButtons`:
 * `FactoryMaster` gets one full-width back button, and every other case gets a back button plus a
 * dispatch button. Every back action, the toolbar's included, navigates to /AgentsOne, and the
 * dispatch button navigates to /NewInstallationDispatch. On initialisation the page reads a token
 * from local storage into `token`.
 */
using BlazorComponent;
using TortaBex.Application.Enums.Agents;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;
using Web.Rcl.Extension;
using Web.Rcl.Service;

namespace Web.Rcl.Pages.Home.Todo;

/// <summary>
/// Both segments are required, and Success must parse as a bool or the route does not match; e.g.
/// /ArrivalConfirm/true/P001 binds `Success` = true and `PackingOrderNo` = "P001".
/// </summary>
[Route("/ArrivalConfirm/{Success:bool}/{PackingOrderNo}")]
public class ArrivalConfirm : BusinessAgentComponentBase
{
    [Inject] private ILocalStorgeService _localStorgeService { get; set; }

    /// <summary>
    /// Null until the await in `OnInitializedAsync` completes, so a render that happens before then
    /// sees no token.
    /// </summary>
    private string token { get; set; }

    [Parameter] public string PackingOrderNo { get; set; }
    [Parameter] public bool Success { get; set; }

    protected override async Task OnInitializedAsync()
    {
        token = await _localStorgeService.GetToken();
    }

    /// <summary>
    /// Neither this handler nor `ToAgentsOne` awaits anything; the navigation call runs
    /// synchronously inside the returned task.
    /// </summary>
    private async Task OnClick()
    {
        Navigation.MauiNavigateTo("/NewInstallationDispatch", false);
    }

    private async Task ToAgentsOne()
    {
        Navigation.MauiNavigateTo("/AgentsOne", false);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Wired to the same handler as the return buttons, so the toolbar's back action and the
        // on-page back buttons lead to the same page.
        builder.OpenComponent<DefaultToolbar>(0);
        builder.AddComponentParameter(1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, ToAgentsOne));
        builder.AddComponentParameter(2, "Title", "");
        builder.AddComponentParameter(3, "Color", "#F7F8FA");
        builder.CloseComponent();
        builder.AddMarkupContent(4, "\r\n\r\n");
        builder.OpenComponent<MContainer>(5);
        builder.AddComponentParameter(6, "Style", "background-color:#F7F8FA;height: 90%;");
        builder.AddAttribute(7, "ChildContent", (RenderFragment)(container =>
        {
            container.OpenComponent<MRow>(8);
            // In CSS, a percentage margin-top is measured against the container's width, not its
            // height, so the image's vertical position shifts with screen width.
            container.AddComponentParameter(9, "Style", "margin-top: 46%;");
            container.AddComponentParameter(10, "Align", (StringEnum<AlignTypes>)AlignTypes.Center);
            container.AddComponentParameter(11, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.Center);
            container.AddAttribute(12, "ChildContent", (RenderFragment)(row =>
            {
                row.OpenComponent<MImage>(13);
                row.AddComponentParameter(14, "Eager", true);
                row.AddComponentParameter(15, "Contain", true);
                row.AddComponentParameter(16, "MaxWidth", (StringNumber)167);
                row.AddComponentParameter(17, "Height", (StringNumber)256);
                row.AddComponentParameter(18, "Src", "_content/Web.Rcl/image/confirmation.png");
                row.CloseComponent();
            }));
            container.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(19, "\r\n\r\n");
        builder.OpenComponent<FabTransition>(20);
        // OutIn makes old content leave before new content enters when the fragment changes, e.g.
        // when a re-render swaps the one-button layout for the two-button one.
        builder.AddComponentParameter(21, "Mode", (TransitionMode?)TransitionMode.OutIn);
        builder.AddAttribute(22, "ChildContent", (RenderFragment)RenderButtons);
        builder.CloseComponent();
    }

    private void RenderButtons(RenderTreeBuilder builder)
    {
        // The null-conditional chain makes a missing `Account` or `ThisLoginRole` compare unequal,
        // so such users fall through to the two-button layout.
        if (Account?.ThisLoginRole?.Role == RoleTypes.FactoryMaster)
        {
            builder.OpenComponent<MButton>(23);
            builder.AddComponentParameter(24, "Style", "position: fixed;left: 5%;bottom: 72px;width: 90%;");
            builder.AddComponentParameter(25, "Rounded", true);
            builder.AddComponentParameter(26, "Color", "#FE3B1F");
            builder.AddComponentParameter(27, "Dark", true);
            builder.AddComponentParameter(28, "Large", true);
            builder.AddComponentParameter(29, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ToAgentsOne));
            builder.AddAttribute(30, "ChildContent", (RenderFragment)(content =>
            {
                content.AddMarkupContent(31, "<div style=\"font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 16px;line-height: 140%;text-align: center;\">\r\n                返回\r\n            </div>");
            }));
            builder.CloseComponent();
            // The return keeps the two-button frames from also being emitted. The branches use
            // distinct sequence ranges (23–31 and 32–50), so the diff treats them as different
            // frames.
            return;
        }

        builder.OpenComponent<MButton>(32);
        // calc(50% - 46%) places the left edge at 4%, and a width of 45% ends the button at 49%.
        // The second button starts at 51% and ends at 96%, which leaves a 2% gap centred on the
        // screen.
        builder.AddComponentParameter(33, "Style", "position: fixed;left: calc(50% - 46%);bottom: 72px;width: 45%;");
        builder.AddComponentParameter(34, "Rounded", true);
        builder.AddComponentParameter(35, "Large", true);
        builder.AddComponentParameter(36, "Outlined", true);
        builder.AddComponentParameter(37, "Color", "#FE3B1F");
        builder.AddComponentParameter(38, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ToAgentsOne));
        builder.AddAttribute(39, "ChildContent", (RenderFragment)(content =>
        {
            content.AddMarkupContent(40, "<div style=\"font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 16px;line-height: 140%;text-align: center;color:#FE3B1F\">\r\n                返回\r\n            </div>");
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(41, "\r\n        ");
        builder.OpenComponent<MButton>(42);
        builder.AddComponentParameter(43, "Style", "position: fixed;left: calc(50% + 1%);bottom: 72px;width: 45%;");
        builder.AddComponentParameter(44, "Rounded", true);
        builder.AddComponentParameter(45, "Color", "#FE3B1F");
        builder.AddComponentParameter(46, "Dark", true);
        builder.AddComponentParameter(47, "Large", true);
        // This is the only button bound to `OnClick`; both back buttons use `ToAgentsOne`.
        builder.AddComponentParameter(48, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClick));
        builder.AddAttribute(49, "ChildContent", (RenderFragment)(content =>
        {
            content.AddMarkupContent(50, "<div style=\"font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 16px;line-height: 140%;text-align: center;\">\r\n                去派工\r\n            </div>");
        }));
        builder.CloseComponent();
    }
}
