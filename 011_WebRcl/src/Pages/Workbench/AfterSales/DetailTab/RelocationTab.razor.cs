/*
 * Shows a list of device relocation records fetched from the agent API and filters them by status
 * through a tab selector. On init and after each tab change, GetList posts the current _status
 * filter with a bearer token and replaces _repairs with the result; choosing a record navigates to
 * its detail page.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Enums.AfterSales;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Web.Rcl.Base;
using Web.Rcl.Extension;

namespace Web.Rcl.Pages.Workbench.AfterSales.DetailTab;

public partial class RelocationTab:BusinessAgentComponentBase
{
    
    
      StringNumber _type;

      List<DeviceRelocationPagingResponse> _repairs = new();

      /// <summary>
      /// Status filter sent with every list request; it stays null until TypeChanged first runs, so
      /// the initial load posts a null status.
      /// </summary>
      DeviceRelocationStatusTypes[] _status;
      protected override async Task OnInitializedAsync()
      {
          await GetList();
          await base.OnInitializedAsync();
      }
      
      /// <summary>
      /// Tab value "0" selects all six statuses and "1" to "5" each select one; any other value
      /// leaves the previous filter unchanged before the list reloads.
      /// </summary>
      async Task TypeChanged(StringNumber number)
      {
          switch (number.ToString())
          {
              case "0":
                  _status = [DeviceRelocationStatusTypes.NotProcessed,
                      DeviceRelocationStatusTypes.Dispatch,
                      DeviceRelocationStatusTypes.Complete,
                      DeviceRelocationStatusTypes.Receive,
                      DeviceRelocationStatusTypes. Done,
                      DeviceRelocationStatusTypes.Evaluated];
                  break;
              case "1":
                  _status = [DeviceRelocationStatusTypes.Dispatch];
                  break;
              case "2":
                  _status = [DeviceRelocationStatusTypes.Complete];
                  break;
              case "3":
                  _status = [DeviceRelocationStatusTypes.Receive];
                  break;
              case "4":
                  _status = [DeviceRelocationStatusTypes.Done];
                  break;
              case "5":
                  _status = [DeviceRelocationStatusTypes.Evaluated];
                  break;
          }

          await GetList();
      }
      
      async Task GetList()
      {
          var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/DeviceRelocation/Paging";
          string token = await GetTokenAsync();
          // Only the first page is requested, at a page size of 1000, so records beyond that are
          // not loaded.
          var result = await url.WithOAuthBearerToken(token).PostJsonAsync(new { status = _status, current = 1, pageSize = 1000 })
              .ReceiveJson<PagingResult<DeviceRelocationPagingResponse>>();

          // A null response or null data gives an empty list, so the view never gets a null
          // collection.
          _repairs = result?.Data ?? new List<DeviceRelocationPagingResponse>();
      }

      void NavigationToDetail(Guid id)
      {
          // If Navigation is null, the call is skipped and nothing happens.
          Navigation?.MauiNavigateTo($"/RelocationInfo/{id}");
      }
}
