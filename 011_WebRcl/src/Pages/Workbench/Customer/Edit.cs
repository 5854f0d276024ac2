using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto.Agants.CustomerAddresses.Requests;
using TortaBex.Application.Dto.Agants.Customer.Requests;
using TortaBex.Application.Dto.Agants.Customer.Responses;
using TortaBex.Application.Enums.Agents;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using System.Text.RegularExpressions;
using Web.Rcl.Base;
using Web.Rcl.Pages.Workbench.Customer.Response;

namespace Web.Rcl.Pages.Workbench.Customer;

/// <summary>
/// 添加或修改客户
/// </summary>
[Route("/CustomerEdit")]
[Route("/CustomerEdit/{CustomerId:guid}")]
public partial class Edit : BusinessAgentComponentBase
{
    /// <summary>
    /// 客户Id
    /// </summary>
    [Parameter]
    public Guid CustomerId { get; set; }
    /// <summary>
    /// 表单标题
    /// </summary>
    private string FormTitle
    {
        get
        {
            return CustomerId == Guid.Empty ? "新增" : "编辑";
        }
    }
    /// <summary>
    /// 手机验证正则
    /// </summary>
    const string PhoneRegex = @"^((13[0-9])|(14(0|[5-7]|9))|(15([0-3]|[5-9]))|(16(2|[5-7]))|(17[0-8])|(18[0-9])|(19([0-3]|[5-9])))\d{8}$";
    /// <summary>
    /// 请求模型
    /// </summary>
    private CreateCustomerRequest _request = new CreateCustomerRequest()
    {
        Type = CustomerTypes.Organization,
    };
    /// <summary>
    /// 详细
    /// </summary>
    private List<CreateCustomerAddressRequest> _desserts = new();
    /// <summary>
    /// 省列表
    /// </summary>
    private List<NodeResponse> _nodesProvince = new();
    /// <summary>
    /// 级联索引
    /// </summary>
    private int _cascaderIndex = 0;
    /// <summary>
    /// 遮罩层
    /// </summary>
    private bool _overlay = false;
    /// <summary>
    /// 初始化
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        // The region tree is loaded before the detail, so the cascader options already exist when
        // saved rows are mapped back to their Province/City/District values.
        _nodesProvince = await GetRegionTree();
        //获取客户详情
        await GetDetail();

