/*
 * Tracks the selected tab of a page component. The tab is seeded once from the "Tab" query value.
 * Each change rewrites the current URI's Tab parameter and navigates there, so the selection lives
 * in the address.
 */
using System;
using BlazorComponent;
using TortaBex.Application.Enums.Agents;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;
using Web.Rcl.Extension;

namespace Web.Rcl.Pages.Workbench.Organization
{
    public partial class List : BusinessAgentComponentBase
    {
        [Parameter]
        [SupplyParameterFromQuery]
        public int Tab { get; set; }

        [Parameter]
        public Guid AgentId { get; set; }

        [Parameter]
        public string? AgentNo { get; set; }

        private StringNumber tabs=null!;

        protected override void OnInitialized()
        {
            // Seeds only while unset, so a tab already chosen is not reset to the query value.
            if(tabs==null)
            {
                tabs = Tab;
            }
        }

        private void TabValueChanged(StringNumber value)
        {
            tabs = value;
            // If Navigation is null, the call is skipped and only the local tab value changes.
            Navigation?.MauiNavigateTo(Navigation?.GetUriWithQueryParameter("Tab", $"{value}")!);
        }
    }
}
