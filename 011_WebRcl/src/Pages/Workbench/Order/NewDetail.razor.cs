/*
 * Renders the detail page of one sales order, addressed by a GUID in the route, as a hand-built
 * Blazor render tree. On initialization it loads the order from the agent API. Once the order has
 * moved past Created, it also loads the packed devices for the order number and merges their
 * serials into a list keyed by material number. BuildRenderTree then lays out a header card,
 * product and accessory sections, an optional salesman section and an order-info card, using
 * static helpers that each open a region so their sequence numbers start at zero. Picking or
 * clearing an employee edits a shared request object and the shown name, and a save button appears
 * once that name differs from the loaded one.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto.Agants.Employee.Responses;
using TortaBex.Application.Dto.SalesOrders.Order.Request;
using TortaBex.Application.Dto.SalesOrders.Order.Response;
using TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;
using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.SalesOrders;
using Masa.Blazor;
using Masa.Blazor.Presets;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;
using Web.Rcl.Extension;
using Web.Rcl.Pages.Workbench.Leases.Contains;
using Web.Rcl.Shared;

namespace Web.Rcl.Pages.Workbench.Order
{
    /// <summary>
    /// The guid constraint means only a path segment that parses as a GUID reaches this page; that
    /// value is bound to Id.
    /// </summary>
    [Route("/Order/Detail/{Id:guid}")]
    public class NewDetail : BusinessAgentComponentBase
    {
        /// <summary>
        /// Starts as an empty response so the render methods have an object before GetDetail
        /// replaces it, and is replaced by a new empty one when the API returns null.
        /// </summary>
        private OrderDetailsResponse _order = new OrderDetailsResponse();

        /// <summary>
        /// Raw packing entries from the packing-list endpoint; only entries of product type feed
        /// _productDeviceInfo.
        /// </summary>
        private  List<OrderPackingDeivesListResponse> _orderPackingDeives = new List<OrderPackingDeivesListResponse>();


        /// <summary>
        /// Serial numbers collected from return-record product lines, listed under the return
        /// divider in the equipment section.
        /// </summary>
        private List<string> _returnedEquipment = new List<string>();

        [Parameter]
        public Guid Id { get; set; }

        /// <summary>
        /// Supplied by the enclosing layout and used only to show and hide the loading overlay, so
        /// the page expects to be rendered inside MainLayout.
        /// </summary>
        [CascadingParameter]
        private MainLayout MainLayout { get; set; }

        private void NavigateToOrder(Guid id)
        {
            // Opens the shipping-info page for the given order id; the null-conditional skips
            // navigation when Navigation is null.
            Navigation?.MauiNavigateTo($"/Order/ShippingInfo/{id}");
        }

        /// <summary>
        /// Devices from packed product entries, each stamped with its entry's MaterialNo so
        /// BuildEquipmentList can group serials under the matching order line.
        /// </summary>
        List<PackingSubOrderDeviceInfoListResponse> _productDeviceInfo = [];
        protected override async Task OnInitializedAsync()
        {
            // The overlay goes on before any request and off after the try block, so both the
            // success path and the catch path remove it.
            MainLayout.UpdateOverlay(true);
            try
            {
                // Users in the retail or wholesale agent role count as salesmen; for them
                // BuildRenderTree leaves out the section for assigning a salesman.
                _isSalesman =  Account.ThisLoginRole.Role == TortaBex.Application.Enums.Agents.RoleTypes.RetailAgent ||
                       Account.ThisLoginRole.Role == TortaBex.Application.Enums.Agents.RoleTypes.WholesaleAgent;
              // GetDetail must run first because it sets _orderNo and _order.OrderStatus, which
              // decide whether the packing list is fetched.
              await GetDetail();
              // Packing data is requested only for an order that has a number and a status past
              // Created; otherwise _productDeviceInfo stays empty and no serials are listed.
              if (!string.IsNullOrWhiteSpace(_orderNo)&&_order.OrderStatus>SalesOrderStatus.Created)
              {
                  await GetOrderPackingDeivesListAsync(_orderNo);
              }
            }
            catch (Exception ex)
            {
                // Any failure while loading sends the browser back through the page's JavaScript
                // backReferrer function instead of showing a partly filled page.
                await Js.InvokeVoidAsync("backReferrer");
            }
           
            MainLayout.UpdateOverlay(false);
        }

        private async Task GetDetail()
        {
            // The route's order id goes in the query string, and the request carries the bearer
            // token from GetTokenAsync.
            string url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Order/GetDetail?id={Id}";
            var response = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<OrderDetailsResponse>();
            _order = response ?? new OrderDetailsResponse();
            // The loaded order number and employee name are copied aside: _orderNo gates the
            // packing request, and _firstCustomerEmployeeName is the baseline BuildSalesman
            // compares against to decide whether to show the save button.
            _orderNo = _order.OrderNo;
            _firstCustomerEmployeeName = _order.CustomerEmployeeName;
            if (_order.IsReturnRecord)
            {
                // Only lines flagged as return records contribute. Each line's DeviceNos is split
                // on commas, so "A1,B2" adds the two serials A1 and B2. Entries are appended
                // without clearing the list first.
                foreach (var item in _order.ProductInfo.Where(x => x.IsReturnRecord))
                {
                    _returnedEquipment.AddRange(item.DeviceNos.Split(',').ToList());
                }
            }
        }

        private async Task GetOrderPackingDeivesListAsync(string orderNo)
        {
            // The order number is placed in the query string as it is.
            string url = AppSettings.BaseApiUrl + $"/api/v1/Agent/PackingOrder/GetOrderPackingDeivesList?orderNo={orderNo}";
            var response = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<List<OrderPackingDeivesListResponse>>();
            _orderPackingDeives = response ?? new List<OrderPackingDeivesListResponse>();
             
            // Accessory entries are skipped; only entries whose ProductType is Product contribute
            // devices.
            foreach (var item in _orderPackingDeives.Where(x => x.ProductType == TortaBex.Application.Enums.Agent.ProductTypes.Product))
            {
                foreach (var order in item.DeviceInfo)
                {
                    // The device objects from the response are changed in place to carry the
                    // parent's material number, so a device can be matched to an order line by
                    // MaterialNo alone. Example: an entry with MaterialNo M1 and two devices adds
                    // two items, both tagged M1.
                    order.MaterialNo = item.MaterialNo;
                    _productDeviceInfo.Add(order);
                }
                
            }
        }


        public async Task GoBackReferrer()
        {
            // The same JavaScript back navigation that initialization uses on failure, exposed as
            // a public method.
            await Js.InvokeVoidAsync("backReferrer");
        }

        /// <summary>
        /// 修改业务员
        /// </summary>
        /// <returns></returns>
        private async Task UpdateOrderByCustomerEmployeeAsync()
        {
            MainLayout.UpdateOverlay(true);
            try
            {
                // The order id is set again here so the request targets the loaded order even when
                // the user only pressed the clear button and never picked an employee.
                _updateOrderByCustomerEmployeeRequest.OrderId = _order.Id;
                string url = AppSettings.BaseApiUrl + $"/api/v1/Agent/Order/UpdateOrderByCustomerEmployee";
                var response = await url.WithOAuthBearerToken(await GetTokenAsync()).PostJsonAsync(_updateOrderByCustomerEmployeeRequest);
                // Status 200 counts as success. Any other status, and any exception thrown by the
                // request, shows the failure snackbar.
                if (response.StatusCode == 200)
                {
                    _isSuccess = false;
                    await PopupService.EnqueueSnackbarAsync("保存成功！", AlertTypes.Success);
                }
                else
                   await PopupService.EnqueueSnackbarAsync("保存失败！", AlertTypes.Error);
            }
            catch (Exception ex)
            {
                await PopupService.EnqueueSnackbarAsync("保存失败！", AlertTypes.Error);
            }
           
            MainLayout.UpdateOverlay(false);

            // Runs after the overlay is removed, on success and on failure alike.
            await Js.InvokeVoidAsync("referrer");
        }

        private void CloseSearchEmployee(MouseEventArgs args)
        {
            // Handler for SearchEmployee's back event; it hides the picker by making IsShow false
            // on the next render.
            _searchEmployee = false;
            StateHasChanged();
        }

        private void EmployeeValueChage(EmployeeListResponse model)
        {
            // Handles a pick from SearchEmployee: the picker closes, the request receives the
            // number, name and mobile, and the shown name changes. Unless the same name was
            // picked, the name now differs from _firstCustomerEmployeeName, so BuildSalesman shows
            // the save button.
            _searchEmployee = false;
            _updateOrderByCustomerEmployeeRequest.OrderId = _order.Id;
            _updateOrderByCustomerEmployeeRequest.CustomerEmployeeNo = model.EmployeeNo;
            _updateOrderByCustomerEmployeeRequest.CustomerEmployeeName = model.Name;
            _order.CustomerEmployeeName = model.Name;
            _updateOrderByCustomerEmployeeRequest.CustomerEmployeeMobile = model.Mobile;
            _isSuccess = true;
            StateHasChanged();
           
        }

        private void OpenSearchEmployee()
        {
            // Sets the flag bound to SearchEmployee's IsShow; the render that follows the button's
            // event callback shows the picker.
            _searchEmployee = true;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Header card whose content, built by BuildHeader, holds the toolbar, the status, the
            // packing-list button and the consignee block.
            builder.OpenComponent<MCard>(0);
            builder.AddComponentParameter(1, "MaxWidth", (StringNumber)500);
            builder.AddComponentParameter(2, "Class", "card-installation mx-auto");
            builder.AddAttribute(3, "ChildContent", (RenderFragment)BuildHeader);
            builder.CloseComponent();

            // Wrapper div for the body cards, which stays open until the CloseElement after the
            // order-info card. OpenStyledElement takes sequences 10 to 12, so the section cards
            // start at 20.
            OpenStyledElement(builder, 10, "div", "color:#7D7E80;");
            // Each product section card appears only when the order has at least one line of that
            // product type; the salesman card is built for non-salesman users only.
            if (_order.ProductInfo.Any(x => x.ProductType == ProductTypes.Product))
            {
                BuildSectionCard(builder, 20, "整机", BuildEquipmentList);
            }
            if (_order.ProductInfo.Any(x => x.ProductType == ProductTypes.Accessories))
            {
                BuildSectionCard(builder, 21, "配件", BuildPartsList);
            }
            if (!_isSalesman)
            {
                BuildSectionCard(builder, 22, "授权业务员", BuildSalesman);
            }
            builder.OpenComponent<MCard>(30);
            builder.AddComponentParameter(31, "MaxWidth", (StringNumber)500);
            builder.AddComponentParameter(32, "Class", "card-installation ma-4 rounded-3");
            builder.AddAttribute(33, "ChildContent", (RenderFragment)BuildOrderInfo);
            builder.CloseComponent();
            builder.CloseElement();

            // The employee picker is rendered on every pass, outside the wrapper div, and its
            // visibility is driven only by _searchEmployee.
            builder.OpenComponent<SearchEmployee>(40);
            builder.AddComponentParameter(41, "ValueChage", EventCallback.Factory.Create<EmployeeListResponse>(this, EmployeeValueChage));
            builder.AddComponentParameter(42, "BackEvent", EventCallback.Factory.Create<MouseEventArgs>(this, CloseSearchEmployee));
            builder.AddComponentParameter(43, "IsShow", _searchEmployee);
            builder.CloseComponent();
        }

        private void BuildHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DefaultToolbar>(0);
            // The toolbar's click goes to GoBack, which is inherited from the base class.
            builder.AddComponentParameter(1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, GoBack));
            builder.AddComponentParameter(2, "Title", "订单详情");
            builder.CloseComponent();
            builder.OpenComponent<MCardText>(3);
            // The card text holds a gutterless row aligned to the baseline, and BuildHeaderRow
            // fills that row.
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(text =>
            {
                text.OpenComponent<MRow>(0);
                text.AddComponentParameter(1, "NoGutters", true);
                text.AddComponentParameter(2, "Align", (StringEnum<AlignTypes>)AlignTypes.Baseline);
                text.AddAttribute(3, "ChildContent", (RenderFragment)BuildHeaderRow);
                text.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildHeaderRow(RenderTreeBuilder row)
        {
            row.OpenElement(0, "div");
            row.AddAttribute(1, "class", "suspension-ord");
            // Elements opened directly with OpenElement add the scope attribute by hand, as
            // OpenStyledElement does for the others.
            row.AddAttribute(2, CssScope);
            row.OpenComponent<MIcon>(3);
            row.AddComponentParameter(4, "Color", "#FE3B1F");
            row.AddComponentParameter(5, "Style", "padding:6px");
            row.AddAttribute(6, "ChildContent", (RenderFragment)(icon => icon.AddContent(0, ShippingIconPath)));
            row.CloseComponent();
            row.CloseElement();

            OpenStyledElement(row, 10, "span", "font-size:16px;color:#FE3B1F;margin:12px");
            // A Created order shows a fixed label; every other status shows the description read
            // from the enum value through GetDescription.
            if (_order.OrderStatus == SalesOrderStatus.Created)
            {
                row.AddContent(13, "待发货");
            }
            else
            {
                row.AddContent(14, _order.OrderStatus.GetDescription().Description);
            }
            row.CloseElement();

            row.OpenComponent<MSpacer>(15);
            row.CloseComponent();

            // The packing-list button uses the same condition that triggered the packing request:
            // a status past Created.
            if (_order.OrderStatus > SalesOrderStatus.Created)
            {
                row.OpenComponent<MButton>(16);
                row.AddComponentParameter(17, "Style", "font-size:12px;background-color:#FE3B1F;color: #FFFFFF;width:52px;height:24px;border-radius:24px;");
                row.AddComponentParameter(18, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => NavigateToOrder(_order.Id)));
                row.AddAttribute(19, "ChildContent", (RenderFragment)(button => button.AddContent(0, "装箱单")));
                row.CloseComponent();
            }

            // Three nested divs open here at 20, 23 and 26. The one at 26 closes after the phone
            // link, and the other two close at the end of the method. Each OpenStyledElement uses
            // three sequence numbers, which is why the numbers step by three.
            OpenStyledElement(row, 20, "div", "background-color: #F7F8FA;border-radius: 8px;width: 100%;");
            OpenStyledElement(row, 23, "div", "margin:16px");
            OpenStyledElement(row, 26, "div", "margin-bottom:8px");

            OpenStyledElement(row, 29, "span", "color:#0A0E11");
            row.AddContent(32, _order.Consignee);
            row.CloseElement();
            row.AddMarkupContent(33, " ");

            OpenStyledElement(row, 34, "span", "color:#0A0E11;margin-left:12px");
            row.AddContent(37, _order.ConsigneePhone);
            row.CloseElement();
            row.AddMarkupContent(38, " ");

            OpenStyledElement(row, 39, "span", "margin-left: 12px;position: relative;top: 4px;");
            row.OpenElement(42, "a");
            // The tel: scheme lets a tap on the phone icon dial the consignee's number.
            row.AddAttribute(43, "href", "tel:" + _order.ConsigneePhone);
            row.AddAttribute(44, "style", "color: #7D7E80;text-decoration-line: none;");
            row.AddAttribute(45, CssScope);
            row.OpenComponent<MIcon>(46);
            row.AddAttribute(47, "ChildContent", (RenderFragment)(icon => icon.AddContent(0, PhoneIconPath)));
            row.CloseComponent();
            row.CloseElement();
            row.CloseElement();

            row.CloseElement();

            row.OpenElement(48, "div");
            row.AddAttribute(49, "Cols", "12");
            row.AddAttribute(50, "Style", "color:#7D7E80;font-size:14px");
            row.AddAttribute(51, CssScope);
            // Province, city, district and street address are emitted as consecutive text with no
            // separator between them.
            row.AddContent(52, _order.Province);
            row.AddContent(53, _order.City);
            row.AddContent(54, _order.District);
            row.AddContent(55, _order.ShippingDetailAddress);
            row.CloseElement();

            row.CloseElement();
            row.CloseElement();
        }

        private void BuildEquipmentList(RenderTreeBuilder builder)
        {
            foreach (var item in _order.ProductInfo.Where(x => x.ProductType == ProductTypes.Product))
            {
                // A product line without an image falls back to the bundled device picture.
                var img = !string.IsNullOrWhiteSpace(item.ProductImage) ? item.ProductImage : DefaultDeviceImage;

                builder.OpenComponent<MRow>(0);
                builder.AddComponentParameter(1, "NoGutters", true);
                builder.AddAttribute(2, "ChildContent", (RenderFragment)(row =>
                {
                    BuildProductImage(row, 0, img);
                    BuildProductName(row, 1, "margin-left:14px;", item.SalesName, "font-size:12px;color:#7D7E80;line-height:1.4", item.MaterialNo);
                    BuildProductState(row, 2, item.State);
                }));
                builder.CloseComponent();

                // Sequence numbers restart for every product line, so each pass of the loop reuses
                // the same numbers for its row, quantity and serial block.
                BuildQuantityRow(builder, 3, "height:30px", " x ", item.Quantity);

                // Serials are listed only for lines that have packed devices with the same
                // material number; lines without a match show only the quantity.
                if (_productDeviceInfo.Any(order => order.MaterialNo == item.MaterialNo))
                {
                    OpenStyledElement(builder, 10, "div", "background: rgba(255, 230, 225, 0.2);border-radius: 4px;margin:16px;padding:5px ");
                    foreach (var device in _productDeviceInfo.FindAll(order => order.MaterialNo == item.MaterialNo))
                    {
                        BuildSerialNumberRow(builder, 13, device.DeviceNo);
                    }
                    builder.CloseElement();
                }
            }

            // The return block uses the flag and serial list filled by GetDetail, and it appears
            // under a divider after all product lines.
            if (_order.IsReturnRecord)
            {
                builder.OpenComponent<MDivider>(20);
                builder.AddComponentParameter(21, "Class", "mx-2");
                builder.AddAttribute(22, "ChildContent", (RenderFragment)(divider => divider.AddContent(0, "退货")));
                builder.CloseComponent();

                OpenStyledElement(builder, 23, "div", "background: #F7F8FA;border-radius: 4px;margin:16px;padding:5px");
                foreach (var equipment in _returnedEquipment)
                {
                    BuildSerialNumberRow(builder, 26, equipment);
                }
                builder.CloseElement();
            }
        }

        private void BuildPartsList(RenderTreeBuilder builder)
        {
            foreach (var item in _order.ProductInfo.Where(x => x.ProductType == ProductTypes.Accessories))
            {
                builder.OpenComponent<MRow>(0);
                builder.AddComponentParameter(1, "NoGutters", true);
                builder.AddAttribute(2, "ChildContent", (RenderFragment)(row =>
                {
                    // Accessories always use the fixed parts picture, not an image from the line.
                    BuildProductImage(row, 0, PartsImage);
                    BuildProductName(row, 1, "margin-left:14px;margin-bottom:3px;", item.SalesName, "font-size:12px;color:#7D7E80;", item.MaterialNo);
                    BuildProductState(row, 2, item.State);
                }));
                builder.CloseComponent();

                // The prefix here is "x ", while product rows use " x ", so the spacing before the
                // quantity differs slightly.
                BuildQuantityRow(builder, 3, "height:30px;", "x ", item.Quantity);
            }
        }

        private void BuildSalesman(RenderTreeBuilder builder)
        {
            // The avatar shows a fixed image, not one taken from the order.
            builder.OpenComponent<MAvatar>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(avatar =>
            {
                avatar.OpenComponent<MImage>(0);
                avatar.AddComponentParameter(1, "Eager", true);
                avatar.AddComponentParameter(2, "Src", "https://cdn.masastack.com/stack/images/website/masa-blazor/jack.png");
                avatar.AddComponentParameter(3, "Alt", "Jack");
                avatar.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<MButton>(2);
            builder.AddComponentParameter(3, "Color", "#FE3B1F");
            builder.AddComponentParameter(4, "Text", true);
            builder.AddComponentParameter(5, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenSearchEmployee));
            // Shows the current employee name, or the _selectText placeholder when the name is
            // empty or whitespace.
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(button =>
                button.AddContent(0, !string.IsNullOrWhiteSpace(_order.CustomerEmployeeName) ? _order.CustomerEmployeeName : _selectText)));
            builder.CloseComponent();

            // The comparison is against the name loaded by GetDetail. Picking another employee or
            // clearing a loaded name shows the save button, and restoring the original name hides
            // it. Example: the loaded name is A; clearing it makes the name empty, which differs
            // from A, so save appears.
            if (_firstCustomerEmployeeName != _order.CustomerEmployeeName)
            {
                BuildFloatingButton(builder, 10, "保存", EventCallback.Factory.Create<MouseEventArgs>(this, UpdateOrderByCustomerEmployeeAsync));
            }

            // The clear button shows only while a name is set. Clearing leaves OrderId unchanged;
            // UpdateOrderByCustomerEmployeeAsync sets it before posting.
            if (!string.IsNullOrWhiteSpace(_order.CustomerEmployeeName))
            {
                BuildFloatingButton(builder, 11, "清除", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    // The shown name and the employee fields of the save request are emptied
                    // together.
                    _order.CustomerEmployeeName = string.Empty;
                    _updateOrderByCustomerEmployeeRequest.CustomerEmployeeNo = string.Empty;
                    _updateOrderByCustomerEmployeeRequest.CustomerEmployeeName = string.Empty;
                    _updateOrderByCustomerEmployeeRequest.CustomerEmployeeMobile = string.Empty;
                }));
            }
        }

        private void BuildOrderInfo(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MCardText>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(text =>
            {
                // Each info row is a region at its own sequence, and the value fragment gets its
                // own builder, so the sequences inside it start at 0.
                BuildInfoRow(text, 0, "订单号", value =>
                {
                    value.OpenComponent<PCopyableText>(0);
                    value.AddComponentParameter(1, "Style", "font-size:12px;color:#7D7E80;font-weight:400;");
                    value.AddComponentParameter(2, "Class", "d-flex align-center justify-end");
                    value.AddComponentParameter(3, "ContentClass", "text-truncate inline-block");
                    value.AddComponentParameter(4, "Text", _order.OrderNo);
                    value.AddAttribute(5, "ChildContent", (RenderFragment)(copy => copy.AddContent(0, _order.OrderNo)));
                    value.CloseComponent();
                });

                BuildInfoRow(text, 1, "紧急联系电话", value =>
                {
                    value.OpenComponent<PCopyableText>(0);
                    value.AddComponentParameter(1, "Style", "color:#7D7E80;font-weight:400;");
                    value.AddComponentParameter(2, "Text", _order.ConsigneeErmergencyNumber);
                    value.AddAttribute(3, "ChildContent", (RenderFragment)(copy => copy.AddContent(0, _order.ConsigneeErmergencyNumber)));
                    value.CloseComponent();
                });

                BuildInfoRow(text, 2, "订单日期", value =>
                {
                    value.OpenElement(0, "div");
                    value.AddAttribute(1, "class", "text-truncate");
                    value.AddAttribute(2, "style", "color:#7D7E80;font-weight:400;");
                    value.AddAttribute(3, CssScope);
                    // "d" formats the date with the short date pattern of the current culture.
                    value.AddContent(4, _order.RequiredDeliveryDate.ToString("d"));
                    value.CloseElement();
                });

                // The remark row is built inline rather than through BuildInfoRow; its value sits
                // in a 200px column with right-aligned text.
                text.OpenComponent<MRow>(3);
                text.AddComponentParameter(4, "NoGutters", true);
                text.AddComponentParameter(5, "Style", "font-size:12px");
                text.AddAttribute(6, "ChildContent", (RenderFragment)(row =>
                {
                    OpenStyledElement(row, 0, "div", "color:#424649;");
                    row.AddContent(3, "备注");
                    row.CloseElement();
                    OpenStyledElement(row, 4, "div", "color:#7D7E80;font-weight:400;width: 200px;margin-left: auto;text-align: end;");
                    row.AddContent(7, _order.Remark);
                    row.CloseElement();
                }));
                text.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps content in a titled card with a divider. OpenRegion gives the inner frames their
        /// own sequence space, so callers pass one sequence such as 20, 21 or 22, and the numbers
        /// inside restart at 0 without clashing with the caller's.
        /// </summary>
        private static void BuildSectionCard(RenderTreeBuilder builder, int sequence, string title, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MCard>(0);
            builder.AddComponentParameter(1, "MaxWidth", (StringNumber)500);
            builder.AddComponentParameter(2, "Class", "card-installation ma-4 rounded-3");
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<MCardTitle>(0);
                card.AddComponentParameter(1, "Style", "font-size:14px;color:#0A0E11;line-height:1.4");
                card.AddAttribute(2, "ChildContent", (RenderFragment)(cardTitle => cardTitle.AddContent(0, title)));
                card.CloseComponent();
                card.OpenComponent<MDivider>(3);
                card.CloseComponent();
                card.OpenComponent<MCardText>(4);
                card.AddAttribute(5, "ChildContent", content);
                card.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Emits a fixed 40 by 40 image carrying the scope attribute, inside a region so it can sit
        /// beside other helpers in one row.
        /// </summary>
        private static void BuildProductImage(RenderTreeBuilder builder, int sequence, string src)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "img");
            builder.AddAttribute(1, "src", src);
            builder.AddAttribute(2, "style", "width:40px;height:40px");
            builder.AddAttribute(3, CssScope);
            builder.CloseElement();
            builder.CloseRegion();
        }

        private static void BuildProductName(RenderTreeBuilder builder, int sequence, string style, string salesName, string materialStyle, string materialNo)
        {
            builder.OpenRegion(sequence);
            OpenStyledElement(builder, 0, "div", style);
            // The sales name span has a fixed 122px width plus the text-truncate class, and the
            // material number goes on a separate line after a br.
            OpenStyledElement(builder, 3, "span", "font-size:14px;color: #0A0E11;width:122px;display:inline-block;line-height:1.4");
            builder.AddAttribute(6, "class", "text-truncate");
            builder.AddContent(7, salesName);
            builder.CloseElement();
            builder.OpenElement(8, "br");
            builder.AddAttribute(9, CssScope);
            builder.CloseElement();
            OpenStyledElement(builder, 10, "div", materialStyle);
            builder.AddContent(13, materialNo);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Accepts any enum value and shows its description through the GetDescription extension.
        /// </summary>
        private static void BuildProductState(RenderTreeBuilder builder, int sequence, Enum state)
        {
            builder.OpenRegion(sequence);
            OpenStyledElement(builder, 0, "div", "margin-left: auto;color:#FE3B1F;");
            OpenStyledElement(builder, 3, "span", null);
            builder.AddContent(6, state.GetDescription().Description);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// quantity is typed as object so any value can be passed, and AddContent renders it as
        /// text after the prefix.
        /// </summary>
        private static void BuildQuantityRow(RenderTreeBuilder builder, int sequence, string style, string prefix, object quantity)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MRow>(0);
            builder.AddComponentParameter(1, "NoGutters", true);
            builder.AddComponentParameter(2, "Style", style);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(row =>
            {
                OpenStyledElement(row, 0, "span", "margin-top:6.5px;color:#424649;font-size:12px;");
                row.AddContent(3, "数量");
                row.CloseElement();
                OpenStyledElement(row, 4, "span", "margin-left:auto;line-height:2.5");
                row.AddContent(7, prefix);
                row.AddContent(8, quantity);
                row.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Renders an SN label on the left and the serial on the right; it is used both for packed
        /// device serials and for returned serials.
        /// </summary>
        private static void BuildSerialNumberRow(RenderTreeBuilder builder, int sequence, string serialNumber)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MRow>(0);
            builder.AddComponentParameter(1, "NoGutters", true);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(row =>
            {
                OpenStyledElement(row, 0, "div", "width: 10%;");
                OpenStyledElement(row, 3, "span", null);
                row.AddContent(6, "SN");
                row.CloseElement();
                row.CloseElement();
                OpenStyledElement(row, 7, "div", "margin-left: auto;");
                OpenStyledElement(row, 10, "span", null);
                row.AddContent(13, serialNumber);
                row.CloseElement();
                row.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Right-floated text button; BuildSalesman uses it for save and clear at sequences 10 and
        /// 11.
        /// </summary>
        private static void BuildFloatingButton(RenderTreeBuilder builder, int sequence, string text, EventCallback<MouseEventArgs> onClick)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MButton>(0);
            builder.AddComponentParameter(1, "Color", "#FE3B1F");
            builder.AddComponentParameter(2, "Text", true);
            builder.AddComponentParameter(3, "OnClick", onClick);
            builder.AddComponentParameter(4, "Style", "float:right;margin-top: 5px");
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(button => button.AddContent(0, text)));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Lays out the label on the left, an MSpacer, and the value fragment pushed to the right.
        /// </summary>
        private static void BuildInfoRow(RenderTreeBuilder builder, int sequence, string label, RenderFragment value)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MRow>(0);
            builder.AddComponentParameter(1, "NoGutters", true);
            builder.AddComponentParameter(2, "Style", "height: 30px;align-content: center;font-size:12px");
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(row =>
            {
                OpenStyledElement(row, 0, "span", "color:#424649;");
                row.AddContent(3, label);
                row.CloseElement();
                row.OpenComponent<MSpacer>(4);
                row.CloseComponent();
                row.AddContent(5, value);
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Opens an element but doesn't close it, so the caller must call CloseElement. It uses
        /// sequence for the element, sequence+1 for the style and sequence+2 for the scope
        /// attribute, which leaves sequence+3 as the caller's next free number: called with 10, it
        /// takes 10 to 12, and content goes at 13. A null style skips the style attribute, but
        /// sequence+1 stays reserved.
        /// </summary>
        private static void OpenStyledElement(RenderTreeBuilder builder, int sequence, string elementName, string style)
        {
            builder.OpenElement(sequence, elementName);
            if (style != null)
            {
                builder.AddAttribute(sequence + 1, "style", style);
            }
            builder.AddAttribute(sequence + 2, CssScope);
        }

        /// <summary>
        /// True while the employee picker is shown; bound to SearchEmployee's IsShow.
        /// </summary>
        private bool _searchEmployee = false;
        /// <summary>
        /// Set to true when an employee is picked and to false after a save that returns 200.
        /// </summary>
        private bool _isSuccess = false;
        /// <summary>
        /// Decided once during initialization from the login role.
        /// </summary>
        private bool _isSalesman = false;
        private string _orderNo = string.Empty;
        /// <summary>
        /// One request object is shared by every pick, clear and save on this page.
        /// </summary>
        private UpdateOrderByCustomerEmployeeRequest _updateOrderByCustomerEmployeeRequest = new UpdateOrderByCustomerEmployeeRequest();
        /// <summary>
        /// Button text shown when no employee name is set.
        /// </summary>
        string _selectText = "选择业务员";
        /// <summary>
        /// The employee name as loaded, used as the baseline for showing the save button.
        /// </summary>
        private string _firstCustomerEmployeeName = string.Empty;

        /// <summary>
        /// Added as a valueless attribute to each element these builders open, so CSS keyed on that
        /// attribute matches them.
        /// </summary>
        private const string CssScope = "b-eg2jk05evr";
        /// <summary>
        /// Served from the library's _content/Web.Rcl static path; used when a product line has no
        /// image.
        /// </summary>
        private const string DefaultDeviceImage = "_content/Web.Rcl/image/device_run.png";
        /// <summary>
        /// Fixed picture used for every accessory line.
        /// </summary>
        private const string PartsImage = "_content/Web.Rcl/image/parts.png";
        /// <summary>
        /// SVG path data passed as the MIcon content in the header row.
        /// </summary>
        private const string ShippingIconPath = "M17.9167 12.4997H17.5V9.68457C17.5 9.35384 17.3672 9.03613 17.1328 8.80176L14.5313 6.2002C14.2969 5.96582 13.9792 5.83301 13.6484 5.83301H12.5V4.58301C12.5 3.8929 11.9401 3.33301 11.25 3.33301H2.91667C2.22657 3.33301 1.66667 3.8929 1.66667 4.58301V12.9163C1.66667 13.6064 2.22657 14.1663 2.91667 14.1663H3.33334C3.33334 15.5465 4.45313 16.6663 5.83334 16.6663C7.21355 16.6663 8.33334 15.5465 8.33334 14.1663H11.6667C11.6667 15.5465 12.7865 16.6663 14.1667 16.6663C15.5469 16.6663 16.6667 15.5465 16.6667 14.1663H17.9167C18.1458 14.1663 18.3333 13.9788 18.3333 13.7497V12.9163C18.3333 12.6872 18.1458 12.4997 17.9167 12.4997ZM5.83334 15.4163C5.14323 15.4163 4.58334 14.8564 4.58334 14.1663C4.58334 13.4762 5.14323 12.9163 5.83334 12.9163C6.52344 12.9163 7.08334 13.4762 7.08334 14.1663C7.08334 14.8564 6.52344 15.4163 5.83334 15.4163ZM14.1667 15.4163C13.4766 15.4163 12.9167 14.8564 12.9167 14.1663C12.9167 13.4762 13.4766 12.9163 14.1667 12.9163C14.8568 12.9163 15.4167 13.4762 15.4167 14.1663C15.4167 14.8564 14.8568 15.4163 14.1667 15.4163ZM16.25 9.99967H12.5V7.08301H13.6484L16.25 9.68457V9.99967Z";
        /// <summary>
        /// SVG path data passed as the MIcon content inside the consignee's tel: link.
        /// </summary>
        private const string PhoneIconPath = "M10.82 8.6735L9.12666 8.48017C8.72 8.4335 8.32 8.5735 8.03333 8.86017L6.80666 10.0868C4.92 9.12684 3.37333 7.58684 2.41333 5.6935L3.64666 4.46017C3.93333 4.1735 4.07333 3.7735 4.02666 3.36684L3.83333 1.68684C3.75333 1.0135 3.18666 0.506836 2.50666 0.506836H1.35333C0.599997 0.506836 -0.0266701 1.1335 0.0199966 1.88684C0.37333 7.58017 4.92666 12.1268 10.6133 12.4802C11.3667 12.5268 11.9933 11.9002 11.9933 11.1468V9.9935C12 9.32017 11.4933 8.7535 10.82 8.6735Z";
    }
}
