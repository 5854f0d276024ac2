/*
 * Shows the details page for one device. The route supplies the device number, and on load the
 * component fetches the device detail and then its repair sheets, each with a bearer token. The
 * page is then drawn in code from those two cached results. Rendering is split into per-card
 * builders that share a few static fragment helpers for cards, label-value rows, star ratings and
 * clickable section headers. Optional cards appear only when the detail carries their data. The
 * repair list starts collapsed until its header button flips a flag, and the alarm header
 * navigates to a separate page.
 */
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.AfterSales.Request;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Enums.AfterSales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Masa.Blazor;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;
using Web.Rcl.Extension;
using BlazorComponent;
using Flurl.Http;

namespace Web.Rcl.Pages.Workbench.Devices
{
    /// <summary>
    /// The {DeviceNo} route segment is bound to the DeviceNo parameter and used both to fetch the
    /// detail and to build the alarm link.
    /// </summary>
    [Route("/DeviceInfo/{DeviceNo}")]
    public class DeviceInfo: BusinessAgentComponentBase
    {
        /// <summary>
        /// This pattern produces a year-month-day string with Chinese unit characters. It is shared
        /// by FormatLocalDate, the install date and the repair date.
        /// </summary>
        private const string DateFormat = "yyyy年MM月dd日";
        /// <summary>
        /// These are the default label and value styles for InfoRow. Rows with long values pass
        /// these same strings with a width or "text-align: end;" appended rather than a separate
        /// style.
        /// </summary>
        private const string LabelStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;display: flex;align-items: center;color: #424649;";
        private const string ValueStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;color: #7D7E80;";
        /// <summary>
        /// CardTitleStyle is used for the titled cards (after-sales and install), and
        /// SectionTitleStyle for the clickable alarm and repair headers.
        /// </summary>
        private const string CardTitleStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 500;font-size: 15px;line-height: 140%;display: flex;align-items: center;color: #0A0E11;";
        private const string SectionTitleStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 500;font-size: 15px;line-height: 140%;color: #424649;";

        [Parameter] public string DeviceNo { get; set; }
        /// <summary>
        /// _device starts as an empty instance so the first render, which happens while
        /// OnInitializedAsync is still awaiting, can read its members without a null check. Its
        /// nested objects are still null at that point, so the optional cards stay hidden until
        /// data arrives.
        /// </summary>
        DevicesDetailsByAgentResponse _device = new();
        private List<RepairSheetPagingResponse> _repairs = new();
        /// <summary>
        /// _showRepairs is false on load, so the repair records stay collapsed until the header
        /// button is pressed.
        /// </summary>
        private bool _showRepairs;

        /// <summary>
        /// The order is required: GetRepairSheetList sends _device.DeviceNo, which is only filled
        /// once GetDetail has replaced the empty default.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await GetDetail();
            await GetRepairSheetList();
        }

        /// <summary>
        /// GetDetail fetches the device by its route number with a fresh token and replaces _device
        /// with the deserialized response.
        /// </summary>
        async Task GetDetail()
        {
            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Devices/GetByNo?deviceNo={DeviceNo}";

            var accessToken = await GetTokenAsync();
            var log = await url
                .WithOAuthBearerToken(accessToken)
                .GetJsonAsync<DevicesDetailsByAgentResponse>();
            _device = log;
        }

        /// <summary>
        /// GetRepairSheetList posts a paging request to the agent repair-sheet endpoint, using its
        /// own token request.
        /// </summary>
        async Task GetRepairSheetList()
        {
            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/RepairSheet/Paging";

            var accessToken = await GetTokenAsync();
            // Only the device number is set on the paging request. The list holds just the Data
            // of the returned page.
            var log = await url
                .WithOAuthBearerToken(accessToken)
                .PostJsonAsync(new RepairSheetPagingRequest
                {
                    DeviceNo = _device.DeviceNo
                })
                .ReceiveJson<PagingResult<RepairSheetPagingResponse>>();

            // If the page comes back without Data, _repairs becomes null. RenderRepairCard checks
            // for null before iterating, so that case renders only the header.
            _repairs = log.Data;
        }

