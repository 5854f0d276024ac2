/*
 * Shows a narrow dialog that slides up from the bottom, telling the user the device can't be found
 * and asking them to turn on the phone's Bluetooth. Whether it is open comes from the parent
 * through the Value/ValueChanged pair. Its only button runs IKnowClick, which closes the dialog,
 * reports the close to the parent and then moves on to the device search page, passing IsReplace
 * and MaterialNo in the route.
 */
using BlazorComponent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Extension;

namespace Web.Rcl.Pages.DeviceActivation;

public class NotTurnOnBluetooth : BusinessAgentComponentBase
{
    [Parameter]
    public bool Value { get; set; }

    [Parameter]
    public EventCallback<bool> ValueChanged { get; set; }

    [Parameter]
    public bool IsReplace { get; set; }

    [Parameter]
    public string MaterialNo { get; set; }


    private async Task IKnowClick()
    {
        // Value is cleared locally first, so this component's next render shows the dialog closed
        // even if the parent never binds the value back.
        Value = false;

        // This is awaited before navigating, so the parent handles the close before the page
        // changes.
        await ValueChanged.InvokeAsync(Value);

        // Navigation is skipped when Navigation is null. Only IoT products are searched over
        // Bluetooth, so NonIot is false.
        Navigation?.MauiNavigateTo($"/FindDevice/{IsReplace}/{MaterialNo}/{false}");
    }

    /// <summary>
    /// The render tree is built by hand. Each sequence number is a fixed constant tied to one place
    /// in the code, which lets Blazor's diff match frames across renders. Gaps such as 16 or 21 do
    /// no harm.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MDialog>(0);
        builder.AddComponentParameter(1, "Transition", "dialog-bottom-transition");
        builder.AddComponentParameter(2, "MaxWidth", (StringNumber)300);
        builder.AddComponentParameter(3, "Value", Value);
        // When the dialog changes its own value, only the local copy is updated. The parent is not
        // notified, unlike in IKnowClick.
        builder.AddComponentParameter(4, "ValueChanged", EventCallback.Factory.Create<bool>(this, newValue => Value = newValue));
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(dialog =>
        {
            dialog.OpenComponent<MCard>(6);
            dialog.AddAttribute(7, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<MToolbar>(8);
                card.AddComponentParameter(9, "Color", "#FE3B1F");
                card.AddComponentParameter(10, "Dark", true);
                card.AddAttribute(11, "ChildContent", (RenderFragment)(toolbar =>
                {
                    toolbar.OpenComponent<MIcon>(12);
                    toolbar.AddAttribute(13, "ChildContent", (RenderFragment)(icon => icon.AddContent(14, "mdi-bluetooth")));
                    toolbar.CloseComponent();
                    toolbar.AddMarkupContent(15, " 蓝牙开启提醒 ");
                }));
                card.CloseComponent();

                card.OpenComponent<MCardText>(17);
                card.AddAttribute(18, "ChildContent", (RenderFragment)(text =>
                {
                    text.AddMarkupContent(19, "<div class=\"text-h6\" style=\"text-align:center;\">无法搜索到该设备信息，</div>");
                    text.OpenComponent<MSpacer>(20);
                    text.CloseComponent();
                    text.AddMarkupContent(22, "<div class=\"text-h6\" style=\"text-align:center;\">请开启手机蓝牙</div>");
                }));
                card.CloseComponent();

                card.OpenComponent<MCardActions>(24);
                card.AddComponentParameter(25, "Class", "justify-center");
                card.AddAttribute(26, "ChildContent", (RenderFragment)(actions =>
                {
                    actions.OpenComponent<MButton>(27);
                    actions.AddComponentParameter(28, "Text", true);
                    actions.AddComponentParameter(29, "Color", "#FE3B1F");
                    // The callback is created with this as its receiver, so the component
                    // re-renders after the click completes.
                    actions.AddComponentParameter(30, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, IKnowClick));
                    actions.AddAttribute(31, "ChildContent", (RenderFragment)(button => button.AddMarkupContent(32, " 我知道了 ")));
                    actions.CloseComponent();
                }));
                card.CloseComponent();
            }));
            dialog.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
