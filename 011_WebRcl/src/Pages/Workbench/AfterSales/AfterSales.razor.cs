/*
 * Builds the after-sales page from code: a toolbar with a back action, then a flat card that holds
 * two tabs, repair and relocation, above their content panels. One field holds the selected tab.
 * It drives both the tab header and the visible panel. When the user picks a tab, its value is
 * stored in that field and written into the page URL as the "tabs" query parameter. The component
 * cascades itself to both tab contents so they can reach this page.
 */
namespace Web.Rcl.Pages.Workbench.AfterSales
{
    using BlazorComponent;
    using Masa.Blazor;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;
    using Web.Rcl.Base;
    using Web.Rcl.Components.Default;
    using Web.Rcl.Extension;
    using Web.Rcl.Pages.Workbench.AfterSales.DetailTab;

    /// <summary>
    /// AfterSales 类继承自 BusinessAgentComponentBase，用于处理售后服务相关的功能。
    /// </summary>
    [Route("/AfterSales")]
    public class AfterSales : BusinessAgentComponentBase
    {
        /// <summary>
        /// Selected tab index, shared by the tab header and the content panels; position 0 is the
        /// repair tab and position 1 is the relocation tab, following the order they are built
        /// below.
        /// </summary>
        private StringNumber tabs;

        /// <summary>
        /// 标签值改变时触发的方法。
        /// </summary>
        /// <param name="value">新的选项卡值</param>
        private void TabValueChanged(StringNumber value)
        {
            // Stores the value before the navigation check, so the header colours and the visible
            // panel still follow the new tab when no navigation manager is available and the
            // method returns early.
            this.tabs = value;

            if (this.Navigation is null)
            {
                return;
            }

            // Rebuilds the current URI with the "tabs" query parameter set to the new value, for
            // example choosing the second tab gives tabs=1, and navigates to it.
            this.Navigation.MauiNavigateTo(
                this.Navigation.GetUriWithQueryParameter("tabs", value.ToString()));
        }

        /// <summary>
        /// 构建页面：工具栏、维修/移装选项卡及其内容。
        /// </summary>
        /// <param name="builder">渲染树构建器</param>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The sequence numbers passed to the builder are fixed literals that must stay unique
            // and unchanged between renders so Blazor can diff the tree; new elements need fresh
            // numbers.
            builder.OpenComponent<DefaultToolbar>(0);
            builder.AddComponentParameter(1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, this.GoBack));
            builder.AddComponentParameter(2, "Title", "售后服务");
            builder.CloseComponent();

            builder.OpenComponent<MCard>(3);
            builder.AddComponentParameter(4, "Elevation", (StringNumber)0);
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(cardBuilder =>
            {
                cardBuilder.OpenComponent<MTabs>(6);
                cardBuilder.AddComponentParameter(7, "Value", this.tabs);
                // Value plus ValueChanged together form the two-way binding, routing every tab
                // click through TabValueChanged.
                cardBuilder.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<StringNumber>(this, this.TabValueChanged));
                cardBuilder.AddComponentParameter(9, "FixedTabs", true);
                cardBuilder.AddAttribute(10, "ChildContent", (RenderFragment)(tabsBuilder =>
                {
                    tabsBuilder.OpenComponent<MTab>(11);
                    tabsBuilder.AddComponentParameter(12, "Class", "mt-2");
                    tabsBuilder.AddAttribute(13, "ChildContent", (RenderFragment)(tabBuilder =>
                    {
                        tabBuilder.OpenElement(14, "span");
                        // Picks the text colour from the selected tab: with tabs at 0 this label
                        // gets #FE3B1F and the relocation label gets #424649, and the reverse when
                        // tabs is 1.
                        tabBuilder.AddAttribute(15, "style", "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 16px;line-height: 140%;text-align: center;color:" + (this.tabs == 0 ? "#FE3B1F" : "#424649"));
                        tabBuilder.AddMarkupContent(16, "维修");
                        tabBuilder.CloseElement();
                    }));
                    tabsBuilder.CloseComponent();

                    tabsBuilder.OpenComponent<MTab>(17);
                    tabsBuilder.AddComponentParameter(18, "Class", "mt-2");
                    tabsBuilder.AddAttribute(19, "ChildContent", (RenderFragment)(tabBuilder =>
                    {
                        tabBuilder.OpenElement(20, "span");
                        tabBuilder.AddAttribute(21, "style", "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 16px;line-height: 140%;text-align: center;color:" + (this.tabs == 1 ? "#FE3B1F" : "#424649"));
                        tabBuilder.AddMarkupContent(22, "移装");
                        tabBuilder.CloseElement();
                    }));
                    tabsBuilder.CloseComponent();
                }));
                cardBuilder.CloseComponent();

                // Passes this page down as a cascading value of type AfterSales, so RepairTab and
                // RelocationTab can take it as a cascading parameter.
                cardBuilder.OpenComponent<CascadingValue<AfterSales>>(23);
                cardBuilder.AddComponentParameter(24, "Value", this);
                cardBuilder.AddComponentParameter(25, "ChildContent", (RenderFragment)(cascadingBuilder =>
                {
                    cascadingBuilder.OpenComponent<MTabsItems>(26);
                    // Bound to the same field as the header, so the panel shown always matches the
                    // selected tab; panels are matched to tabs by position.
                    cascadingBuilder.AddComponentParameter(27, "Value", this.tabs);
                    cascadingBuilder.AddAttribute(28, "ChildContent", (RenderFragment)(itemsBuilder =>
                    {
                        itemsBuilder.OpenComponent<MTabItem>(29);
                        itemsBuilder.AddAttribute(30, "ChildContent", (RenderFragment)(itemBuilder =>
                        {
                            itemBuilder.OpenComponent<RepairTab>(31);
                            itemBuilder.CloseComponent();
                        }));
                        itemsBuilder.CloseComponent();

                        itemsBuilder.OpenComponent<MTabItem>(32);
                        itemsBuilder.AddAttribute(33, "ChildContent", (RenderFragment)(itemBuilder =>
                        {
                            itemBuilder.OpenComponent<RelocationTab>(34);
                            itemBuilder.CloseComponent();
                        }));
                        itemsBuilder.CloseComponent();
                    }));
                    cascadingBuilder.CloseComponent();
                }));
                cardBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
