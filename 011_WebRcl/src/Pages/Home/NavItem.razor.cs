/*
 * Renders a navigation tile: a centred inline flex column whose link wraps an avatar, followed by
 * ChildContent as its caption. The avatar shows Image when it is non-empty, otherwise an icon
 * whose content is the Icon string. Color and Size (default 36) style the avatar. Class is
 * appended to the fixed layout classes, and Style is passed through unchanged.
 */
using BlazorComponent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Web.Rcl.Pages.Home
{
    public class NavItem: ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            // A null Class leaves only a trailing space after the fixed classes.
            builder.AddAttribute(1, "class", "d-inline-flex flex-column align-center justify-center " + Class);
            builder.AddAttribute(2, "style", Style);
            builder.OpenElement(3, "a");
            // The transparent colour hides the anchor's own text colour, leaving the avatar
            // visible.
            builder.AddAttribute(4, "style", "color:transparent");
            builder.AddAttribute(5, "href", Href);
            builder.OpenComponent<MAvatar>(6);
            builder.AddComponentParameter(7, "Color", Color);
            builder.AddComponentParameter(8, "Size", Size);
            builder.AddAttribute(9, "ChildContent", (RenderFragment)RenderAvatarContent);
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(10, "\r\n    ");
            builder.AddContent(11, ChildContent);
            builder.CloseElement();
        }

        private void RenderAvatarContent(RenderTreeBuilder builder)
        {
            // An Image of null or "" falls back to the icon branch. An Icon of null then renders
            // an empty icon.
            if (string.IsNullOrEmpty(Image))
            {
                builder.OpenComponent<MIcon>(0);
                builder.AddComponentParameter(1, "Dark", true);
                builder.AddAttribute(2, "ChildContent", (RenderFragment)(icon => icon.AddContent(0, Icon)));
                builder.CloseComponent();
                return;
            }

            // Sequence numbers 3–5 differ from the icon branch's 0–2, so switching between an
            // image and an icon replaces the component instead of reusing it.
            builder.OpenComponent<MImage>(3);
            builder.AddComponentParameter(4, "Eager", true);
            builder.AddComponentParameter(5, "Src", Image);
            builder.CloseComponent();
        }

        [Parameter]
        public RenderFragment ChildContent { get; set; }

        [Parameter]
        public string Color { get; set; }

        [Parameter]
        public string Href { get; set; }

        [Parameter]

        public string Icon { get; set; }

        [Parameter]
        public string Image { get; set; }

        [Parameter]
        public string Class { get; set; }

        [Parameter]
        public string Style { get; set; }

        /// <summary>
        /// The int 36 converts implicitly to StringNumber.
        /// </summary>
        [Parameter]
        public StringNumber Size { get; set; } = 36;
    }
}
