/*
 * Builds the app's root router in code instead of markup. Routes are looked up in this assembly
 * and in Web.Rcl. A matched route renders inside MainLayout and then moves focus to the page's h1,
 * while an unmatched address shows an alert message in the same layout.
 */
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Reflection;

namespace MauiAppAgent.Components;

public class Main : ComponentBase
{
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder)
    {
        builder.OpenComponent(0, typeof(Microsoft.AspNetCore.Components.Routing.Router));
        // Sequence numbers 0–15 are fixed, unique constants that the renderer uses to diff trees,
        // so they must not be computed or reused.
        builder.AddAttribute(1, "AppAssembly", typeof(Main).Assembly);
        builder.AddAttribute(2, "AdditionalAssemblies", new List<Assembly>
        {
            Assembly.Load("Web.Rcl"),
        });
        builder.AddAttribute(3, "Found",
            (RenderFragment<RouteData>)(routeData =>
            {
                return builder2 =>
                {
                    builder2.OpenComponent<RouteView>(4);
                    builder2.AddAttribute(5, "RouteData", routeData);
                    builder2.AddAttribute(6, "DefaultLayout", typeof(Web.Rcl.Shared.MainLayout));
                    builder2.CloseComponent();

                    builder2.AddMarkupContent(7, "\r\n        ");

                    builder2.OpenComponent<Microsoft.AspNetCore.Components.Routing.FocusOnNavigate>(8);
                    builder2.AddAttribute(9, "RouteData", routeData);
                    // After each navigation, focus goes to the first element matching this CSS
                    // selector.
                    builder2.AddAttribute(10, "Selector", "h1");
                    builder2.CloseComponent();
                };
            }));

        builder.AddAttribute(11, "NotFound",
            (RenderFragment)(builder2 =>
            {
                builder2.OpenComponent<LayoutView>(12);
                builder2.AddAttribute(13, "Layout", typeof(Web.Rcl.Shared.MainLayout));
                builder2.AddAttribute(14, "ChildContent", (RenderFragment)(builder3 =>
                {
                    builder3.AddMarkupContent(15, "<p role=\"alert\">Sorry, there's nothing at this address.</p>");
                }));
                builder2.CloseComponent();
            }));
        builder.CloseComponent();
    }
}
