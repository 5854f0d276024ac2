/*
 * Gives the lease details page a PageType parameter and a back action that sends the user to the
 * lease index route through the navigation helper.
 */
using System;
using System.Threading.Tasks;
using TortaBex.Application.Dto.Lease.Response;
using TortaBex.Application.Enums.Lease;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Newtonsoft.Json.Linq;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;
using LeaseDeviceTypeResponse = TortaBex.Application.Dto.Lease.Response.LeaseDeviceTypeResponse;
using LeaseDevicesPagingResponse = TortaBex.Application.Dto.Devices.Response.LeaseDevicesPagingResponse;

namespace Web.Rcl.Pages.Workbench.Leases;
/// <summary>
/// 租赁管理-详情
/// </summary>
public partial class Details
{
    /// <summary>
    /// Set by the caller; GoBack compares it with "list".
    /// </summary>
    [Parameter] public string PageType { get; set; }

    /// <summary>
    /// Whether PageType is "list" or anything else, including null, the user lands on /lease/index.
    /// </summary>
    private async Task GoBack()
    {
        if(PageType!="list"){
            Navigation.MauiNavigateTo("/lease/index");
        } else if (PageType=="list"){
            Navigation.MauiNavigateTo("/lease/index");
        } else {
            await Js.InvokeVoidAsync("window.history.back");
        }
   
    }
}
