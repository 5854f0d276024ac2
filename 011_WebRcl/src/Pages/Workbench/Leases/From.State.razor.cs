using TortaBex.Application.Dto.Agants.Customer.Responses;
using TortaBex.Application.Dto.Agants.Employee.Responses;
using TortaBex.Application.Dto.Lease.Request;
using TortaBex.Application.Dto.Lease.Response;
using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Lease;
using Microsoft.AspNetCore.Components.Web;
using OneOf;
using System.Diagnostics.CodeAnalysis;
using System.Timers;
using Timer = System.Timers.Timer;
using Web.Rcl.Base;
using Web.Rcl.Pages.Workbench.Leases.Contains;
using BlazorComponent;

namespace Web.Rcl.Pages.Workbench.Leases;

/// <summary>
/// 租赁下单页面
/// </summary>
public partial class From : BusinessAgentComponentBase
{
    /// <summary>
    /// 搜索框
    /// </summary>
    private SearchCustomer _searchCustomer = new();

    /// <summary>
    /// 后端返回的客户参数实体
    /// </summary>
    private CustomerDetailResponse _customerSelect = new();

    /// <summary>
    /// 后端返回的员工参数实体
    /// </summary>
    private EmployeeListResponse _employeeSelect = new();

    /// <summary>
    /// 后端返回的选择的设备
    /// </summary>
    private List<CreateLeaseOrderDevicesTypeRequest> _deviceSelect = new();

    /// <summary>
    /// 修改租赁单的请求体
    /// </summary>
    private UpdateLeaseRequest _fromModel = new();

    /// <summary>
    /// 修改账单支付计划的请求体
    /// </summary>
    private CreateLeaseBillPayPlanRequest _payPlansModel = new();

    /// <summary>
    /// 验证框架的取消
    /// </summary>
    private CancellationTokenSource _cancellationTokenSource = new();
}
