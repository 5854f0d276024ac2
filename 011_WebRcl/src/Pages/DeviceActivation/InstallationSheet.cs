/*
 * Shows an installation sheet, fetched by device number, as three read-only cards with masked
 * phones, address and mechanic number, and lets the user submit it to the IoT device service. On
 * initialization the sheet is loaded first and the province-city-district tree second, and
 * submission needs both. Submitting first checks that the sheet's mechanic is the logged-in
 * employee: an agent-role user may confirm moving the sheet to themselves through an update call,
 * and other roles are stopped. The sheet's region names are then resolved to tree ids and the
 * install record is posted. On success the page moves on to the photo step for non-IoT devices, or
 * to filter activation otherwise.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Dto.Agants.Employee.Responses;
using TortaBex.Application.Enums.AfterSales;
using TortaBex.Application.Enums.Agents;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;
using Web.Rcl.Dto.Asc;
using Web.Rcl.Extension;
using Web.Rcl.Pages.Workbench.Customer.Response;

namespace Web.Rcl.Pages.DeviceActivation
{
    /// <summary>
    /// The bool route constraint means only "true" or "false" segments match, so NonIot picks the
    /// post-submit destination.
    /// </summary>
    [Route("/InstallationSheet/{DeviceNo}/{NonIot:bool}")]
    public class InstallationSheet : BusinessAgentComponentBase
    {
        [Parameter]
        public required string DeviceNo { get; set; }

        [Parameter]
        public required bool NonIot { get; set; }

        /// <summary>
        /// Confirmation dialog service used for the mechanic-switch prompt and for errors raised
        /// inside its callback; other messages go through PopupService.
        /// </summary>
        [Inject] private IPopupService Message { get; set; }

        /// <summary>
        /// Stays Guid.Empty until GetInstallSheet returns a sheet, and is then carried in the
        /// navigation routes to the next step.
        /// </summary>
        private Guid InstallSheetId { get; set; } = Guid.Empty;

        /// <summary>
        /// Bound to the submit button's Loading parameter, so it must be reset on every exit path
        /// of the post, or the button stays spinning.
        /// </summary>
        private bool _submitLoading { get; set; }

        /// <summary>
        /// Replaced wholesale by the fetch result; it may become null if the response deserializes
        /// to null, which is why later reads use null-conditional access.
        /// </summary>
        private InstallSheetByDeviceNoResponse _installSheet = new();

        /// <summary>
        /// Region tree whose top level is provinces, each with city children that in turn hold
        /// district children; SubmitAsync refuses to post while it is empty.
        /// </summary>
        private List<NodeResponse> _nodes = new();

        /// <summary>
        /// Inline style applied to each card's section title in RenderInfoCard.
        /// </summary>
        private const string SectionTitleStyle = "font-family: 'PingFang SC'; font-style: normal; font-weight: 500; font-size: 14px; line-height: 140%; text-align: center; color: #0A0E11;";

        protected override async Task OnInitializedAsync()
        {
            // The sheet is awaited before the tree, so a failure fetching the sheet also means the
            // tree is never requested.
            await GetInstallSheet();

            await GetRegionTree();
        }

        /// <summary>
        /// Masks the middle third of a string by length. Example: "abcdef" gives num = 2 and yields
        /// "ab**ef"; "abcdefg" also gives num = 2 and yields "ab**efg". Strings shorter than three
        /// characters give num = 0 and are returned unchanged.
        /// </summary>
        private string ReplaceString(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) return string.Empty;

            var num = name.Length / 3;

            return $"{name.Substring(0, num)}{new string('*', num)}{name.Substring(num * 2)}";
        }

        /// <summary>
        /// Keeps the first three characters and everything from index 7 on, replacing the four
        /// between with asterisks; an 11-digit number keeps its first three and last four digits.
        /// </summary>
        private string ReplacePhone(string phone)
        {
            if (string.IsNullOrWhiteSpace(phone)) return string.Empty;

            return $"{phone.Substring(0, 3)}****{phone.Substring(7)}";
        }

        /// <summary>
        /// 获取安装单详情
        /// </summary>
        /// <returns></returns>
        private async Task GetInstallSheet()
        {
            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/InstallSheet/GetByDeviceNo?deviceNo={DeviceNo}";

            _installSheet = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<InstallSheetByDeviceNoResponse>();

            if (_installSheet == null) return;

            // The id is kept in its own field so it can be used in routes even after _installSheet
            // is modified.
            InstallSheetId = _installSheet.Id;

            // For agent-type sheets the customer fields are overwritten with the agent's, so both
            // the customer card and the Lead and CustomerName values sent on submit carry agent
            // data.
            if(_installSheet.CustomerTypes == InstallSheetCustomerTypes.Agent)
            {
                _installSheet.CustomerName = _installSheet.AgentName;
                _installSheet.CustomerContactName = _installSheet.AgentContactName;
                _installSheet.CustomerMobile = _installSheet.AgentMobile;
            }
        }

        /// <summary>
        /// 获取省市区树
        /// </summary>
        /// <returns></returns>
        private async Task GetRegionTree()
        {
            // Unlike the agent API calls, this request sends no bearer token; level, depth and
            // parentId select the subtree returned as nodes.
            var res = await $"{AppSettings.IoTApiUrl}/api/device/GetRegionTree?level=1&depth=3&parentId=551973eb-983f-e711-80c9-005056bab658"
                .GetJsonAsync<ApiResponse<List<NodeResponse>>>();

            // On an unsuccessful response _nodes keeps its previous value, which is the empty list
            // on first load, and that blocks submission.
            if (!res.Success) return;

            _nodes = res.Result;
        }

        /// <summary>
        /// 下一步
        /// </summary>
        /// <returns></returns>
        protected async Task NextAsync()
        {
            Navigation?.MauiNavigateTo($"/FilterActivate/{DeviceNo}/{InstallSheetId}");
        }

        private async Task SubmitAsync()
        {
            if (_nodes == null || !_nodes.Any())
            {
                await PopupService.EnqueueSnackbarAsync("安装单提交失败，省市区不能为空", AlertTypes.Error);

                return;
            }

            bool isCheckSuccess = true;
            

            // A mismatch between the sheet's mechanic and the logged-in employee number triggers a
            // reassignment or an abort before anything is posted.
            if (_installSheet?.MechanicNo != Account?.ThisLoginRole?.EmployeeNo)
            {
                if (Account?.ThisLoginRole?.Role == RoleTypes.Agent)
                {
                    // The confirmation's result decides whether the post goes ahead. The callback
                    // performs the reassignment, and on failure it calls args.Cancel(), shows the
                    // error and clears isCheckSuccess.
                    isCheckSuccess = await Message.ConfirmAsync("提示", $"当前安装单所属技工为【{_installSheet.MechanicName}】是否切换到当前用户并提交？", async args =>
                    {
                        try
                        {
                            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/InstallSheet/UpdateMechanic";

                            // This request does not call AllowAnyHttpStatus, so Flurl raises an
                            // exception on an error status and the catch block below handles it.
                            var res = await url.WithOAuthBearerToken(await GetTokenAsync())
                                .PostJsonAsync(new
                                {
                                    Id = _installSheet.Id,
                                    MechanicNo = Account?.ThisLoginRole?.EmployeeNo ?? string.Empty,
                                    MechanicName = Account?.ThisLoginRole?.EmployeeName ?? string.Empty,
                                    MechanicMobile = Account?.ThisLoginRole?.EmployeeMobile ?? string.Empty
                                });

                            if (res.StatusCode == 200)
                            {
                                // The local sheet copy is updated to match, so the Worker fields
                                // posted below name the new mechanic.
                                var employee = Account.ThisLoginRole;

                                _installSheet.MechanicNo = employee.EmployeeNo;
                                _installSheet.MechanicName = employee?.EmployeeName;
                                _installSheet.MechanicMobile = employee?.EmployeeMobile;
                            }
                            else
                            {
                                args.Cancel();

                                isCheckSuccess = false;

                                var m = Message;

                                var msg = await res.GetStringAsync();

                                await m.EnqueueSnackbarAsync(msg, AlertTypes.Error);
                            }
                        }
                        catch (Exception ex)
                        {
                            args.Cancel();

                            await Message.EnqueueSnackbarAsync(ex.Message, AlertTypes.None);

                            isCheckSuccess = false;
                        }
                    });
                }
                else
                {
                    // Any non-agent role whose employee number differs from the sheet's mechanic
                    // cannot submit at all.
                    await PopupService.EnqueueSnackbarAsync("当前角色异常，请重试切换技工身份", AlertTypes.Error);

                    return;
                }
            }

            if(isCheckSuccess)
            {
                // The spinner is set and rendered through InvokeAsync before the HTTP call, so the
                // user sees it while the post is in flight.
                _submitLoading = true;

                // Region names are matched exactly and in cascade: province in the tree, city
                // among that province's children, district among that city's children. If any
                // level fails to match, it and every level below it fall back to Guid.Empty.
                var province = _nodes.FirstOrDefault(x => x.Text.Equals(_installSheet?.Province ?? string.Empty));

                var city = province?.Children?.FirstOrDefault(x => x.Text.Equals(_installSheet?.City ?? string.Empty));

                var district = city?.Children?.FirstOrDefault(x => x.Text.Equals(_installSheet?.District ?? string.Empty));

                var param = new SaveInstallationInput
                {
                    UserType = 3,
                    DataSources = 6,
                    ProductSN = DeviceNo,
                    LeadProvinceId = province?.Value ?? Guid.Empty,
                    LeadCityId= city?.Value ?? Guid.Empty,
                    LeadCountyId = district?.Value ?? Guid.Empty,
                    WorkerCode = _installSheet?.MechanicNo ?? string.Empty,
                    WorkerName = _installSheet?.MechanicName ?? string.Empty,
                    WorkerPhone = _installSheet?.MechanicMobile ?? string.Empty,
                    LeadName = _installSheet?.CustomerContactName ?? string.Empty,
                    LeadPhone = _installSheet?.CustomerMobile ?? string.Empty,
                    LeadAddress = _installSheet?.Address ?? string.Empty,
                    AgentNo = _installSheet?.AgentNo ?? string.Empty,
                    AgentName = _installSheet?.AgentName ?? string.Empty,
                    AgentMobile = _installSheet?.AgentMobile ?? string.Empty,
                    DealerCode = string.Empty,
                    DealerName = string.Empty,
                    DealerPhone = string.Empty,
                    CustomerName = _installSheet?.CustomerName ?? string.Empty,
                    AuthUserId = CascadingAccount.AuthUserId
                };

                await InvokeAsync(StateHasChanged);

                var url = $"{AppSettings.IoTApiUrl}/api/device/SaveInstallationAsync";

                try
                {
                // AllowAnyHttpStatus stops Flurl from throwing on error statuses, so the else
                // branch below can read the body text as the error message.
                var res = await url.AllowAnyHttpStatus().PostJsonAsync(param);

                if(res.StatusCode == 200)
                {
                    var json = await res.GetJsonAsync<BraretiaUrlErrResultViewModel>();

                    _submitLoading = false;

                    await InvokeAsync(StateHasChanged);

                    // A 200 response can still report failure through its Success flag, in which
                    // case the returned error message is shown.
                    if (json.Success)
                    {
                        if (NonIot)
                            Navigation?.MauiNavigateTo($"/InstallationPhoto/{DeviceNo}/{InstallSheetId}/{NonIot}");
                        else
                            Navigation?.MauiNavigateTo($"/FilterActivate/{DeviceNo}/{InstallSheetId}");
                    }
                    else
                    {
                        // One specific error text from the service is replaced with a friendlier
                        // message; every other error is shown as received.
                        if(json.Error.Message.Contains("未找到该序列号"))
                        {
                            await PopupService.EnqueueSnackbarAsync("设备在IoT平台未找到，请联系客服 400-000-0000", AlertTypes.Error);
                        }
                        else
                            await PopupService.EnqueueSnackbarAsync(json.Error.Message, AlertTypes.Error);
                    }
                }
                else
                {
                    // The loading flag is cleared here, but no re-render is requested in this
                    // branch.
                    _submitLoading = false;

                    var msg = await res.GetStringAsync();

                    await PopupService.EnqueueSnackbarAsync(msg, AlertTypes.Error);
                }
                }
                catch (Exception ex)
                {
                    _submitLoading = false;

                    await PopupService.EnqueueSnackbarAsync(ex.Message, AlertTypes.Error);
                }
            }
        }

        /// <summary>
        /// Builds the markup in code. The sequence numbers must stay constant for each position,
        /// because the renderer uses them to diff one render against the next.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DefaultToolbar>(0);
            builder.AddComponentParameter(1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, GoBack));
            builder.AddComponentParameter(2, "Title", "安装单提交");
            builder.AddComponentParameter(3, "Color", "#F7F8FA");
            builder.CloseComponent();

            builder.OpenComponent<MContainer>(4);
            builder.AddComponentParameter(5, "Fluid", true);
            builder.AddComponentParameter(6, "Style", "padding-bottom: 7rem");
            builder.AddComponentParameter(7, "ChildContent", (RenderFragment)(container =>
            {
                container.OpenComponent<MRow>(0);
                container.AddComponentParameter(1, "Dense", true);
                container.AddComponentParameter(2, "ChildContent", (RenderFragment)(row =>
                {
                    // The phone and address values pass through the masking helpers before
                    // display; the name, contact and region fields are shown as stored.
                    RenderInfoCard(row, 0, "客户信息",
                        ("客户名称", _installSheet?.CustomerName),
                        ("联系人", _installSheet?.CustomerContactName),
                        ("联系电话", ReplacePhone(_installSheet?.CustomerMobile)),
                        ("安装地区", _installSheet?.Province + _installSheet?.City + _installSheet?.District),
                        ("详细地址", ReplaceString(_installSheet?.Address)));

                    RenderInfoCard(row, 1, "代理商信息/样例公司信息",
                        ("代理商/<br>公司名称", _installSheet?.AgentName),
                        ("联系人", _installSheet?.AgentContactName),
                        ("联系电话", ReplacePhone(_installSheet?.AgentMobile)));

                    RenderInfoCard(row, 2, "技师/技工信息",
                        ("姓名", _installSheet?.MechanicName),
                        ("联系电话", ReplacePhone(_installSheet?.MechanicMobile)),
                        ("编号", ReplaceString(_installSheet?.MechanicNo)));
                }));
                container.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<FabTransition>(8);
            builder.AddComponentParameter(9, "Mode", (TransitionMode?)default(TransitionMode));
            builder.AddComponentParameter(10, "ChildContent", (RenderFragment)(fab =>
            {
                fab.OpenComponent<MButton>(0);
                fab.AddComponentParameter(1, "Style", "position: fixed;left: 1rem;bottom: 7rem;width: 90%;");
                fab.AddComponentParameter(2, "Rounded", true);
                fab.AddComponentParameter(3, "Color", "#FE3B1F");
                fab.AddComponentParameter(4, "Dark", true);
                fab.AddComponentParameter(5, "Large", true);
                fab.AddComponentParameter(6, "Width", (StringNumber)44);
                fab.AddComponentParameter(7, "Loading", _submitLoading);
                // The button is the only trigger for SubmitAsync; its Loading state reflects
                // _submitLoading at the time of the last render.
                fab.AddComponentParameter(8, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, SubmitAsync));
                fab.AddComponentParameter(9, "ChildContent", (RenderFragment)(button =>
                {
                    button.AddMarkupContent(0, "<div style=\"font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 16px;line-height: 140%;text-align: center;\">提交</div>");
                }));
                fab.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders one titled card holding a list of label and value rows. OpenRegion gives each
        /// call its own sequence scope, so the inner numbering can restart at 0 and several cards
        /// can sit side by side in one parent.
        /// </summary>
        private void RenderInfoCard(RenderTreeBuilder builder, int sequence, string title, params (string Label, string Content)[] items)
        {
            builder.OpenRegion(sequence);

            builder.OpenComponent<MCol>(0);
            builder.AddComponentParameter(1, "Cols", (StringNumber)12);
            builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(col =>
            {
                // The title is inserted as raw markup, so any HTML it contains renders rather than
                // being escaped.
                col.AddMarkupContent(0, $"<span style=\"{SectionTitleStyle}\">{title}</span>");

                col.OpenComponent<MCard>(1);
                col.AddComponentParameter(2, "Outlined", true);
                col.AddComponentParameter(3, "Class", "rounded-3");
                col.AddComponentParameter(4, "Elevation", (StringNumber)0);
                col.AddComponentParameter(5, "ChildContent", (RenderFragment)(card =>
                {
                    card.OpenComponent<MList>(0);
                    card.AddComponentParameter(1, "Dense", true);
                    card.AddComponentParameter(2, "ChildContent", (RenderFragment)(list =>
                    {
                        // Every item reuses the same sequence numbers in the loop; this is
                        // allowed, and the diff pairs rows by their position in the list.
                        foreach (var (label, content) in items)
                        {
                            list.OpenComponent<MListItem>(0);
                            list.AddComponentParameter(1, "Dense", true);
                            list.AddComponentParameter(2, "ChildContent", (RenderFragment)(item =>
                            {
                                item.OpenComponent<MLabel>(0);
                                item.AddComponentParameter(1, "Class", "fromLable");
                                // Labels are added as markup, which lets the "<br>" in the agent
                                // card's label produce a line break.
                                item.AddComponentParameter(2, "ChildContent", (RenderFragment)(text => text.AddMarkupContent(0, label)));
                                item.CloseComponent();

                                item.OpenComponent<MSpacer>(3);
                                item.CloseComponent();

                                item.OpenComponent<MLabel>(4);
                                item.AddComponentParameter(5, "Class", "fromContent");
                                // Values are added as text content, so they are HTML-encoded, and
                                // a null value renders as nothing.
                                item.AddComponentParameter(6, "ChildContent", (RenderFragment)(text => text.AddContent(0, content)));
                                item.CloseComponent();
                            }));
                            list.CloseComponent();
                        }
                    }));
                    card.CloseComponent();
                }));
                col.CloseComponent();
            }));
            builder.CloseComponent();

            builder.CloseRegion();
        }
    }
}
