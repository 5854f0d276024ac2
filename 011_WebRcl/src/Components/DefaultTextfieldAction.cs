/*
 * Holds the settings for one action button beside a text field: color (defaulting to primary),
 * content, disabled and text flags, and a click handler.
 */
using Microsoft.AspNetCore.Components.Web;

namespace Web.Rcl.Components
{
    public class DefaultTextfieldAction
    {
        public string Color { get; set; } = "primary";

        public string? Content { get; set; }

        public bool Disabled { get; set; }

        public Func<MouseEventArgs, Task>? OnClick { get; set; }

        public bool Text { get; set; }
    }
}