        /// <summary>
        /// BuildRenderTree draws a toolbar, then a scrolling container that holds the cards in a
        /// fixed order. All content comes from _device and _repairs as they are at render time.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DefaultToolbar>(0);
            builder.AddAttribute(1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, GoBack));
            builder.AddAttribute(2, "Title", "设备详情");
            builder.AddAttribute(3, "Color", "#F7F8FA");
            builder.CloseComponent();

            builder.OpenComponent<MContainer>(4);
            // The height subtracts 64px from the full height, leaving that space for the toolbar
            // above, and overflow lets the cards scroll inside the container.
            builder.AddAttribute(5, "Style", "background-color:#F7F8FA;height: calc(100% - 64px);overflow: auto;");
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(0, RenderDeviceImage);
                content.AddContent(1, RenderTitleCard);
                content.AddContent(2, RenderInfoCard);
                // The optional cards keep their own sequence numbers (3 and 4) whether or not they
                // are emitted. This lets the diff line up the alarm and repair cards across
                // renders.
                if (_device.AfterBelong != null)
                {
                    content.AddContent(3, RenderAfterBelongCard);
                }
                if (_device.InstallBill != null)
                {
                    content.AddContent(4, RenderInstallCard);
                }
                // The alarm and repair cards are always shown, even when there are no records.
                content.AddContent(5, RenderAlarmCard);
                content.AddContent(6, RenderRepairCard);
            }));
            builder.CloseComponent();
        }

        void RenderDeviceImage(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "text-center");
            builder.AddAttribute(2, "style", "width:100%");
            builder.OpenComponent<MImage>(3);
            builder.AddAttribute(4, "Eager", true);
            builder.AddAttribute(5, "Contain", true);
            builder.AddAttribute(6, "Style", "margin-left: 28%;");
            builder.AddAttribute(7, "Width", (StringNumber)145);
            builder.AddAttribute(8, "Height", (StringNumber)145);
            // A null or whitespace-only image value falls back to the bundled product picture, so
            // the image slot is never empty.
            builder.AddAttribute(9, "Src", !string.IsNullOrWhiteSpace(_device.DeviceImage) ? _device.DeviceImage : "_content/Web.Rcl/image/product.png");
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// RenderTitleCard shows the product name with the customer's device alias beneath it. The
        /// alias is read null-safely because Customer can be missing.
        /// </summary>
        void RenderTitleCard(RenderTreeBuilder builder)
        {
            builder.AddContent(0, Card("rounded-3 mt-3", card =>
            {
                card.OpenComponent<MList>(0);
                card.AddAttribute(1, "Dense", true);
                card.AddAttribute(2, "ChildContent", (RenderFragment)(list =>
                {
                    list.OpenComponent<MListItem>(0);
                    list.AddAttribute(1, "TwoLine", true);
                    list.AddAttribute(2, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<MListItemContent>(0);
                        item.AddAttribute(1, "ChildContent", (RenderFragment)(itemContent =>
                        {
                            itemContent.OpenComponent<MListItemTitle>(0);
                            itemContent.AddAttribute(1, "Style", "font-family: 'PingFang SC';font-style: normal;font-weight: 500;font-size: 18px;line-height: 140%;color: #0A0E11;mix-blend-mode: normal;opacity: 0.9;");
                            itemContent.AddAttribute(2, "ChildContent", Text(_device.ProductName));
                            itemContent.CloseComponent();
                            itemContent.OpenComponent<MListItemSubtitle>(3);
                            itemContent.AddAttribute(4, "Style", "font-family: 'PingFang SC';font-style: normal;font-weight: 500;font-size: 15px;line-height: 140%;color: #7D7E80;mix-blend-mode: normal;opacity: 0.9;");
                            itemContent.AddAttribute(5, "ChildContent", Text(_device.Customer?.DeviceNameAlias));
                            itemContent.CloseComponent();
                        }));
                        item.CloseComponent();

                        // The lease chip appears only when LeaseId is set and is not Guid.Empty. A
                        // null ID and an all-zero ID are treated the same.
                        if (_device.LeaseId.HasValue && _device.LeaseId.Value != Guid.Empty)
                        {
                            item.OpenComponent<MListItemAction>(2);
                            item.AddAttribute(3, "ChildContent", (RenderFragment)(action =>
                            {
                                action.OpenComponent<MChip>(0);
                                action.AddAttribute(1, "Small", true);
                                action.AddAttribute(2, "Color", "#FE3B1F");
                                action.AddAttribute(3, "Dark", true);
                                action.AddAttribute(4, "Style", "margin-top: -48%;");
                                action.AddAttribute(5, "ChildContent", Text("租赁"));
                                action.CloseComponent();
                            }));
                            item.CloseComponent();
                        }
                    }));
                    list.CloseComponent();
                }));
                card.CloseComponent();
            }));
        }

        /// <summary>
        /// RenderInfoCard shows the customer block when present, followed by the serial number and
        /// the two dates. Both dates go through FormatLocalDate, so a MinValue date shows as blank.
        /// </summary>
        void RenderInfoCard(RenderTreeBuilder builder)
        {
            builder.AddContent(0, Card("rounded-3 mt-3", card =>
            {
                card.OpenComponent<MList>(0);
                card.AddAttribute(1, "Dense", true);
                card.AddAttribute(2, "ChildContent", (RenderFragment)(list =>
                {
                    if (_device.Customer != null)
                    {
                        list.AddContent(0, RenderCustomer);
                    }
                    list.AddContent(1, InfoRow("序列号", _device.DeviceNo));
                    list.AddContent(2, InfoRow("出厂日期", FormatLocalDate(_device.ProductionDate)));
                    list.AddContent(3, InfoRow("保修期至", FormatLocalDate(_device.WarrantyEndDate)));
                }));
                card.CloseComponent();
            }));
        }

        /// <summary>
        /// RenderCustomer is only called when Customer is non-null. It shows a fixed avatar image
        /// with the tenant name and mobile. The pre-line white-space lets line breaks inside the
        /// mobile text render as separate lines.
        /// </summary>
        void RenderCustomer(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MListItem>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MCard>(0);
                item.AddAttribute(1, "Elevation", (StringNumber)0);
                item.AddAttribute(2, "Color", "#F7F8FA");
                item.AddAttribute(3, "Class", "rounded-3");
                item.AddAttribute(4, "ChildContent", (RenderFragment)(card =>
                {
                    card.OpenComponent<MListItem>(0);
                    card.AddAttribute(1, "ChildContent", (RenderFragment)(customer =>
                    {
                        customer.OpenComponent<MListItemAvatar>(0);
                        customer.AddAttribute(1, "ChildContent", (RenderFragment)(avatarItem =>
                        {
                            avatarItem.OpenComponent<MAvatar>(0);
                            avatarItem.AddAttribute(1, "Tile", true);
                            avatarItem.AddAttribute(2, "Size", (StringNumber)40);
                            avatarItem.AddAttribute(3, "ChildContent", (RenderFragment)(avatar =>
                            {
                                avatar.OpenComponent<MImage>(0);
                                avatar.AddAttribute(1, "Eager", true);
                                avatar.AddAttribute(2, "Src", "_content/Web.Rcl/image/agent_avator.png");
                                avatar.CloseComponent();
                            }));
                            avatarItem.CloseComponent();
                        }));
                        customer.CloseComponent();

                        customer.OpenComponent<MListItemContent>(2);
                        customer.AddAttribute(3, "ChildContent", (RenderFragment)(customerContent =>
                        {
                            customerContent.OpenComponent<MListItemTitle>(0);
                            customerContent.AddAttribute(1, "Style", "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;color: #0A0E11;mix-blend-mode: normal;");
                            customerContent.AddAttribute(2, "ChildContent", Text(_device.Customer?.TenantName));
                            customerContent.CloseComponent();
                            customerContent.OpenComponent<MListItemSubtitle>(3);
                            customerContent.AddAttribute(4, "Style", "font-family: 'PingFang SC';font-style: normal;font-weight: 500;font-size: 12px;line-height: 140%;display: flex;align-items: center;color: #7D7E80;mix-blend-mode: normal;white-space: pre-line;");
                            customerContent.AddAttribute(5, "ChildContent", Text(_device.Customer?.TenantMobile));
                            customerContent.CloseComponent();
                        }));
                        customer.CloseComponent();
                    }));
                    card.CloseComponent();
                }));
                item.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// RenderAfterBelongCard is only reached when AfterBelong is non-null, so the direct
        /// AgentType access on the first row cannot meet a null AfterBelong. The type is shown
        /// through its description.
        /// </summary>
        void RenderAfterBelongCard(RenderTreeBuilder builder)
        {
            builder.AddContent(0, Card("rounded-3 mt-3", card =>
            {
                card.OpenComponent<MCardTitle>(0);
                card.AddAttribute(1, "Style", CardTitleStyle);
                card.AddAttribute(2, "ChildContent", Text("售后归属"));
                card.CloseComponent();

                card.OpenComponent<MList>(3);
                card.AddAttribute(4, "Dense", true);
                card.AddAttribute(5, "ChildContent", (RenderFragment)(list =>
                {
                    list.AddContent(0, InfoRow("售后归属", _device.AfterBelong.AgentType.GetDescription().Description));
                    list.AddContent(1, InfoRow("代理商", _device.AfterBelong?.AgentName));
                    list.AddContent(2, InfoRow("联系人", _device.AfterBelong?.AgentContactName));
                    list.AddContent(3, InfoRow("联系方式", _device.AfterBelong?.AgentMobile));
                }));
                card.CloseComponent();
            }));
        }

        void RenderInstallCard(RenderTreeBuilder builder)
        {
            // installBill is captured once because the nested fragments run later, during the
            // render of each child component.
            var installBill = _device.InstallBill;
            builder.AddContent(0, Card("rounded-3 mt-3", card =>
            {
                card.OpenComponent<MCardTitle>(0);
                card.AddAttribute(1, "Style", CardTitleStyle);
                card.AddAttribute(2, "ChildContent", Text("安装信息"));
                card.CloseComponent();

                card.OpenComponent<MList>(3);
                card.AddAttribute(4, "Dense", true);
                card.AddAttribute(5, "ChildContent", (RenderFragment)(list =>
                {
                    list.AddContent(0, InfoRow("技工", installBill.MechanicName));
                    list.AddContent(1, InfoRow("电话", installBill.MechanicMobile));
                    // Unlike the info card dates, BindDate is formatted as stored, with no
                    // time-zone shift and no MinValue check.
                    list.AddContent(2, InfoRow("安装日期", installBill.BindDate.ToString(DateFormat)));
                    // The address parts are joined with no separator, and a null part adds
                    // nothing. For example, parts "A", "B", null and "C" display as "ABC".
                    list.AddContent(3, InfoRow("安装地址",
                        installBill.Province + installBill.City + installBill.District + installBill.Address,
                        LabelStyle + "width: 26%;", ValueStyle + "text-align: end;"));
                    list.AddContent(4, InfoRow("安装区域",
                        _device.Customer?.AreasBuilding?.BuildingName ?? string.Empty,
                        LabelStyle + "width: 26%;", ValueStyle + "text-align: end;"));

                    // The photo row is emitted only when the image list is non-null and has at
                    // least one entry. It uses sequence numbers 5 to 7, which is why the rating
                    // rows start at 8 and stay stable with or without photos.
                    if (installBill.Images != null && installBill.Images.Any())
                    {
                        list.OpenComponent<MListItem>(5);
                        list.AddAttribute(6, "Dense", true);
                        list.AddAttribute(7, "ChildContent", (RenderFragment)(item =>
                        {
                            item.OpenComponent<MRow>(0);
                            item.AddAttribute(1, "ChildContent", (RenderFragment)(row =>
                            {
                                foreach (var image in installBill.Images)
                                {
                                    row.OpenComponent<MCol>(0);
                                    // Each photo takes 4 of the row's 12 grid columns, so three
                                    // photos fit per line before wrapping. Each src is the image
                                    // string as given.
                                    row.AddAttribute(1, "Cols", (StringNumber)4);
                                    row.AddAttribute(2, "ChildContent", (RenderFragment)(col =>
                                    {
                                        col.OpenComponent<MImage>(0);
                                        col.AddAttribute(1, "Eager", true);
                                        col.AddAttribute(2, "Class", "shrink ma-2");
                                        col.AddAttribute(3, "Contain", true);
                                        col.AddAttribute(4, "Height", (StringNumber)100);
                                        col.AddAttribute(5, "Src", image);
                                        col.AddAttribute(6, "Style", "flex-basis: 100px");
                                        col.CloseComponent();
                                    }));
                                    row.CloseComponent();
                                }
                            }));
                            item.CloseComponent();
                        }));
                        list.CloseComponent();
                    }

                    // The scores are converted to double because RatingRow passes a double to
                    // MRating.
                    list.AddContent(8, RatingRow("满意度", (double)installBill.Satisfaction));
                    list.AddContent(9, RatingRow("服务质量", (double)installBill.ServiceQuality));
                    list.AddContent(10, RatingRow("及时性", (double)installBill.Timeliness));
                }));
                card.CloseComponent();
            }));
        }

        void RenderAlarmCard(RenderTreeBuilder builder)
        {
            // The alarm link uses the route's DeviceNo, so it works even before the detail has
            // loaded.
            var onClick = EventCallback.Factory.Create<MouseEventArgs>(this, () =>
            {
                Navigation?.MauiNavigateTo("/Alarm/" + DeviceNo, false);
            });

            builder.AddContent(0, Card("rounded-3 mt-3", card =>
            {
                card.AddContent(0, SectionHeader("告警记录", "mdi-chevron-right", onClick));
            }));
        }

        void RenderRepairCard(RenderTreeBuilder builder)
        {
            // Because the callback is created with this component as its receiver, the component
            // re-renders after the toggle. That redraw flips the chevron and shows or hides the
            // records.
            var onClick = EventCallback.Factory.Create<MouseEventArgs>(this, () =>
            {
                _showRepairs = !_showRepairs;
            });

            builder.AddContent(0, Card("rounded-3 mt-3 mb-4", card =>
            {
                card.AddContent(0, SectionHeader("维修记录", _showRepairs ? "mdi-chevron-down" : "mdi-chevron-right", onClick));

                // Records appear only when the list is expanded and non-empty. The loop reuses
                // sequence numbers 1 to 10 for every record, and a divider before each record
                // separates it from the header or from the previous record.
                if (_showRepairs && _repairs != null && _repairs.Any())
                {
                    foreach (var item in _repairs)
                    {
                        card.OpenComponent<MDivider>(1);
                        card.CloseComponent();
                        card.AddContent(2, InfoRow("技工", item.MechanicName));
                        card.AddContent(3, InfoRow("维修单号", item.RepairSheetNo,
                            LabelStyle + "width: 40%;", ValueStyle + "text-align: end;"));
                        card.AddContent(4, InfoRow("维修日期",
                            item.MechanicRepairDate <= DateTime.MinValue ? "" : item.MechanicRepairDate.ToString(DateFormat)));
                        card.AddContent(5, InfoRow("报修类型",
                            string.Join(",", item.RepairSheetTypes.Select(o => o.GetDescription().Description))));
                        card.AddContent(6, InfoRow("故障描述", item.Description));
                        card.AddContent(7, InfoRow("处理方法", item.HandleContent));
                        card.AddContent(8, RatingRow("满意度", (double)item.Satisfaction));
                        card.AddContent(9, RatingRow("服务质量", (double)item.ServiceQuality));
                        card.AddContent(10, RatingRow("及时性", (double)item.Timeliness));
                    }
                }
            }));
        }

        /// <summary>
        /// FormatLocalDate returns blank for MinValue or earlier. Returning early also matters
        /// because, with a negative local offset, AddHours on MinValue would throw.
        /// </summary>
        static string FormatLocalDate(DateTime date)
        {
            if (date <= DateTime.MinValue)
            {
                return "";
            }
            // Only the whole-hour part of the current local offset is added. With a +08:00 offset,
            // 16:00 becomes 00:00 on the next day, so the displayed day moves forward.
            return date.AddHours(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).Hours).ToString(DateFormat);
        }

        /// <summary>
        /// Text wraps a plain string as a fragment so it can be passed as a ChildContent attribute.
        /// Every label and value in the page goes through it.
        /// </summary>
        static RenderFragment Text(string text) => builder => builder.AddContent(0, text);

        /// <summary>
        /// Card produces a flat white MCard with the given classes around the supplied content. All
        /// cards on the page are built with it.
        /// </summary>
        static RenderFragment Card(string cssClass, RenderFragment childContent) => builder =>
        {
            builder.OpenComponent<MCard>(0);
            builder.AddAttribute(1, "Elevation", (StringNumber)0);
            builder.AddAttribute(2, "Color", "#FFFFFF");
            builder.AddAttribute(3, "Class", cssClass);
            builder.AddAttribute(4, "ChildContent", childContent);
            builder.CloseComponent();
        };

        /// <summary>
        /// InfoRow puts the label on the left and the value on the right of one dense list item,
        /// with a spacer between them. The style parameters default to the shared constants, and
        /// callers override them for long values.
        /// </summary>
        static RenderFragment InfoRow(string label, string value, string labelStyle = LabelStyle, string valueStyle = ValueStyle) => builder =>
        {
            builder.OpenComponent<MListItem>(0);
            builder.AddAttribute(1, "Dense", true);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(row =>
            {
                row.OpenComponent<MLabel>(0);
                row.AddAttribute(1, "Style", labelStyle);
                row.AddAttribute(2, "ChildContent", Text(label));
                row.CloseComponent();
                // The spacer takes the free width, pushing the value label to the far end of the
                // row.
                row.OpenComponent<MSpacer>(3);
                row.CloseComponent();
                row.OpenComponent<MLabel>(4);
                row.AddAttribute(5, "Style", valueStyle);
                row.AddAttribute(6, "ChildContent", Text(value));
                row.CloseComponent();
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// RatingRow shows a label followed by a read-only star rating, used for the satisfaction,
        /// service quality and timeliness scores.
        /// </summary>
        static RenderFragment RatingRow(string label, double value) => builder =>
        {
            builder.OpenComponent<MListItem>(0);
            builder.AddAttribute(1, "Dense", true);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(row =>
            {
                row.OpenComponent<MListItemAction>(0);
                row.AddAttribute(1, "ChildContent", (RenderFragment)(action =>
                {
                    action.OpenComponent<MLabel>(0);
                    action.AddAttribute(1, "Style", LabelStyle);
                    action.AddAttribute(2, "ChildContent", Text(label));
                    action.CloseComponent();
                }));
                row.CloseComponent();

                row.OpenComponent<MListItemContent>(2);
                row.AddAttribute(3, "Style", "text-align: end;");
                row.AddAttribute(4, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<MRating>(0);
                    content.AddAttribute(1, "Value", value);
                    content.AddAttribute(2, "Readonly", true);
                    content.AddAttribute(3, "BackgroundColor", "grey");
                    content.AddAttribute(4, "Color", "#FFB199");
                    content.AddAttribute(5, "Dense", true);
                    // With half increments, a value such as 3.5 shows three full stars and one
                    // half star instead of being rounded.
                    content.AddAttribute(6, "HalfIncrements", true);
                    content.AddAttribute(7, "Hover", true);
                    content.AddAttribute(8, "Size", (StringNumber)18);
                    content.CloseComponent();
                }));
                row.CloseComponent();
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// SectionHeader builds a titled list item with an icon button. The icon name and click
        /// callback come from the caller, so the same header serves both the navigating alarm card
        /// and the toggling repair card.
        /// </summary>
        static RenderFragment SectionHeader(string title, string icon, EventCallback<MouseEventArgs> onClick) => builder =>
        {
            builder.OpenComponent<MListItem>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MListItemContent>(0);
                item.AddAttribute(1, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<MListItemTitle>(0);
                    content.AddAttribute(1, "Style", SectionTitleStyle);
                    content.AddAttribute(2, "ChildContent", Text(title));
                    content.CloseComponent();
                }));
                item.CloseComponent();

                item.OpenComponent<MListItemAction>(2);
                item.AddAttribute(3, "ChildContent", (RenderFragment)(action =>
                {
                    action.OpenComponent<MButton>(0);
                    action.AddAttribute(1, "Icon", true);
                    action.AddAttribute(2, "Color", "#C8C9CD");
                    action.AddAttribute(3, "OnClick", onClick);
                    action.AddAttribute(4, "ChildContent", (RenderFragment)(button =>
                    {
                        button.OpenComponent<MIcon>(0);
                        // The icon is chosen by passing its name string as the MIcon content,
                        // which is how the repair header swaps between the right and down
                        // chevrons.
                        button.AddAttribute(1, "ChildContent", Text(icon));
                        button.CloseComponent();
                    }));
                    action.CloseComponent();
                }));
                item.CloseComponent();
            }));
            builder.CloseComponent();
        };
    }
}
