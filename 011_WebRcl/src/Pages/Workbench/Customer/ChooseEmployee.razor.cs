/*
 * Lets the user assign a customer to a salesman or mark the customer as public. On initialization
 * it loads every salesman, then preselects either a per-instance "public" sentinel or the
 * passed-in EmployeeId. Commit validates the selection against the loaded list, asks for
 * confirmation, posts the assignment and navigates back when the server returns an empty body.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Agants.Employee.Requests;
using TortaBex.Application.Dto.Agants.Employee.Responses;
using TortaBex.Application.Enums;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Masa.Blazor;
using Microsoft.IdentityModel.Tokens;
using Web.Rcl.Base;

namespace Web.Rcl.Pages.Workbench.Customer;

public partial class ChooseEmployee : BusinessAgentComponentBase
{
    /// <summary>
    /// Stays empty when the API reports zero items or no data, so any non-public selection then
    /// fails validation in Commit.
    /// </summary>
    private List<EmployeeListResponse> _employeeLists = new List<EmployeeListResponse>();
    private EmployeeListResponse _employee = new EmployeeListResponse();
    private Guid _employeeId = Guid.Empty;
    /// <summary>
    /// Random sentinel for the "public" choice; Commit compares the selection with it to decide
    /// whether the customer becomes public.
    /// </summary>
    private Guid _publishGuid = Guid.NewGuid();
    
    [Parameter]
    public Guid CustomerId { get; set; }
    [Parameter]
    public Guid EmployeeId { get; set; }
    [Parameter]
    public bool IsPublic { get; set; }

    protected override async Task OnInitializedAsync()
    {
        await GetList();
        // Runs after the list has loaded, and IsPublic takes priority over EmployeeId.
        _employeeId = IsPublic ? _publishGuid : EmployeeId;
        await base.OnInitializedAsync();
    }
    
    /// <summary>
    /// 获取业务员列表
    /// </summary>
    private async Task GetList()
    {
        // 构造请求 URL，并将分页参数通过查询字符串传递
        string url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Employee/GetList";
        // 注意：这里将分页参数以查询字符串方式添加到 URL 中
        url += $"?PageIndex={1}&PageSize={int.MaxValue}&Role={(int)TortaBex.Application.Enums.Agents.RoleTypes.Salesman}";
        // 从 AuthService 中获取 token
        var myToken = await GetTokenAsync();
        // A single page with PageSize int.MaxValue fetches all salesmen at once.
        var response = await url
            .WithOAuthBearerToken(myToken)
            .GetJsonAsync<PagingResult<EmployeeListResponse>>();
        if (response is { TotalCount: not 0, Data: not null })
        {
            _employeeLists = response.Data;
        }
    }

    /// <summary>
    /// 提交
    /// </summary>
    private async Task Commit()
    {
        // Public only when the selection equals this instance's sentinel.
        bool isPublic = _employeeId == _publishGuid;
        if (!isPublic) //判断是public 还是业务员id
        {
            if (_employeeId == Guid.Empty)
            {
                await PopupService.EnqueueSnackbarAsync("请选择业务员！", AlertTypes.Error);
                return;
            }
            // The chosen id must exist in the loaded list; an id missing from it is treated the
            // same as no choice.
            _employee = _employeeLists.FirstOrDefault(x => x.Id == _employeeId);
            if (_employee == null || _employee.Id.Equals(Guid.Empty))
            {
                await PopupService.EnqueueSnackbarAsync("请选择业务员！", AlertTypes.Error);
                return;
            }

        }

        //提示框确认
        var bo = await PopupService.ConfirmAsync("业务员归属", isPublic?"是否公开客户":"是否将客户归属至业务员：" + _employee.Name, AlertTypes.None);
        if (bo)
        {
            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Customer/UpdateByEmployee";
            // 从 AuthService 中获取 token
            var myToken = await GetTokenAsync();
            // For a public customer, an empty Guid and an empty employee number are sent instead
            // of salesman details.
            var str = await url
                .WithOAuthBearerToken(myToken)
                .PostJsonAsync(new
                {
                    CustomerId = CustomerId,
                    EmployeeId = isPublic ? Guid.Empty : _employee.Id,
                    EmployeeNo =  isPublic ? string.Empty : _employee.EmployeeNo,
                    IsPublic     = isPublic,
                })
                .ReceiveString();
            // Any non-blank response text counts as a failure and is shown to the user; only an
            // empty body leads to GoBack.
            if (!string.IsNullOrWhiteSpace(str))
            {
                await PopupService.EnqueueSnackbarAsync("业务员选择失败！" + str, AlertTypes.Error);
            }
            else
            {
                await GoBack();
            }
        }
    }

}
