/*
 * Renders one dense list row for a device: a signal-strength icon, a UV alarm image and the
 * remaining life of up to five filters as percentages. BuildRenderTree wraps BuildTitleContent in
 * a list item and title, and BuildTitleContent builds the row by calling the static helpers
 * BuildDivider, BuildUVImage and BuildFilterLife. Each helper call is wrapped in its own region,
 * so the helpers can start their sequence numbers at 0. GetRSSIIcon turns the online state and the
 * first comma-separated field of RSSI into an icon name.
 */
using BlazorComponent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Web.Rcl.Pages.Workbench.Devices.Contains
{
    public class DevicesFilterStatus : ComponentBase
    {
        /// <summary>
        /// Inline style shared by every filter-life span, so all percentages share the same font,
        /// size and grey colour.
        /// </summary>
        private const string LifeSpanStyle = "font-family: 'PingFang SC';font-style: normal;font-size:12px;display:inline-flex;color: #7D7E80;";

        /// <summary>
        /// Only 0, 1 and 2 draw an image: 0 or 1 shows the success image and 2 the error image. Any
        /// other value leaves the UV slot empty.
        /// </summary>
        [Parameter]
        public int UV { get; set; }

        [Parameter]
        public bool TDS { get; set; }

        [Parameter]
        public double RO { get; set; }

        [Parameter]
        public double PCB { get; set; }

        [Parameter]
        public double CTO { get; set; }

        /// <summary>
        /// The fourth filter and its leading divider are drawn only when this value is above zero,
        /// so zero or a negative value hides it.
        /// </summary>
        [Parameter]
        public double FourPercenLife { get; set; }

        [Parameter]
        public double FivePercenLife { get; set; }

        /// <summary>
        /// 信号强度
        /// </summary>
        [Parameter]
        public string? RSSI { get; set; }

        /// <summary>
        /// 是否在线
        /// </summary>
        [Parameter]
        public int OnLineState { get; set; }

        /// <summary>
        /// The title content is passed as a method group, so it reads the current parameter values
        /// on each render.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MListItem>(0);
            builder.AddAttribute(1, "Dense", true);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(itemBuilder =>
            {
                itemBuilder.OpenComponent<MListItemTitle>(3);
                itemBuilder.AddAttribute(4, "Class", "d-flex align-center text-center");
                itemBuilder.AddAttribute(5, "ChildContent", (RenderFragment)BuildTitleContent);
                itemBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildTitleContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MIcon>(0);
            builder.AddAttribute(1, "Small", true);
            builder.AddAttribute(2, "Class", "mr-2");
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(iconBuilder =>
                iconBuilder.AddContent(4, GetRSSIIcon(RSSI, OnLineState))));
            builder.CloseComponent();

            // The helpers number their frames from 0, which would clash with this method's own
            // sequence numbers. A region gives each call its own sequence scope, so the renderer's
            // diff stays consistent.
            builder.OpenRegion(5);
            BuildDivider(builder);
            builder.CloseRegion();

            if (UV == 0 || UV == 1)
            {
                builder.OpenRegion(6);
                BuildUVImage(builder, "_content/Web.Rcl/image/alarmSuc.png");
                builder.CloseRegion();
            }
            else if (UV == 2)
            {
                builder.OpenRegion(7);
                BuildUVImage(builder, "_content/Web.Rcl/image/alarmErr.png");
                builder.CloseRegion();
            }

            builder.OpenComponent<MSpacer>(8);
            builder.AddAttribute(9, "Style", "width: 15px");
            builder.CloseComponent();

            // The filter list scrolls sideways with its scrollbar hidden, so five filters can fit
            // a narrow row.
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "d-flex justify-content-between align-center");
            builder.AddAttribute(12, "style", "overflow-x: scroll;overflow-y: hidden;scrollbar-width: none;-ms-overflow-style: none;");

            builder.OpenRegion(13);
            BuildFilterLife(builder, "mdi-numeric-1-circle-outline", PCB, true);
            builder.CloseRegion();

            builder.OpenRegion(14);
            BuildDivider(builder);
            builder.CloseRegion();

            builder.OpenRegion(15);
            BuildFilterLife(builder, "mdi-numeric-2-circle-outline", RO, true);
            builder.CloseRegion();

            builder.OpenRegion(16);
            BuildDivider(builder);
            builder.CloseRegion();

            builder.OpenRegion(17);
            BuildFilterLife(builder, "mdi-numeric-3-circle-outline", CTO, true);
            builder.CloseRegion();

            // The divider comes before the optional filter, so no trailing divider is left when
            // the filter is hidden.
            if (FourPercenLife > 0d)
            {
                builder.OpenRegion(18);
                BuildDivider(builder);
                builder.CloseRegion();

                builder.OpenRegion(19);
                BuildFilterLife(builder, "mdi-numeric-4-circle-outline", FourPercenLife, true);
                builder.CloseRegion();
            }

            if (FivePercenLife > 0d)
            {
                builder.OpenRegion(20);
                BuildDivider(builder);
                builder.CloseRegion();

                builder.OpenRegion(21);
                // The fifth filter passes false, so no space is added between its icon and its
                // percentage.
                BuildFilterLife(builder, "mdi-numeric-5-circle-outline", FivePercenLife, false);
                builder.CloseRegion();
            }

            builder.CloseElement();
        }

        private static void BuildDivider(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MDivider>(0);
            builder.AddAttribute(1, "Height", 3);
            builder.AddAttribute(2, "Vertical", true);
            builder.AddAttribute(3, "Class", "mx-1");
            builder.CloseComponent();
        }

        private static void BuildUVImage(RenderTreeBuilder builder, string src)
        {
            builder.OpenComponent<MImage>(0);
            builder.AddAttribute(1, "Eager", true);
            builder.AddAttribute(2, "Width", (StringNumber)16);
            builder.AddAttribute(3, "Height", (StringNumber)16);
            builder.AddAttribute(4, "Contain", true);
            builder.AddAttribute(5, "Style", "flex: none");
            builder.AddAttribute(6, "Src", src);
            builder.CloseComponent();
        }

        /// <summary>
        /// Emits one span holding a numbered icon and the life value formatted as a percentage.
        /// </summary>
        private static void BuildFilterLife(RenderTreeBuilder builder, string icon, double life, bool spaced)
        {
            builder.OpenElement(0, "span");
            builder.AddAttribute(1, "style", LifeSpanStyle);

            builder.OpenComponent<MIcon>(2);
            builder.AddAttribute(3, "Style", "margin-right: 2px");
            builder.AddAttribute(4, "Size", (StringNumber)16);
            builder.AddAttribute(5, "Color", "#00000096");
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(iconBuilder => iconBuilder.AddContent(7, icon)));
            builder.CloseComponent();

            if (spaced)
            {
                builder.AddContent(8, " ");
            }

            // The value is treated as a fraction. At 0.1 or above it is rounded to a whole
            // percent, so 0.456 shows as about 46 percent. Below 0.1, including negatives, one
            // decimal is kept, so 0.052 shows about 5.2 percent. The exact symbol placement
            // follows the current culture.
            builder.AddContent(9, life.ToString(life >= 0.1 ? "P0" : "P1"));
            builder.CloseElement();
        }

        /// <summary>
        /// Public and static, so other code can map signal readings the same way.
        /// </summary>
        public static string GetRSSIIcon(string? rssi, int onLineState)
        {
            string signalIcon = "mdi-signal-off";

            // Any state other than exactly 1 counts as offline and gets the signal-off icon.
            if (onLineState != 1)
            {
                return signalIcon;
            }

            // Only the text before the first comma is read. For example, "20,3" yields "20".
            string? rssiStr = rssi?.Split(",")?.FirstOrDefault();
            if (string.IsNullOrWhiteSpace(rssiStr))
            {
                return signalIcon;
            }
            // The parse result is ignored, so non-numeric text leaves rssiValue at 0 and ends in
            // the outline icon.
            int.TryParse(rssiStr, out var rssiValue);

            // The bands are: above 25 full signal, 16 to 25 three bars, 11 to 15 two bars and 3 to
            // 10 one bar. For example, 20 gives three bars.
            if (rssiValue > 25)
            {
                signalIcon = "mdi-signal";
            }
            else if (rssiValue >= 16 && rssiValue <= 25)
            {
                signalIcon = "mdi-signal-cellular-3";
            }
            else if (rssiValue >= 11 && rssiValue <= 15)
            {
                signalIcon = "mdi-signal-cellular-2";
            }
            else if (rssiValue >= 3 && rssiValue <= 10)
            {
                signalIcon = "mdi-signal-cellular-1";
            }
            else
            {
                // Reached for values below 3, including negatives and unparseable text.
                signalIcon = "mdi-signal-cellular-outline";
            }

            return signalIcon;
        }
    }
}
