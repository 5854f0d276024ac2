/*
 * Shows a full-height result page with a logo, a message, a description and a fixed back button.
 * It can also trigger the back action by itself after a delay. The button and the automatic path
 * both invoke the same OnBak callback, so the parent decides what going back does. When AutoBack
 * is set, initialization waits DefaultAutoBackSeconds and then invokes OnBak.
 */
using BlazorComponent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace Web.Rcl.Components
{
    public class EmptyPage : ComponentBase
    {
        /// <summary>
        /// The number of seconds to wait before the automatic back action. It is only read when
        /// AutoBack is true.
        /// </summary>
        [Parameter] public int DefaultAutoBackSeconds { get; set; } = 3;
        [Inject] public NavigationManager Navigation { get; set; }


        [Inject] public IJSRuntime Js { get; set; }
        [Parameter] public string ResultMsg { get; set; }
        [Parameter] public string Description { get; set; }
        [Parameter] public string ButtonText { get; set; }
        [Parameter] public bool AutoBack { get; set; }


        /// <summary>
        /// Raised when the button is clicked and, if AutoBack is set, once more after the delay.
        /// </summary>
        [Parameter] public EventCallback<MouseEventArgs> OnBak { get; set; }


        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MContainer>(0);
            // height: inherit makes the grey background follow the parent's height.
            builder.AddComponentParameter(1, "Style", "background-color:#F7F8FA;height: inherit;");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(container =>
            {
                container.OpenComponent<MRow>(3);
                container.AddComponentParameter(4, "Align", (StringEnum<AlignTypes>)AlignTypes.Center);
                container.AddComponentParameter(5, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.Center);
                container.AddComponentParameter(6, "Style", "margin-top: 30%;");
                container.AddAttribute(7, "ChildContent", (RenderFragment)(logoRow =>
                {
                    logoRow.OpenComponent<MImage>(8);
                    logoRow.AddComponentParameter(9, "Eager", true);
                    // _content/Web.Rcl is the path prefix under which static files from the
                    // Web.Rcl class library are served.
                    logoRow.AddComponentParameter(10, "Src", "_content/Web.Rcl/image/commitLogo.png");
                    logoRow.AddComponentParameter(11, "MaxWidth", (StringNumber)150);
                    logoRow.AddComponentParameter(12, "MaxHeight", (StringNumber)150);
                    logoRow.CloseComponent();
                }));
                container.CloseComponent();

                container.OpenComponent<MRow>(14);
                container.AddComponentParameter(15, "Dense", true);
                container.AddComponentParameter(16, "Align", (StringEnum<AlignTypes>)AlignTypes.Center);
                container.AddComponentParameter(17, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.Center);
                container.AddAttribute(18, "ChildContent", (RenderFragment)(textRow =>
                {
                    textRow.OpenComponent<MCol>(19);
                    textRow.AddComponentParameter(20, "Cols", (StringNumber)12);
                    textRow.AddComponentParameter(21, "Style", "font-family: 'PingFang SC';font-style: normal;font-weight: 500;font-size: 18px;line-height: 140%;text-align: center;color: #0A0E11;flex: none;order: 0;flex-grow: 0;");
                    textRow.AddAttribute(22, "ChildContent", (RenderFragment)(col => col.AddContent(23, ResultMsg)));
                    textRow.CloseComponent();

                    textRow.OpenComponent<MCol>(25);
                    textRow.AddComponentParameter(26, "Cols", (StringNumber)12);
                    textRow.AddComponentParameter(27, "Style", "font-family: 'PingFang SC';font-style: normal;font-weight: 500;font-size: 14px;line-height: 140%;text-align: center;color: #7D7E80;flex: none;order: 0;flex-grow: 0;");
                    textRow.AddAttribute(28, "ChildContent", (RenderFragment)(col => col.AddContent(29, Description)));
                    textRow.CloseComponent();
                }));
                container.CloseComponent();
            }));
            builder.CloseComponent();

            // The button sits inside a FabTransition in out-in mode, so an outgoing button
            // finishes leaving before an incoming one appears.
            builder.OpenComponent<FabTransition>(31);
            builder.AddComponentParameter(32, "Mode", (TransitionMode?)TransitionMode.OutIn);
            builder.AddAttribute(33, "ChildContent", (RenderFragment)(transition =>
            {
                transition.OpenComponent<MButton>(34);
                // Fixed positioning takes the button out of the layout flow. With width 90% and
                // left at 50% minus 45% (that is, 5%), the button is centered 72px above the
                // bottom of the viewport, and z-index 2 keeps it above the page content.
                transition.AddComponentParameter(35, "Style", "position: fixed;left: calc(50% - 45%);bottom: 72px;width: 90%;z-index:2;");
                transition.AddComponentParameter(36, "Rounded", true);
                transition.AddComponentParameter(37, "Color", "#FE3B1F");
                transition.AddComponentParameter(38, "Dark", true);
                // Forwards clicks to the parent's OnBak handler.
                transition.AddComponentParameter(39, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnBak));
                transition.AddAttribute(40, "ChildContent", (RenderFragment)(button => button.AddContent(41, ButtonText)));
                transition.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Blazor renders once when this task first yields, so the page is visible during the
        /// delay.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (AutoBack)
            {
                // With the default of 3 seconds this waits 3 * 1000 = 3000 ms, and the method does
                // not return until the wait ends.
                await Task.Delay(DefaultAutoBackSeconds * 1000);
                // Invoking an EventCallback that has no handler does nothing, so AutoBack without
                // OnBak only waits.
                await OnBak.InvokeAsync();
            }

            await base.OnInitializedAsync();
        }
    }
}
