/*
 * Date-free MFileInput variant: it presets clearable, dense, outlined and auto-hidden details, and
 * any parameters the caller passes still override them.
 */
using Masa.Blazor;
using Microsoft.AspNetCore.Components;

namespace Web.Rcl.Components.Default;

public class DefaultFileInput<TValue> : MFileInput<TValue>
{
    public override async Task SetParametersAsync(ParameterView parameters)
    {
        Clearable = true;
        Dense = true;
        HideDetails = "auto";
        Outlined = true;

        await base.SetParametersAsync(parameters);
    }
}
