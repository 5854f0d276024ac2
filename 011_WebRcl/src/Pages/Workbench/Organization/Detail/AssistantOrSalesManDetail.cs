/*
 * Shows one employee's profile, counts and customers, and lets the user switch that employee's
 * status on or off. On its first render it loads the employee record. It then uses that record's
 * Role, EmployeeNo and AgentNo to fetch four counts in parallel, and only after that builds the
 * toggle title and, when the record reports customers, the customer list. BuildRenderTree and its
 * helper render methods draw everything from the shared fields those fetches fill, so the first
 * paint shows an empty record until StateHasChanged runs. The toolbar icon opens a confirm popup
 * whose commit sends the flipped status and then navigates to the page's own address.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Agants.Customer.Responses;
using TortaBex.Application.Dto.Agants.Employee.Responses;
using TortaBex.Application.Enums.Agents;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;
using Web.Rcl.Extension;
using Web.Rcl.Pages.Workbench.Order;

namespace Web.Rcl.Pages.Workbench.Organization.Detail;

/// <summary>
/// Role, Id and IsSecondaryAgent come from these route segments. Role only feeds the title text,
/// while every count filter below reads the role stored on the fetched record.
/// </summary>
[Route("/AssistantOrSalesManDetail/{Role:int}/{Id:guid}/{IsSecondaryAgent:bool}")]
public class AssistantOrSalesManDetail:BusinessAgentComponentBase
{
    /// <summary>
    /// Inline CSS strings reused by the render methods below; SubtitleStyle also styles the confirm
    /// popup's question text.
    /// </summary>
    private const string NameStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 500;font-size: 15px;line-height: 140%;color: #0A0E11;mix-blend-mode: normal;";
    private const string SubtitleStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 12px;line-height: 140%;color: #7D7E80;";
    private const string ItemTitleStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 500;font-size: 15px;line-height: 140%;color: #424649;";
    private const string CountStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;color: #7D7E80;margin-top: 17%;";
    private const string CustomerNameStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 500;font-size: 11px;line-height: 140%;color: #424649;text-align: center;";

    [Parameter]
    public Guid Id { get; set; }

    [Parameter]
    public RoleTypes Role { get; set; }

    [Parameter]
    public bool IsSecondaryAgent { get; set; }

    /// <summary>
    /// Selected tab, passed to both MTabs and MTabsItems so the chosen tab and its content stay in
    /// step; null until the user picks one.
    /// </summary>
    private StringNumber? _tabs;
    /// <summary>
    /// Visibility of the confirm popup. The toolbar icon sets it true, and the popup's ValueChanged
    /// writes it back.
    /// </summary>
    private bool _dialog = false;

    /// <summary>
    /// These four count fields are filled by the parallel fetches, and each method writes only its
    /// own field. They stay 0 until loading finishes.
    /// </summary>
    private int _customerCount;

    private int _customerFilingCount;

    private int _leaseCount;

    private int _orderCount;

    /// <summary>
    /// Starts as an empty record so rendering before GetDetail finishes never dereferences null;
    /// the fetched record replaces it.
    /// </summary>
    private EmployeeDetailResponse _employee = new EmployeeDetailResponse();

    /// <summary>
    /// Stays empty unless the record reports CustomerNum above 0 and the list call returns data.
    /// </summary>
    private List<CustomerListResponse>_customerList = new List<CustomerListResponse>();

    /// <summary>
    /// Confirm popup title and snackbar failure prefix, built from Status after loading; it is
    /// empty on the first render.
    /// </summary>
    private string _title = string.Empty;

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Loading runs only once, after the first render, so the page first appears with default
        // field values.
        if (firstRender)
        {
            // GetDetail must finish first because the four count calls read _employee.Role,
            // EmployeeNo and AgentNo, which would otherwise still be the empty record's defaults.
            await GetDetail();
            await Task.WhenAll(GetCustomerFilingCountAsync(), GetCustomerCountAsync(), GetLeaseCountAsync(), GetOrderCountAsync());
            // The title names the action the toggle will take. An inactive record (Status false)
            // gets the enable prefix and an active one the disable prefix, each followed by the
            // route Role's description.
            _title = !_employee.Status ? $"启用{Role.GetDescription().Description}" : $"停用{Role.GetDescription().Description}";
            // The list call is skipped when CustomerNum is 0 or less. This matches
            // RenderCustomers, which then shows a count row instead of avatars.
            if (_employee.CustomerNum > 0) await GetCustomerListAsync();

            // Needed because the data arrives after rendering; without it the page would keep
            // showing the empty record and zero counts.
            StateHasChanged();
        }

        await base.OnAfterRenderAsync(firstRender);
    }

    private async Task GetDetail()
    {
        // Every request fetches its own bearer token through GetTokenAsync, so the four parallel
        // count calls each ask for one.
        var response = await $"{AppSettings.BaseApiUrl}/api/v1/Agent/Employee/Get?id={Id}"
                          .WithOAuthBearerToken(await GetTokenAsync())
                          .GetJsonAsync<EmployeeDetailResponse>();
        // A null body falls back to a new empty record, so render code can keep dereferencing
        // _employee.
        _employee = response ?? new EmployeeDetailResponse();
    }

    private async Task GetCustomerListAsync()
    {
        // Requests one page of at most 1000 customers filtered by the route Id; customers beyond
        // that page size are not fetched.
        var requestUrl = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Customer/GetList?EmployeeId={Id}&PageIndex=1&PageSize={1000}";
        var result = await requestUrl.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<PagingResult<CustomerListResponse>>();

        // A zero TotalCount or null Data leaves the previous list in place, which on first load is
        // the empty list.
        if (result is { TotalCount: not 0, Data: not null })
        {
            _customerList = result.Data;
        }
    }

    private async Task UpdateStatus()
    {
        var url = AppSettings.BaseApiUrl + "/api/v1/Agent/Employee/UpdateByStatus";
        // The body carries the inverse of the current Status, so the same call enables an inactive
        // record and disables an active one.
        var updateResult = await url
                                .WithOAuthBearerToken(await GetTokenAsync())
                                .PutJsonAsync(new { Id, Status = !_employee.Status })
                                .ReceiveString();

        // Any non-blank response text counts as failure and an empty body as success. The snackbar
        // reuses _title, so a failed disable reports the disable title followed by the failure
        // text.
        if (!string.IsNullOrWhiteSpace(updateResult))
        {
            await PopupService.EnqueueSnackbarAsync($"{_title}失败，请稍后再试！", AlertTypes.Error);
            return;
        }

        // This does not update fields locally. It navigates to the current Uri with the second
        // argument true, where the other navigations here pass false, so _employee and _title are
        // not changed by this method itself.
        Navigation.MauiNavigateTo(Navigation.Uri, true);
    }

    private async Task GetCustomerFilingCountAsync()
    {
        var requestUrl = AppSettings.BaseApiUrl + "/api/v1/Agent/CustomerFiling/GetCount";
        // For a Salesman the body carries the record's EmployeeNo. For any other role it sends an
        // empty string, leaving AgentNo as the only filter value supplied.
        var value = await requestUrl.WithOAuthBearerToken(await GetTokenAsync()).PostJsonAsync(new { EmployeeNo = _employee.Role==RoleTypes.Salesman ? _employee.EmployeeNo:string.Empty, _employee.AgentNo }).ReceiveJson<int>();
        _customerFilingCount = value;
    }

    private async Task GetCustomerCountAsync()
    {
        var requestUrl = AppSettings.BaseApiUrl + "/api/v1/Agent/Customer/GetCount";
        // Follows the same role rule as the other counts, but this endpoint takes the route Id as
        // EmployeeId, which is null for non-salesmen.
        Guid? employeeId = _employee.Role == RoleTypes.Salesman ? Id : null;
        var value = await requestUrl.WithOAuthBearerToken(await GetTokenAsync()).PostJsonAsync(new { EmployeeId = employeeId, _employee.AgentNo }).ReceiveJson<int>();
        _customerCount = value;
    }

    private async Task GetLeaseCountAsync()
    {
        var requestUrl = AppSettings.BaseApiUrl + "/api/v1/Agent/Lease/GetCount";
        Guid? employeeId = _employee.Role == RoleTypes.Salesman ? Id : null;
        // For this endpoint the employee id is sent under the name BusinessId.
        var value = await requestUrl.WithOAuthBearerToken(await GetTokenAsync()).PostJsonAsync(new { BusinessId = employeeId, _employee.AgentNo }).ReceiveJson<int>();
        _leaseCount = value;
    }

    private async Task GetOrderCountAsync()
    {
        var requestUrl = AppSettings.BaseApiUrl + "/api/v1/Agent/Order/GetCount";
        // Applies the same EmployeeNo rule as GetCustomerFilingCountAsync.
        var value = await requestUrl.WithOAuthBearerToken(await GetTokenAsync()).PostJsonAsync(new { EmployeeNo = _employee.Role==RoleTypes.Salesman ? _employee.EmployeeNo:string.Empty, _employee.AgentNo }).ReceiveJson<int>();
        _orderCount = value;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers must stay fixed literals per source position so Blazor can diff
        // renders. Each nested RenderFragment receives its own builder.
        builder.OpenComponent<DefaultToolbar>(0);
        builder.AddAttribute(1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(GoBack)));
        builder.AddAttribute(2, "Title", _employee.Name);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(toolbar =>
        {
            // Secondary agents get an empty toolbar body, so no status icon is shown and the
            // confirm popup cannot be opened from this page.
            if (IsSecondaryAgent)
            {
                return;
            }

            toolbar.OpenComponent<MSpacer>(4);
            toolbar.CloseComponent();
            toolbar.OpenComponent<MButton>(5);
            toolbar.AddAttribute(6, "Icon", true);
            toolbar.AddAttribute(7, "ChildContent", (RenderFragment)(button =>
            {
                button.OpenComponent<MIcon>(8);
                button.AddAttribute(9, "Color", "#FE3B1F");
                // Clicking the icon only opens the confirm popup; the status change happens in
                // UpdateStatus when the popup commits.
                button.AddAttribute(10, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { _dialog = true; }));
                // The icon mirrors the pending action: a minus circle while the record is active
                // and a check box while it is inactive.
                button.AddAttribute(11, "ChildContent", (RenderFragment)(icon =>
                    icon.AddContent(12, _employee.Status ? "mdi-minus-circle-outline" : "mdi-checkbox-marked-circle-outline")));
                button.CloseComponent();
            }));
            toolbar.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MTabs>(13);
        builder.AddAttribute(14, "FixedTabs", true);
        // ValueChanged writes the user's choice back into _tabs, so the next render selects the
        // matching item in MTabsItems below.
        builder.AddAttribute(15, "Value", _tabs);
        builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<StringNumber>(this, value => { _tabs = value; }));
        builder.AddAttribute(17, "ChildContent", (RenderFragment)(tabs =>
        {
            tabs.OpenComponent<MTab>(18);
            tabs.AddAttribute(19, "ChildContent", (RenderFragment)(tab => tab.AddContent(20, "信息")));
            tabs.CloseComponent();
            tabs.OpenComponent<MTab>(21);
            // The order tab label shows _orderCount, so it reads 0 until the count fetch finishes
            // and the page re-renders.
            tabs.AddAttribute(22, "ChildContent", (RenderFragment)(tab => tab.AddContent(23, $"订单({_orderCount})")));
            tabs.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MTabsItems>(24);
        builder.AddAttribute(25, "Value", _tabs);
        builder.AddAttribute(26, "ChildContent", (RenderFragment)(items =>
        {
            items.OpenComponent<MTabItem>(27);
            items.AddAttribute(28, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MContainer>(29);
                item.AddAttribute(30, "Style", "background-color:#F7F8FA;height:inherit;");
                item.AddAttribute(31, "ChildContent", (RenderFragment)RenderInformation);
                item.CloseComponent();
            }));
            items.CloseComponent();
            items.OpenComponent<MTabItem>(32);
            items.AddAttribute(33, "ChildContent", (RenderFragment)(item =>
            {
                // The order list receives the record's EmployeeNo, which is only known after
                // GetDetail; before that it gets the empty record's value.
                item.OpenComponent<Order.List>(34);
                item.AddAttribute(35, "EmployeeNo", _employee.EmployeeNo);
                item.AddAttribute(36, "Type", 2);
                item.CloseComponent();
            }));
            items.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<DefaultPopupConfirm>(37);
        // Commit runs UpdateStatus, while Value and ValueChanged bind the popup's visibility to
        // _dialog.
        builder.AddAttribute(38, "Commit", EventCallback.Factory.Create(this, new Func<Task>(UpdateStatus)));
        builder.AddAttribute(39, "Value", _dialog);
        builder.AddAttribute(40, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => { _dialog = value; }));
        builder.AddAttribute(41, "TitleContent", (RenderFragment)(title => title.AddContent(42, _title)));
        builder.AddAttribute(43, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenElement(44, "span");
            content.AddAttribute(45, "style", SubtitleStyle);
            // Question text built from _title and the employee name, so it also shows the action
            // for the current Status.
            content.AddContent(46, "是否" + _title + "：" + _employee.Name);
            content.CloseElement();
        }));
        builder.CloseComponent();
    }

    private void RenderInformation(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MCard>(0);
        builder.AddAttribute(1, "Class", "rounded-3");
        builder.AddAttribute(2, "Elevation", (StringNumber)0);
        // Tapping the profile card opens the edit page addressed by the fetched record's Role
        // (cast to int) and Id, not by the route parameters.
        builder.AddAttribute(3, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
        {
            Navigation?.MauiNavigateTo($"/AddWorker/{(int)_employee.Role}/{_employee.Id}", false);
        }));
        builder.AddAttribute(4, "ChildContent", (RenderFragment)RenderProfile);
        builder.CloseComponent();

        builder.OpenComponent<MCard>(5);
        builder.AddAttribute(6, "Class", "mt-3 rounded-2");
        builder.AddAttribute(7, "Elevation", (StringNumber)0);
        builder.AddAttribute(8, "ChildContent", (RenderFragment)RenderCustomers);
        builder.CloseComponent();

        builder.OpenComponent<MCard>(9);
        builder.AddAttribute(10, "Elevation", (StringNumber)0);
        builder.AddAttribute(11, "Color", "#FFFFFF");
        builder.AddAttribute(12, "Class", "rounded-3 mt-3");
        // The business filing row shows the result of GetCustomerFilingCountAsync, and its chevron
        // navigates by the record's EmployeeNo.
        builder.AddAttribute(13, "ChildContent", (RenderFragment)(card =>
            RenderCountItem(card, "商机报备", _customerFilingCount, "d-flex", () =>
            {
                Navigation?.MauiNavigateTo("/Business/" + _employee.EmployeeNo, false);
            })));
        builder.CloseComponent();

        builder.OpenComponent<MCard>(14);
        builder.AddAttribute(15, "Elevation", (StringNumber)0);
        builder.AddAttribute(16, "Color", "#FFFFFF");
        builder.AddAttribute(17, "Class", "rounded-3 mt-3");
        // The lease row passes null for actionClass, so its action gets no extra class, and its
        // chevron navigates by the route Id.
        builder.AddAttribute(18, "ChildContent", (RenderFragment)(card =>
            RenderCountItem(card, "租赁合同", _leaseCount, null, () =>
            {
                Navigation?.MauiNavigateTo($"/lease/index/{Id}", false);
            })));
        builder.CloseComponent();
    }

    private void RenderProfile(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MList>(0);
        builder.AddAttribute(1, "Dense", true);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(list =>
        {
            list.OpenComponent<MListItem>(3);
            list.AddAttribute(4, "Dense", true);
            list.AddAttribute(5, "ThreeLine", true);
            list.AddAttribute(6, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MListItemAvatar>(7);
                item.AddAttribute(8, "Tile", true);
                item.AddAttribute(9, "ChildContent", (RenderFragment)(avatar =>
                {
                    avatar.OpenComponent<DefaultAvatar>(10);
                    avatar.AddAttribute(11, "Size", 72);
                    avatar.AddAttribute(12, "Content", _employee.Name);
                    avatar.CloseComponent();
                }));
                item.CloseComponent();

                item.OpenComponent<MListItemContent>(13);
                item.AddAttribute(14, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<MListItemTitle>(15);
                    content.AddAttribute(16, "Style", NameStyle);
                    content.AddAttribute(17, "ChildContent", (RenderFragment)(title => title.AddContent(18, _employee.Name)));
                    content.CloseComponent();

                    content.OpenComponent<MListItemSubtitle>(19);
                    content.AddAttribute(20, "Style", SubtitleStyle);
                    content.AddAttribute(21, "ChildContent", (RenderFragment)(subtitle =>
                        subtitle.AddContent(22, "性别：" + _employee.Sex.GetDescription().Description)));
                    content.CloseComponent();

                    content.OpenComponent<MListItemSubtitle>(23);
                    content.AddAttribute(24, "Style", SubtitleStyle);
                    // The format string keeps its literal unit characters, so a birthday of
                    // 1990-03-05 renders as 1990年03月05日.
                    content.AddAttribute(25, "ChildContent", (RenderFragment)(subtitle =>
                        subtitle.AddContent(26, "生日：" + _employee.Birthday.ToString("yyyy年MM月dd日"))));
                    content.CloseComponent();
                }));
                item.CloseComponent();

                item.OpenComponent<MListItemAction>(27);
                item.AddAttribute(28, "ChildContent", (RenderFragment)(action =>
                {
                    action.OpenElement(29, "a");
                    // The phone icon is wrapped in a tel: link built from Mobile, so tapping it
                    // hands the number to the device's dialer.
                    action.AddAttribute(30, "href", "tel:" + _employee.Mobile);
                    action.OpenComponent<MIcon>(31);
                    action.AddAttribute(32, "Small", true);
                    action.AddAttribute(33, "Color", "#7681AB");
                    action.AddAttribute(34, "Style", "position: absolute;right: 5%;top: 12.54%;bottom: 12.61%;");
                    action.AddAttribute(35, "ChildContent", (RenderFragment)(icon => icon.AddContent(36, "mdi-phone")));
                    action.CloseComponent();
                    action.CloseElement();
                }));
                item.CloseComponent();
            }));
            list.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderCustomers(RenderTreeBuilder builder)
    {
        // The branch follows CustomerNum from the record, but the fallback row displays
        // _customerCount from the count call. With CustomerNum 0, the page shows that count plus a
        // chevron to the customer page.
        if (_employee.CustomerNum <= 0)
        {
            RenderCountItem(builder, "客户", _customerCount, "d-flex", NavigateToCustomers);
            return;
        }

        builder.OpenComponent<MCardTitle>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(title =>
        {
            title.AddMarkupContent(2, "<span style=\"font-family: 'PingFang SC';font-style: normal;font-weight: 500;font-size: 14px;line-height: 140%;display: flex;align-items: center;color: #0A0E11;\">客户</span>");
            title.OpenComponent<MButton>(3);
            title.AddAttribute(4, "Style", "margin-left: 80%;");
            title.AddAttribute(5, "Icon", true);
            title.AddAttribute(6, "Small", true);
            title.AddAttribute(7, "Right", true);
            title.AddAttribute(8, "Color", "#7D7E80");
            // Both this header chevron and the fallback count row lead to NavigateToCustomers.
            title.AddAttribute(9, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, NavigateToCustomers));
            title.AddAttribute(10, "ChildContent", (RenderFragment)RenderChevron);
            title.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MDivider>(11);
        builder.CloseComponent();

        builder.OpenComponent<MCardText>(12);
        builder.AddAttribute(13, "ChildContent", (RenderFragment)(text =>
        {
            text.OpenElement(14, "div");
            // A fixed-height strip that scrolls sideways, with one avatar-and-name column per
            // customer.
            text.AddAttribute(15, "style", "height: 77px;width:100%;overflow-x: scroll;display: flex;white-space: nowrap;");
            // Sequence numbers repeat on every loop pass, as usual in Blazor loops. No keys are
            // set, so entries are matched by position when the list changes.
            foreach (var customer in _customerList)
            {
                text.OpenElement(16, "div");
                text.AddAttribute(17, "class", "d-flex flex-column");
                text.AddAttribute(18, "style", "display: inline-block;margin: 10px;");
                text.OpenComponent<DefaultAvatar>(19);
                text.AddAttribute(20, "Content", customer.Name);
                text.CloseComponent();
                text.OpenElement(21, "span");
                text.AddAttribute(22, "style", CustomerNameStyle);
                text.AddContent(23, customer.Name);
                text.CloseElement();
                text.CloseElement();
            }
            text.CloseElement();
        }));
        builder.CloseComponent();
    }

    private void NavigateToCustomers()
    {
        // The first route segment is Guid.Empty and the second is the route Id of this employee.
        Navigation?.MauiNavigateTo($"/Customer/{Guid.Empty}/{Id}", false);
    }

    /// <summary>
    /// Draws a title-and-count row with a chevron button. Only the button runs onClick, not the
    /// whole row, and a null actionClass skips the Class attribute entirely.
    /// </summary>
    private void RenderCountItem(RenderTreeBuilder builder, string title, int count, string? actionClass, Action onClick)
    {
        builder.OpenComponent<MListItem>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(item =>
        {
            item.OpenComponent<MListItemContent>(2);
            item.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MListItemTitle>(4);
                content.AddAttribute(5, "Style", ItemTitleStyle);
                content.AddAttribute(6, "ChildContent", (RenderFragment)(text => text.AddContent(7, title)));
                content.CloseComponent();
            }));
            item.CloseComponent();

            item.OpenComponent<MListItemAction>(8);
            if (actionClass != null)
            {
                item.AddAttribute(9, "Class", actionClass);
            }
            item.AddAttribute(10, "ChildContent", (RenderFragment)(action =>
            {
                action.OpenElement(11, "span");
                action.AddAttribute(12, "style", CountStyle);
                // The count is added as an int, so it renders as its plain number, such as 0
                // before loading finishes.
                action.AddContent(13, count);
                action.CloseElement();

                action.OpenComponent<MButton>(14);
                action.AddAttribute(15, "Icon", true);
                action.AddAttribute(16, "Color", "#C8C9CD");
                action.AddAttribute(17, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
                action.AddAttribute(18, "ChildContent", (RenderFragment)RenderChevron);
                action.CloseComponent();
            }));
            item.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Static because it reads no instance state; the count rows and the customer header both reuse
    /// it.
    /// </summary>
    private static void RenderChevron(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MIcon>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(icon => icon.AddContent(2, "mdi-chevron-right")));
        builder.CloseComponent();
    }
}
