/*
 * Overrides the render tree with an empty body, so it renders nothing.
 */
using Microsoft.AspNetCore.Components;

namespace MauiAppAgent.Components;

public class _Imports : ComponentBase
{
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder)
    {
    }
}
