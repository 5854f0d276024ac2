/*
 * Keeps the selected tab of a tab strip and writes each change into the page URL's tabs query
 * parameter.
 */
using BlazorComponent;

namespace Web.Rcl.Pages.Home.AllWorkOrders;

[Route("/AllWorkOrdersTabs")]
public partial class AllWorkOrdersTabs:BusinessAgentComponentBase
{
    private StringNumber tabs = 0;
  
    
    
    protected override async Task OnInitializedAsync()
    {
          
      
        await base.OnInitializedAsync();
    }

    void TabValueChanged(StringNumber value)
    { 
        tabs = value;
        // Navigating without a forced reload updates the query string while keeping the
        // component's state.
        Navigation?.MauiNavigateTo(Navigation?.GetUriWithQueryParameter("tabs",$"{value}"),forceLoad: false);
    }
    
}
