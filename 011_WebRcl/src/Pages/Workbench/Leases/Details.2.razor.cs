using System;
using System.Threading.Tasks;
using TortaBex.Application.Dto.Lease.Response;
using TortaBex.Application.Dto.StorePackages.Request;
using TortaBex.Application.Dto.StorePackages.Response;
using TortaBex.Application.Enums.Lease;
using TortaBex.Application.Enums.StorePackage;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Newtonsoft.Json.Linq;
using Web.Rcl.Base;
using Web.Rcl.Common;
using Web.Rcl.components.Device;
using Web.Rcl.Components.Default;
using Web.Rcl.helper;
using LeaseDeviceTypeResponse = TortaBex.Application.Dto.Lease.Response.LeaseDeviceTypeResponse;
using LeaseDevicesPagingResponse = TortaBex.Application.Dto.Devices.Response.LeaseDevicesPagingResponse;

namespace Web.Rcl.Pages.Workbench.Leases;
/// <summary>
/// 租赁管理-详情
/// </summary>
public partial class Details
{
    /// <summary>
    /// Back handler for the toolbar; every PageType value, null included, navigates to the lease
    /// list page.
    /// </summary>
    private async Task GoBack()
    {
        // A null or empty PageType also takes this branch, because string inequality treats both
        // as different from "list".
        if(PageType!="list"){
            NavigationManager.NavigateTo("/lease/list" );
        } else if (PageType=="list"){
            NavigationManager.NavigateTo("/lease/list");
        } else {
            await _js.InvokeVoidAsync("window.history.back");
        }
   
    }
}
