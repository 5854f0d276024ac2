/*
 * Renders a centered, persistent confirmation dialog with a title, a body and an action row, and
 * reports the user's choice through CommitCallback. BuildRenderTree nests MRow, MDialog, MCard and
 * the card's title, text and actions sections by hand with RenderTreeBuilder, placing the caller's
 * TitleContent and ChildContent into the title and text areas. The action row comes from
 * BuildActions, which writes either one full-width confirm button or a cancel button, divider and
 * confirm button, depending on OnlyConfirm. Every button click goes through Commit, passing true
 * for confirm and false for cancel.
 */
using System.Text;
using BlazorComponent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace MauiAppAgent.Pages
{
    public class DefaultPopupConfirm : ComponentBase
    {
        /// <summary>
        /// Inline CSS used by the confirm button in both layouts; it differs from CancelButtonStyle
        /// only in its text color.
        /// </summary>
        private const string ConfirmButtonStyle = "font-family: 'PingFang SC'; font-style: normal; font-weight: 500; font-size: 17px; line-height: 24px; text-align: center; letter-spacing: 1px; color: #FE3B1F; mix-blend-mode: normal; opacity: 0.9;";

        private const string CancelButtonStyle = "font-family: 'PingFang SC'; font-style: normal; font-weight: 500; font-size: 17px; line-height: 24px; text-align: center; letter-spacing: 1px; color: #7D7E80; mix-blend-mode: normal; opacity: 0.9;";

        /// <summary>
        /// Label for the confirm button in both layouts; when OnlyConfirm is set it must not be
        /// null, because the UTF-8 round trip in BuildActions throws on a null string.
        /// </summary>
        [Parameter]
        public string ConfirmText { get; set; } = "确定";

        /// <summary>
        /// Whether the dialog is open; it is passed to MDialog as its Value and overwritten locally
        /// when the dialog reports a change.
        /// </summary>
        [Parameter]
        public bool Value { get; set; }
                
        [Parameter]
        public EventCallback<bool> ValueChanged { get; set; }

        /// <summary>
        /// Receives true when a confirm button is clicked and false when the cancel button is
        /// clicked.
        /// </summary>
        [Parameter]
        public EventCallback<bool> CommitCallback { get; set; }

        [Parameter]
        public RenderFragment TitleContent { get; set; }

        [Parameter]
        public RenderFragment ChildContent { get; set; }

        /// <summary>
        /// When true, the action row shows a single full-width confirm button and no cancel button.
        /// </summary>
        [Parameter]
        public bool OnlyConfirm { get; set; }

        /// <summary>
        /// Starts CommitCallback with the result without awaiting the returned task, so the click
        /// handler returns while an asynchronous callback may still be running.
        /// </summary>
        private void Commit(bool result)
        {
            CommitCallback.InvokeAsync(result);
        }

        /// <summary>
        /// Each sequence number must stay tied to the same source position across renders, because
        /// Blazor diffs successive trees by these numbers; 0 to 25 here and 26 to 53 in
        /// BuildActions never overlap.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MRow>(0);
            builder.AddComponentParameter(1, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.Center);
            builder.AddComponentParameter(2, "Align", (StringEnum<AlignTypes>)AlignTypes.Center);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(rowBuilder =>
            {
                rowBuilder.OpenComponent<MDialog>(4);
                // Persistent stops MDialog from closing itself when the user clicks outside it.
                rowBuilder.AddComponentParameter(5, "Persistent", true);
                rowBuilder.AddComponentParameter(6, "MaxWidth", (StringNumber)290);
                rowBuilder.AddComponentParameter(7, "Value", Value);
                // Writes the dialog's new open state back into Value, so the next render passes
                // that same state back to MDialog.
                rowBuilder.AddComponentParameter(8, "ValueChanged",
                    EventCallback.Factory.Create<bool>(this, value => Value = value));
                rowBuilder.AddAttribute(9, "ChildContent", (RenderFragment)(dialogBuilder =>
                {
                    dialogBuilder.OpenComponent<MCard>(10);
                    dialogBuilder.AddComponentParameter(11, "Class", "rounded-3");
                    dialogBuilder.AddComponentParameter(12, "Style", "overflow-x: hidden;overflow-y:hidden");
                    dialogBuilder.AddAttribute(13, "ChildContent", (RenderFragment)(cardBuilder =>
                    {
                        cardBuilder.OpenComponent<MCardTitle>(14);
                        cardBuilder.AddComponentParameter(15, "Style", "width: 100%;height: 64px;font-family: 'PingFang SC';font-style: normal;font-weight: 500;font-size: 17px;line-height: 24px;color: #1F2024;justify-content: center;");
                        cardBuilder.AddAttribute(16, "ChildContent", (RenderFragment)(titleBuilder =>
                        {
                            titleBuilder.AddContent(17, TitleContent);
                        }));
                        cardBuilder.CloseComponent();
                        // Raw markup holding only whitespace, reproducing the spacing a template
                        // would emit between card sections.
                        cardBuilder.AddMarkupContent(18, "\r\n                ");

                        cardBuilder.OpenComponent<MCardText>(19);
                        cardBuilder.AddAttribute(20, "ChildContent", (RenderFragment)(textBuilder =>
                        {
                            textBuilder.AddContent(21, ChildContent);
                        }));
                        cardBuilder.CloseComponent();
                        cardBuilder.AddMarkupContent(22, "\r\n                ");

                        cardBuilder.OpenComponent<MCardActions>(23);
                        cardBuilder.AddComponentParameter(24, "Class", "elevation-2 mt-3");
                        // BuildActions is converted to a RenderFragment here, so it runs each time
                        // the card's actions section renders.
                        cardBuilder.AddAttribute(25, "ChildContent", (RenderFragment)(BuildActions));
                        cardBuilder.CloseComponent();
                    }));
                    dialogBuilder.CloseComponent();
                }));
                rowBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Writes the buttons into the card's actions area; the OnlyConfirm branch returns early,
        /// so only one of the two layouts is ever emitted.
        /// </summary>
        private void BuildActions(RenderTreeBuilder builder)
        {
            if (OnlyConfirm)
            {
                builder.OpenComponent<MButton>(26);
                builder.AddComponentParameter(27, "Width", (StringNumber)"100%");
                builder.AddComponentParameter(28, "Block", true);
                builder.AddComponentParameter(29, "Text", true);
                builder.AddComponentParameter(30, "Depressed", true);
                builder.AddComponentParameter(31, "Color", "#FFFFFF");
                builder.AddComponentParameter(32, "Style", ConfirmButtonStyle);
                builder.AddComponentParameter(33, "OnClick",
                    EventCallback.Factory.Create<MouseEventArgs>(this, () => Commit(true)));
                builder.AddAttribute(34, "ChildContent", (RenderFragment)(contentBuilder =>
                {
                    // Encodes ConfirmText to UTF-8 and decodes it again; well-formed text comes
                    // back unchanged, while unpaired surrogate characters come back as the
                    // replacement character U+FFFD.
                    var encoding = new UTF8Encoding();
                    var bytes = encoding.GetBytes(ConfirmText);
                    var text = encoding.GetString(bytes);
                    contentBuilder.AddContent(35, text);
                }));
                builder.CloseComponent();
                return;
            }

            builder.OpenComponent<MButton>(36);
            builder.AddComponentParameter(37, "Text", true);
            builder.AddComponentParameter(38, "Style", CancelButtonStyle);
            // Cancel and confirm each take half the row width, with the vertical divider between
            // them.
            builder.AddComponentParameter(39, "Width", (StringNumber)"50%");
            builder.AddComponentParameter(40, "OnClick",
                EventCallback.Factory.Create<MouseEventArgs>(this, () => Commit(false)));
            builder.AddAttribute(41, "ChildContent", (RenderFragment)(contentBuilder =>
            {
                // Fixed cancel label emitted as raw markup padded with template whitespace; no
                // parameter changes it.
                contentBuilder.AddMarkupContent(42, "\r\n                            取消\r\n                        ");
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(43, "\r\n                        ");

            builder.OpenComponent<MDivider>(44);
            builder.AddComponentParameter(45, "Vertical", true);
            builder.CloseComponent();
            builder.AddMarkupContent(46, "\r\n                        ");

            builder.OpenComponent<MButton>(47);
            builder.AddComponentParameter(48, "Text", true);
            builder.AddComponentParameter(49, "Width", (StringNumber)"50%");
            builder.AddComponentParameter(50, "Style", ConfirmButtonStyle);
            builder.AddComponentParameter(51, "OnClick",
                EventCallback.Factory.Create<MouseEventArgs>(this, () => Commit(true)));
            builder.AddAttribute(52, "ChildContent", (RenderFragment)(contentBuilder =>
            {
                // The two-button layout passes ConfirmText straight to the button, without the
                // UTF-8 round trip used in the single-button layout.
                contentBuilder.AddContent(53, ConfirmText);
            }));
            builder.CloseComponent();
        }
    }
}
