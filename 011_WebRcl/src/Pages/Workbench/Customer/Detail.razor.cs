/*
 * Shows one customer's detail page, loading the customer record and its tenant (company) record
 * from the agent API when the page is first created, and rendering them by hand through
 * RenderTreeBuilder in three tabs: info, devices and company. The fields _customer and
 * _tenantDetail hold the loaded data and every builder method reads from them, so a reload only
 * has to replace them and re-render. Deleting an address sends a DELETE request, then removes the
 * entry from the local list without refetching. Closing the ownership dialog reruns the initial
 * load so the page reflects the change.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto.Agants.Customer.Responses;
using TortaBex.Application.Dto.Agants.CustomerAddresses.Requests;
using TortaBex.Application.Dto.Agants.CustomerAddresses.Responses;
using TortaBex.Application.Dto.Estates;
using TortaBex.Application.Enums.Agents;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;
using Web.Rcl.Extension;
using Web.Rcl.Pages.Workbench.Customer.Contains;
using Web.Rcl.Pages.Workbench.Devices;

namespace Web.Rcl.Pages.Workbench.Customer
{
    /// <summary>
    /// The guid constraint means a path whose last segment is not a GUID does not match this page,
    /// so CustomerId is always a parsed Guid here.
    /// </summary>
    [Route("/CustomerDetail/{CustomerId:guid}")]
    public class Detail:BusinessAgentComponentBase
    {
        /// <summary>
        /// Inline style for the left-hand caption of each label/value row, applied in
        /// AddFieldLabels; ValueStyle below is the paler style for the right-hand value.
        /// </summary>
        private const string LabelStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;display: flex;align-items: center;color: #4C4E54;";

        private const string ValueStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;color: #A2A4AA;";

        private const string ContainerStyle = "background-color:#F7F8FA;height:inherit;";

        [Parameter]
        public Guid CustomerId { get; set; }

        /// <summary>
        /// Shared by MTabs and MTabsItems, so picking a tab header switches the visible tab item;
        /// null until the user picks a tab.
        /// </summary>
        private StringNumber? _tabs;

        /// <summary>
        /// Starts as an empty instance and is replaced with a non-null one after loading, so the
        /// builders can read its members without null checks; only its Address list may still be
        /// null.
        /// </summary>
        private CustomerDetailResponse _customer = new();

        private TenantDetailResponse _tenantDetail = new ();

        /// <summary>
        /// With an empty CustomerId no request is made and both records stay empty instances.
        /// Otherwise the customer and tenant requests run one after the other, each with its own
        /// token, and a null response body is replaced with a new instance. cos calls this method
        /// again to refresh the page.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (CustomerId!= Guid.Empty )
            {
                var apiUrl = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Customer/Get?id={CustomerId}";
             
                var detail = await apiUrl.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<CustomerDetailResponse>();

                var apiTenantUrl = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Customer/GetTenantDetail?id={CustomerId}";


                var tenantDetail = await apiTenantUrl.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<TenantDetailResponse>();

                _customer = detail ?? new();

                _tenantDetail= tenantDetail ?? new();
            }

            await base.OnInitializedAsync();
        }

        /// <summary>
        /// Maps each address to an AddressListResponse, keeping province, city, district and
        /// address; a null or empty input gives a new empty list rather than null.
        /// </summary>
        private List<AddressListResponse> GetAddressList(List<CustomerAddressListResponse>? responsibleAreas)
        {
            if (responsibleAreas != null && responsibleAreas.Any())
            {
                return responsibleAreas.Select(x => new AddressListResponse
                {
                    Province = x.Province,
                    City = x.City,
                    District = x.District,
                    Address = x.Address
                }).ToList();
            }
            return [];

        }

        /// <summary>
        /// Bound to the Ownership component's IsShow parameter; set true by the company tab button
        /// and false again in OnClonseOwnership.
        /// </summary>
        private bool _ownershipDataModal;

        private void OnOwnershipShow()
        {
            _ownershipDataModal = true;
        }

        /// <summary>
        /// Asks for confirmation first and returns without any request if the user declines. On
        /// success the entry is removed from _customer.Address, which changes the list count used
        /// as the key in BuildAddresses and so rebuilds the address block. An HTTP failure shows
        /// the server's response body in the snackbar; any other exception shows its message.
        /// </summary>
        private async Task OnRemoveAddressAsync(CustomerAddressListResponse model)
        {
            if (!await PopupService.ConfirmAsync("提示", $"确认要删除吗？"))
            {
                return;
            }
            try
            { 
                var apiUrl = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Customer/RemoveAddress";

                // The request body removes a list holding just this address's Id for this
                // customer; the response text is read but not used.
                var cnt = await apiUrl.WithOAuthBearerToken(await GetTokenAsync()).SendJsonAsync(HttpMethod.Delete, new RemoveCustomerAddressRequest() { CustomerId = CustomerId, Ids = new List<Guid>() { model.Id } }).ReceiveString();

                await PopupService.EnqueueSnackbarAsync("操作成功!", AlertTypes.Success);

                _customer.Address.Remove(model);


                await InvokeAsync(StateHasChanged);

            }
            catch (FlurlHttpException exc)
            {
                var errorMsg = await exc.GetResponseStringAsync();
                await PopupService.EnqueueSnackbarAsync(errorMsg, AlertTypes.Error);
            }
            catch (Exception exc)
            {
                await PopupService.EnqueueSnackbarAsync(exc.Message, AlertTypes.Error);
            }
        }

        /// <summary>
        /// Hides the ownership dialog, then reloads the customer and tenant data on the renderer's
        /// context through cos and re-renders with the new values.
        /// </summary>
        private async Task OnClonseOwnership()
        {
            _ownershipDataModal = false;

            await InvokeAsync(async () =>
            {
                await cos();
            });
        }
        private async Task cos()
        {
            await OnInitializedAsync();
            StateHasChanged();
        }

        /// <summary>
        /// Top-level layout: toolbar, tab headers, tab contents and the ownership dialog. The tab
        /// contents are wrapped in a CascadingValue carrying this component, so descendants such as
        /// DeviceList can receive it as a cascading parameter. The sequence numbers 0–15 are fixed
        /// literals so the diff matches frames between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DefaultToolbar>(0);
            builder.AddComponentParameter(1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, GoBack));
            builder.AddComponentParameter(2, "Title", "客户详情");
            builder.AddComponentParameter(3, "ChildContent", new RenderFragment(BuildToolbarActions));
            builder.CloseComponent();

            builder.OpenComponent<MTabs>(4);
            builder.AddComponentParameter(5, "FixedTabs", true);
            builder.AddComponentParameter(6, "Value", _tabs);
            // Writes the chosen tab back into _tabs; the re-render then passes the same value to
            // MTabsItems in BuildTabItems.
            builder.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<StringNumber>(this, value => _tabs = value));
            // The three headers are added in the same order as the three MTabItem entries in
            // BuildTabItems, and the two lists are matched by position.
            builder.AddComponentParameter(8, "ChildContent", new RenderFragment(tabs =>
            {
                AddTab(tabs, "信息");
                AddTab(tabs, "设备");
                AddTab(tabs, "公司信息");
            }));
            builder.CloseComponent();

            builder.OpenComponent<CascadingValue<Detail>>(9);
            builder.AddComponentParameter(10, "Value", this);
            builder.AddComponentParameter(11, "ChildContent", new RenderFragment(BuildTabItems));
            builder.CloseComponent();

            builder.OpenComponent<Ownership>(12);
            builder.AddComponentParameter(13, "BackEvent", EventCallback.Factory.Create<MouseEventArgs>(this, OnClonseOwnership));
            builder.AddComponentParameter(14, "CustomerId", CustomerId);
            builder.AddComponentParameter(15, "IsShow", _ownershipDataModal);
            builder.CloseComponent();
        }

        /// <summary>
        /// The spacer pushes the edit button to the far right of the toolbar.
        /// </summary>
        private void BuildToolbarActions(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MSpacer>(0);
            builder.CloseComponent();

            builder.OpenComponent<MButton>(1);
            builder.AddComponentParameter(2, "Icon", true);
            builder.AddComponentParameter(3, "ChildContent", new RenderFragment(button =>
            {
                button.OpenComponent<MIcon>(0);
                button.AddComponentParameter(1, "Color", "#424649");
                // When Navigation is null, the click does nothing.
                button.AddComponentParameter(2, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Navigation?.MauiNavigateTo($"/CustomerEdit/{CustomerId}", false)));
                button.AddComponentParameter(3, "ChildContent", Text("mdi-pencil"));
                button.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Holds the tab bodies in header order: info, a DeviceList for this customer, and company.
        /// </summary>
        private void BuildTabItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MTabsItems>(0);
            builder.AddComponentParameter(1, "Value", _tabs);
            builder.AddComponentParameter(2, "ChildContent", new RenderFragment(items =>
            {
                items.OpenComponent<MTabItem>(0);
                items.AddComponentParameter(1, "ChildContent", Container(BuildInfoTab));
                items.CloseComponent();

                items.OpenComponent<MTabItem>(2);
                items.AddComponentParameter(3, "ChildContent", new RenderFragment(devices =>
                {
                    devices.OpenComponent<DeviceList>(0);
                    devices.AddComponentParameter(1, "CustomerId", CustomerId);
                    devices.CloseComponent();
                }));
                items.CloseComponent();

                items.OpenComponent<MTabItem>(4);
                items.AddComponentParameter(5, "ChildContent", Container(BuildCompanyTab));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds three cards at sequences 0, 4 and 8, which are four apart because AddCard uses
        /// sequence through sequence+3. The address card is shown only when there is at least one
        /// address; because its sequence stays 4, the cards around it keep their frames when it
        /// appears or disappears.
        /// </summary>
        private void BuildInfoTab(RenderTreeBuilder builder)
        {
            AddCard(builder, 0, "rounded-3", DenseList(list =>
            {
                AddListItem(list, 0, item =>
                {
                    // Assigned to a StringBoolean local first because AddComponentParameter takes
                    // object, so a plain bool would be passed boxed and not converted to the type
                    // the parameter expects.
                    StringBoolean rounded = true;
                    item.OpenComponent<MListItemAvatar>(0);
                    item.AddComponentParameter(1, "Tile", true);
                    item.AddComponentParameter(2, "Rounded", rounded);
                    item.AddComponentParameter(3, "ChildContent", new RenderFragment(avatar =>
                    {
                        avatar.OpenComponent<DefaultAvatar>(0);
                        avatar.AddComponentParameter(1, "Content", _customer.Contact);
                        avatar.CloseComponent();
                    }));
                    item.CloseComponent();
                });
                // The rows use sequences 3, 6 and 9 because each AddListItem call uses three slots
                // (sequence to sequence+2).
                AddFieldRow(list, 3, "姓名", _customer.Contact);
                AddFieldRow(list, 6, "电话", _customer.ContactNumber);
                // The organization name row appears only for customers of type Organization.
                if (_customer.Type == CustomerTypes.Organization)
                {
                    AddFieldRow(list, 9, "组织", _customer.Name);
                }
            }));

            if (_customer.Address != null && _customer.Address.Count > 0)
            {
                AddCard(builder, 4, "mt-3 rounded-2", BuildAddresses);
            }

            AddCard(builder, 8, "mt-3 rounded-2 mb-12", DenseList(list =>
            {
                AddFieldRow(list, 0, "售后所属", Account.NickName);
                AddListItem(list, 3, item =>
                {
                    // Shows a fixed label when the customer is public, otherwise the assigned
                    // employee's name. AddFieldLabels uses sequences 0–6, so the button below
                    // starts at 7.
                    AddFieldLabels(item, "业务员", _customer.IsPublic ? "公开" : _customer.EmployeeName);

                    item.OpenComponent<MButton>(7);
                    item.AddComponentParameter(8, "Icon", true);
                    item.AddComponentParameter(9, "Color", "#C8C9CD");
                    item.AddComponentParameter(10, "Style", "margin-right: -5%;");
                    // Passes the customer, the current employee id (Guid.Empty when none is
                    // assigned) and the public flag as route segments to the employee picker.
                    item.AddComponentParameter(11, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Navigation?.MauiNavigateTo($"/ChooseEmployee/{CustomerId}/{_customer.EmployeeId ?? Guid.Empty}/{_customer.IsPublic}", false)));
                    item.AddComponentParameter(12, "ChildContent", new RenderFragment(button =>
                    {
                        button.OpenComponent<MIcon>(0);
                        button.AddComponentParameter(1, "ChildContent", Text("mdi-chevron-right"));
                        button.CloseComponent();
                    }));
                    item.CloseComponent();
                });
            }));
        }

        /// <summary>
        /// The key is the address count, so after a delete the count changes and Blazor discards
        /// and recreates the descriptions component instead of diffing it against the old items.
        /// </summary>
        private void BuildAddresses(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MCardText>(0);
            builder.AddComponentParameter(1, "ChildContent", new RenderFragment(text =>
            {
                text.OpenComponent<MDescriptions>(0);
                text.AddComponentParameter(1, "Colon", true);
                text.AddComponentParameter(2, "Title", "地址");
                text.AddComponentParameter(3, "ActionsContent", new RenderFragment(_ => { }));
                text.AddComponentParameter(4, "ChildContent", new RenderFragment(BuildAddressItems));
                text.SetKey(_customer.Address.Count);
                text.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Every item reuses sequence 0, which Blazor allows inside a loop. The index is
        /// incremented before use, so the labels run 1, 2, 3 for three addresses.
        /// </summary>
        private void BuildAddressItems(RenderTreeBuilder builder)
        {
            var index = 0;
            foreach (var address in _customer.Address)
            {
                index++;
                builder.OpenComponent<MDescriptionsItem>(0);
                builder.AddComponentParameter(1, "Class", "pb-3");
                builder.AddComponentParameter(2, "Style", "width:100%");
                builder.AddComponentParameter(3, "Label", $"{index}");
                builder.AddComponentParameter(4, "ChildContent", new RenderFragment(item => BuildAddressRow(item, address)));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// The widths 11 and 1 fill the 12-column grid: text on the left and a delete icon on the
        /// right. They are typed StringNumber locals for the same boxing reason as in BuildInfoTab.
        /// </summary>
        private void BuildAddressRow(RenderTreeBuilder builder, CustomerAddressListResponse address)
        {
            StringNumber textCols = 11;
            StringNumber actionCols = 1;
            StringNumber iconSize = 20;

            builder.OpenComponent<MRow>(0);
            builder.AddComponentParameter(1, "NoGutters", true);
            builder.AddComponentParameter(2, "ChildContent", new RenderFragment(row =>
            {
                row.OpenComponent<MCol>(0);
                row.AddComponentParameter(1, "Cols", textCols);
                row.AddComponentParameter(2, "Class", "pr-1");
                row.AddComponentParameter(3, "ChildContent", new RenderFragment(column =>
                {
                    // Joins province, city, district and street address with single spaces inside
                    // one span.
                    column.OpenElement(0, "span");
                    column.AddContent(1, address.Province);
                    column.AddContent(2, " ");
                    column.AddContent(3, address.City);
                    column.AddContent(4, " ");
                    column.AddContent(5, address.District);
                    column.AddContent(6, " ");
                    column.AddContent(7, address.Address);
                    column.CloseElement();
                }));
                row.CloseComponent();

                row.OpenComponent<MCol>(4);
                row.AddComponentParameter(5, "Cols", actionCols);
                row.AddComponentParameter(6, "ChildContent", new RenderFragment(column =>
                {
                    column.OpenComponent<MIcon>(0);
                    // The lambda captures this iteration's address, so each icon deletes its own
                    // entry.
                    column.AddComponentParameter(1, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnRemoveAddressAsync(address)));
                    column.AddComponentParameter(2, "Color", "red");
                    column.AddComponentParameter(3, "Size", iconSize);
                    column.AddComponentParameter(4, "ChildContent", Text("mdi-delete"));
                    column.CloseComponent();
                }));
                row.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Shows the tenant's name, contact and phone, and a fixed-position button near the bottom
        /// of the screen that sets _ownershipDataModal and so opens the Ownership dialog.
        /// </summary>
        private void BuildCompanyTab(RenderTreeBuilder builder)
        {
            AddCard(builder, 0, "rounded-3", DenseList(list =>
            {
                AddFieldRow(list, 0, "公司名称", _tenantDetail.TenantName);
                AddFieldRow(list, 3, "负责人", _tenantDetail.TenantContactName);
                AddFieldRow(list, 6, "电话", _tenantDetail.TenantMobile);
            }));

            builder.OpenComponent<FabTransition>(4);
            builder.AddComponentParameter(5, "Mode", TransitionMode.OutIn);
            builder.AddComponentParameter(6, "ChildContent", new RenderFragment(transition =>
            {
                transition.OpenComponent<MRow>(0);
                transition.AddComponentParameter(1, "ChildContent", new RenderFragment(row =>
                {
                    row.OpenComponent<MButton>(0);
                    row.AddComponentParameter(1, "Style", "position: fixed;left: 3%;bottom: 72px;width: 95%;height:44px;");
                    row.AddComponentParameter(2, "Rounded", true);
                    row.AddComponentParameter(3, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnOwnershipShow));
                    row.AddComponentParameter(4, "Color", "#FE3B1F");
                    row.AddComponentParameter(5, "Dark", true);
                    row.AddComponentParameter(6, "ChildContent", Text("变更负责人"));
                    row.CloseComponent();
                }));
                transition.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps any value as a text fragment. A null value renders as empty text, which is why the
        /// field rows accept an object?.
        /// </summary>
        private static RenderFragment Text(object? content) => builder => builder.AddContent(0, content);

        /// <summary>
        /// Puts a tab's content in a grey container that inherits its parent's height.
        /// </summary>
        private static RenderFragment Container(RenderFragment content) => builder =>
        {
            builder.OpenComponent<MContainer>(0);
            builder.AddComponentParameter(1, "Style", ContainerStyle);
            builder.AddComponentParameter(2, "ChildContent", content);
            builder.CloseComponent();
        };

        /// <summary>
        /// Wraps the given items in a dense MList; the caller supplies the MListItem entries.
        /// </summary>
        private static RenderFragment DenseList(RenderFragment items) => builder =>
        {
            builder.OpenComponent<MList>(0);
            builder.AddComponentParameter(1, "Dense", true);
            builder.AddComponentParameter(2, "ChildContent", items);
            builder.CloseComponent();
        };

        private static void AddTab(RenderTreeBuilder builder, string title)
        {
            builder.OpenComponent<MTab>(0);
            builder.AddComponentParameter(1, "ChildContent", Text(title));
            builder.CloseComponent();
        }

        /// <summary>
        /// Uses four consecutive sequence numbers starting at the given one, so callers must space
        /// cards at least four apart. Elevation 0 gives a flat card.
        /// </summary>
        private static void AddCard(RenderTreeBuilder builder, int sequence, string cssClass, RenderFragment content)
        {
            StringNumber elevation = 0;
            builder.OpenComponent<MCard>(sequence);
            builder.AddComponentParameter(sequence + 1, "Class", cssClass);
            builder.AddComponentParameter(sequence + 2, "Elevation", elevation);
            builder.AddComponentParameter(sequence + 3, "ChildContent", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// Uses three consecutive sequence numbers, which is why the field rows are spaced three
        /// apart.
        /// </summary>
        private static void AddListItem(RenderTreeBuilder builder, int sequence, RenderFragment content)
        {
            builder.OpenComponent<MListItem>(sequence);
            builder.AddComponentParameter(sequence + 1, "Dense", true);
            builder.AddComponentParameter(sequence + 2, "ChildContent", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// Adds one list item with a caption on the left and a value on the right.
        /// </summary>
        private static void AddFieldRow(RenderTreeBuilder builder, int sequence, string label, object? value)
        {
            AddListItem(builder, sequence, item => AddFieldLabels(item, label, value));
        }

        /// <summary>
        /// Emits caption, spacer and value with sequences 0 to 6. Any caller that appends more
        /// content in the same builder must start at 7.
        /// </summary>
        private static void AddFieldLabels(RenderTreeBuilder builder, string label, object? value)
        {
            builder.OpenComponent<MLabel>(0);
            builder.AddComponentParameter(1, "Style", LabelStyle);
            builder.AddComponentParameter(2, "ChildContent", Text(label));
            builder.CloseComponent();

            builder.OpenComponent<MSpacer>(3);
            builder.CloseComponent();

            builder.OpenComponent<MLabel>(4);
            builder.AddComponentParameter(5, "Style", ValueStyle);
            builder.AddComponentParameter(6, "ChildContent", Text(value));
            builder.CloseComponent();
        }
    }
}