        await base.OnInitializedAsync();
    }

    /// <summary>
    /// 获取省市区树
    /// </summary>
    /// <returns></returns>
    private async Task<List<NodeResponse>> GetRegionTree()
    {
        // The region query is fixed: level 1 with depth 3 under one parent node. DessertsChanged
        // reads the three levels as province, city and district.
        var url = $"{AppSettings.IoTApiUrl}/api/device/GetRegionTree?level=1&depth=3&parentId=551973eb-983f-e711-80c9-005056bab658";

        var response = await url
           .GetJsonAsync<ApiResponse<List<NodeResponse>>>();

        // An unsuccessful response yields an empty list, so the cascader has no options, but the
        // page still loads.
        return response.Success ? response.Result : new();
    }

    /// <summary>
    /// 获取客户详情
    /// </summary>
    /// <returns></returns>
    private async Task GetDetail()
    {
        // A new customer needs no server call; it starts with one blank address row so the form
        // always shows at least one row.
        if (CustomerId == Guid.Empty)
        {
            _desserts.Add(new CreateCustomerAddressRequest());
            return;
        }
        var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Customer/Get?id={CustomerId}";

        var response = await url
            .WithOAuthBearerToken(await GetTokenAsync())
            .GetJsonAsync<CustomerDetailResponse>();

        if (response != null)
        {
            // Each saved address keeps its Id so the update can match existing rows. Value is
            // rebuilt from the three region names so the cascader shows the current selection.
            _desserts = response.Address.Select(x => new CreateCustomerAddressRequest
            {
                Id = (Guid)x.Id!,
                Province = x.Province,
                City = x.City,
                District = x.District,
                Address = x.Address,
                Value = new List<string> { x.Province, x.City, x.District }
            }).ToList()!;
            if (_desserts == null)
            {
                _desserts = new();
                _desserts.Add(new CreateCustomerAddressRequest());
            }
            // A customer saved with no addresses still gets one blank row to edit.
            if (_desserts.Count == 0)
            {
                _desserts.Add(new CreateCustomerAddressRequest());
            }
            // CustomerAddresses points to the same list as _desserts, so edits made through the
            // rows are carried into _request.
            _request = new CreateCustomerRequest()
            {
                Type = response.Type,
                Name = response.Name!,Contact = response.Contact!, ContactNumber = response.ContactNumber, AvatarAddress = response.AvatarAddress, CustomerAddresses = _desserts
            };
        }
    }
    /// <summary>
    /// 展示级联器
    /// </summary>
    /// <param name="index"></param>
    void ShowCascader(int index) {
        // The index must be set here before the cascader reports a choice, because DessertsChanged
        // writes to whichever row _cascaderIndex names.
        _cascaderIndex=index;
        _desserts[_cascaderIndex].Visible = true;
    }
    /// <summary>
    /// 执行操作
    /// </summary>
    /// <returns></returns>
    private async Task NavigateToCommit()
    {
        
        if (!_desserts.Any() || _desserts.Any(o => string.IsNullOrEmpty(o.Address)))
        {
            await PopupService.EnqueueSnackbarAsync("详细地址不能为空！", AlertTypes.Warning);
            return;
        }
        if (await PopupService.ConfirmAsync(FormTitle, $"是否{FormTitle}该客户？", AlertTypes.None))
        {
            // StateHasChanged forces the overlay to render before the awaited calls. The finally
            // block clears it on every exit, including the early returns inside the try.
            _overlay = true;
            StateHasChanged();
            try
            {
                // If no row has a region selected, the save stops and every row is kept.
                if (_desserts.All(x => x.Value.Count == 0))
                {
                    await PopupService.EnqueueSnackbarAsync($"{FormTitle}失败，请输入正确的地址信息！", AlertTypes.Error);
                    return;
                }
                // Rows with no region selected are removed from _desserts itself before the checks
                // below, so they disappear from the form even if the save then fails or is cancelled
                // by a later check.
                _desserts.RemoveAll(x=>x.Value.Count==0);
               
                string result = string.Empty;
                
                // The number must match the whole pattern: a three-digit prefix from the listed
                // ranges, then exactly eight digits. For example, 13812345678 passes and
                // 12012345678 fails. A null number makes IsMatch throw, and the general catch
                // below handles that.
                if (!new Regex(PhoneRegex).IsMatch(_request.ContactNumber!))
                {
                    await PopupService.EnqueueSnackbarAsync($"{FormTitle}失败，请输入正确的手机号！", AlertTypes.Error);
                    return;
                }
                // This runs after rows without a region have been removed. Each remaining row
                // needs a non-blank address and province.
                if (_desserts.Any(x => string.IsNullOrWhiteSpace(x.Address)|| string.IsNullOrWhiteSpace(x.Province)))
                {
                    await PopupService.EnqueueSnackbarAsync($"{FormTitle}失败，请输入正确的地址信息！", AlertTypes.Error);
                    return;
                }
                if (CustomerId != Guid.Empty)
                {
                    // For types other than Organization, the contact is sent as the name. The
                    // update always sends an empty AvatarAddress.
                    var req = new UpdateCustomerRequest()
                    {
                        Id = CustomerId,
                        Type = _request.Type,
                        Name = _request.Type != CustomerTypes.Organization ? _request.Contact : _request.Name,
                        Contact = _request.Contact,
                        ContactNumber = _request.ContactNumber,
                        AvatarAddress = string.Empty,
                        CustomerAddresses = _desserts.Select(x => new UpdateCustomerAddressRequest
                        {
                            Id = x.Id,
                            Province = x.Province,
                            City = x.City,
                            District = x.District,
                            Address = x.Address
                        })?.ToList()!
                    };
                    var response = await $"{AppSettings.BaseApiUrl}/api/v1/Agent/Customer/Update"
                        .WithOAuthBearerToken(await GetTokenAsync())
                        .PutJsonAsync(req)
                        .ReceiveString();
                    result = response;
                }
                else
                {
                    // This uses the same name rule as the update. Here _request itself is changed,
                    // so the substituted name stays in the form if the create fails.
                    _request.Name = _request.Type != CustomerTypes.Organization ? _request.Contact : _request.Name;
                    _request.AvatarAddress ??= string.Empty;
                    _request.CustomerAddresses = _desserts ?? new List<CreateCustomerAddressRequest> ();

                    var response = await $"{AppSettings.BaseApiUrl}/api/v1/Agent/Customer/Create"
                        .WithOAuthBearerToken(await GetTokenAsync())
                        .PostJsonAsync(_request)
                        .ReceiveString();
                    result = response;
                }
                // An empty or whitespace response body counts as success and navigates back. Any
                // returned text is shown as the failure reason.
                if (string.IsNullOrWhiteSpace(result))
                {
                    await PopupService.EnqueueSnackbarAsync($"{FormTitle}成功！", AlertTypes.Success);
                    await GoBack();
                }
                else
                {
                    await PopupService.EnqueueSnackbarAsync($"{FormTitle}失败，{result}", AlertTypes.Error);
                }
            }
            catch(FlurlHttpException e)
            {
                // Flurl throws this for non-success status codes. The server's response body is
                // shown as the reason.
                var error = await e.GetResponseStringAsync();
                await PopupService.EnqueueSnackbarAsync($"{FormTitle}失败，{error}", AlertTypes.Error);
            }
            catch (Exception)
            {
                // Any other exception, such as the null-number case above, gives a generic
                // parameter message.
                await PopupService.EnqueueSnackbarAsync($"{FormTitle}失败，请检查参数！", AlertTypes.Error);
            }
            finally
            {
                _overlay = false;
                StateHasChanged();
            }
        }
    }
    /// <summary>
    /// 选择
    /// </summary>
    /// <param name="value"></param>
    private void DessertsChanged(List<string> value)
    {
        // The selection length decides which fields are filled. For example, ["A","B"] sets
        // Province to A and City to B, and leaves District empty. A null selection clears all
        // three.
        var index = value?.Count ?? 0;
        _desserts[_cascaderIndex].Value = value ?? new List<string>();
        _desserts[_cascaderIndex].Province = (index <= 0 ? string.Empty : value![0]);
        _desserts[_cascaderIndex].City = (index <= 1 ? string.Empty : value![1]);
        _desserts[_cascaderIndex].District = (index <= 2 ? string.Empty : value![2]);
    }
    /// <summary>
    /// 添加地址
    /// </summary>
    void AddDesserts()
    {
        _desserts.Add(new CreateCustomerAddressRequest());
        // The new row becomes the target of the next cascader choice, even before ShowCascader is
        // called for it.
        _cascaderIndex = _desserts.Count - 1;
    }
}
