/*
 * PDatePicker variant that presets clearable, dense, outlined, title-less and auto-hidden details.
 * The presets are set before the base applies the incoming parameters, so the caller's values win.
 */
using BlazorComponent;
using Masa.Blazor.Experimental.Components;
using Microsoft.AspNetCore.Components;

namespace Web.Rcl.Components.Default;

public class DefaultPDatePicker<TValue> : PDatePicker<TValue>
{
    public override async Task SetParametersAsync(ParameterView parameters)
    {
        Clearable = true;
        Dense = true;
        HideDetails = "auto";
        NoTitle = true;
        Outlined = true;

        await base.SetParametersAsync(parameters);
    }
}
