/*
 * Multi-step page for creating or editing a lease contract, with the step and the lease id taken
 * from the route, and the entered data gathered in the shared _fromModel. Next checks each step
 * before moving on. Step 2 checks the contract fields, sets the end date and may generate pay
 * plans. Step 3 needs products. Step 4 needs the pay plans to match the contract and then calls
 * SubmitAsync. The customer, employee and device pickers write their choices into _fromModel, and
 * pay plans are either generated by SetPayPlans or added by hand through OpenPlanCommit.
 */
using BlazorComponent;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Agants.Customer.Responses;
using TortaBex.Application.Dto.Agants.Employee.Responses;
using TortaBex.Application.Dto.Lease.Request;
using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.Agents;
using TortaBex.Application.Enums.Lease;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Web.Rcl.Base;
using Web.Rcl.Shared;
using Web.Rcl.Extension;
using Microsoft.AspNetCore.Components.Web;
using Flurl.Http;

namespace Web.Rcl.Pages.Workbench.Leases;

[Route("/lease/from")]
[Route("/lease/from/{step:int}")]
[Route("/lease/from/{step:int}/{id:guid?}")]
public partial class From : BusinessAgentComponentBase
{
    [CascadingParameter] public MainLayout MainLayout { get; set; }

    [Parameter] public int Step { get; set; }
    [Parameter] public Guid? Id { get; set; }
    /// <summary>
    /// Fields are editable only for an existing lease (Id set) and not on step 3.
    /// </summary>
    private bool _editable => Id is not null && Step != 3;

    private bool _searchCustomerShow;
    private bool _searchEmployee;
    private bool _searchDevice;
    private bool _openPlanModal;
    private decimal? _amount = null;
    private decimal? _deposit = null;
    private bool _isEmployee = false;



    /// <summary>
    /// Joins province, city, district and street with no separators, and gives an empty string when
    /// no address has been chosen.
    /// </summary>
    private string customerSelectAddress =>
        _fromModel.Address is { } address ? address.Province + address.City + address.District + address.Address :
        string.Empty;

    /// <summary>
    /// Offers days 1 to 28 only, which exist in every month, so the DateTime built from
    /// MoonSingleDay in SetPayPlans has a valid day.
    /// </summary>
    private List<int> _moonSingleDay => new List<int>().Also(d =>
    {
        for (var i = 1; i < 29; i++)
        {
            d.Add(i);
        }
    });

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
    }

    /// <summary>
    /// Loading waits for the first render, and StateHasChanged is called because changes made here
    /// would not show otherwise.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            await GetAsync();
            _isEmployee = Account.ThisLoginRole.Role == RoleTypes.Employee;
            StateHasChanged();
        }

        await base.OnAfterRenderAsync(firstRender);


    }

    /// <summary>
    /// Switching auto-staging on regenerates the plans; switching it off clears every plan,
    /// including ones added by hand.
    /// </summary>
    private async Task IsAutoStagingValueChage(bool isCheck)
    {
        _fromModel.IsAutoStaging = isCheck;

        if (_fromModel.IsAutoStaging)
        {
            SetPayPlans();
        }
        else
        {
            _fromModel.PayPlans = new List<CreateLeaseBillPayPlanRequest>();
        }
    }

    /// <summary>
    /// Splits amount minus deposit evenly over the months, one plan per month, each due on the
    /// chosen monthly pay day and covering one month from the hire start.
    /// </summary>
    private void SetPayPlans()
    {
        //自动生成付款计划
        var price = 0m;
        if (_fromModel.Amount > 0
            && _fromModel.Months > 0)
        {
            // Example: amount 1000, deposit 100, 7 months gives 900 / 7 = 128.571…, rounded to
            // 128.57. If amount or months is not positive, price stays 0.
            price = Math.Round((_fromModel.Amount - _fromModel.Deposit) / _fromModel.Months, 2);
        }


        var planPays = new List<CreateLeaseBillPayPlanRequest>();
        var date = new DateTime(_fromModel.HireStartTime.Year, _fromModel.HireStartTime.Month, _fromModel.MoonSingleDay);
        // If the hire starts after the pay day (say start on the 20th, pay day 15), the first
        // payment moves to the next month's 15th.
        if (_fromModel.HireStartTime.Day > _fromModel.MoonSingleDay)
        {
            date = date.AddMonths(1);
        }
        for (var i = 0; i < _fromModel.Months; i++)
        {
            var hireStartTime = _fromModel.HireStartTime.AddMonths(i);
            planPays.Add(new CreateLeaseBillPayPlanRequest
            {
                Id = Guid.NewGuid(),
                PlanPayMonth = date.AddMonths(i),
                StartPeriodDate = hireStartTime,
                EndPeriodDate = hireStartTime.AddMonths(1),
                Amount = price,
            });
        }

        // With the example above the seven plans add up to 899.99, so the last plan is raised by
        // 0.01 to 128.58 and the total is exactly 900.
        var priceTotal = planPays.Sum(x => x.Amount);
        var priceRemaining = _fromModel.Amount - _fromModel.Deposit;//总价与付款计划之间的差价
        if (priceTotal != priceRemaining)
        {
            //没有一致：差量取在最后一个的金额上
            planPays.Last().Amount += (priceRemaining - priceTotal);
        }

        _fromModel.PayPlans = planPays;
    }

    /// <summary>
    /// Adds one hand-entered plan from the modal. It rejects a non-positive amount, or a total that
    /// would go past amount minus deposit, and shows the overflow in the message.
    /// </summary>
    private async Task OpenPlanCommit()
    {
        if (_payPlansModel.Amount <= 0)
        {
            await PopupService.EnqueueSnackbarAsync("请输入正确金额", AlertTypes.Error);
            return;
        }
        var priceTotal = _fromModel.PayPlans.Sum(x => x.Amount) + _payPlansModel.Amount;
        var priceRemaining = _fromModel.Amount - _fromModel.Deposit;//总价与付款计划之间的差价
        if (priceTotal > priceRemaining)
        {
            //溢出
            await PopupService.EnqueueSnackbarAsync($"缴费金额溢出总金额：{priceTotal - priceRemaining}元", AlertTypes.Error);
            return;
        }

        // The new plan's period starts where the plan with the latest pay month ends, or at the
        // hire start when there are no plans yet. It ends on the chosen pay month.
        var planPays = _fromModel.PayPlans.OrderBy(x => x.PlanPayMonth);

        var startPeriodDate = _fromModel.HireStartTime;
        if (planPays.Any())
        {
            startPeriodDate = planPays.Last().EndPeriodDate;
        }
        _fromModel.PayPlans.Add(new CreateLeaseBillPayPlanRequest()
        {
            StartPeriodDate = startPeriodDate,
            EndPeriodDate = _payPlansModel.PlanPayMonth,
            Amount = _payPlansModel.Amount,
            PlanPayMonth = _payPlansModel.PlanPayMonth,
        });

        // Resets the modal model so that the next opening starts empty.
        _payPlansModel = new CreateLeaseBillPayPlanRequest();
        _openPlanModal = false;
    }

    private void RemovePlanPayMonth(CreateLeaseBillPayPlanRequest request)
    {
        _fromModel.PayPlans.Remove(request);
    }
    /// <summary>
    /// Stepper clicks move without contract confirmation.
    /// </summary>
    private async void OnMStepperStep(int index)
    {
        await Next(index);
    }
    /// <summary>
    /// Step is changed only at the end, so any failed check or early return keeps the user on the
    /// current step.
    /// </summary>
    private async Task Next(int index, bool isConfirm = false)
    {
        // The input fields are nullable, and a blank field counts as 0, which the amount check
        // below then rejects.
        _fromModel.Amount = _amount ?? 0;
        _fromModel.Deposit = _deposit ?? 0;
        //验证
        if (index == 2)
        {
            if (string.IsNullOrWhiteSpace(_fromModel.CustomerMobile))
            {
                await PopupService.EnqueueSnackbarAsync("请选择客户", AlertTypes.Error);
                return;
            }
            if (string.IsNullOrWhiteSpace(_fromModel.LeaseNo))
            {
                await PopupService.EnqueueSnackbarAsync("请输入合同编号", AlertTypes.Error);
                return;
            }
            if (_fromModel.Amount <= 0)
            {
                await PopupService.EnqueueSnackbarAsync("请输入正确租赁金额", AlertTypes.Error);
                return;
            }
            if (_fromModel.Deposit < 0)
            {
                await PopupService.EnqueueSnackbarAsync("请输入正确定金金额", AlertTypes.Error);
                return;
            }
            if (_fromModel.HireStartTime == new DateTime())
            {
                await PopupService.EnqueueSnackbarAsync("请输入正确租赁开始日期", AlertTypes.Error);
                return;
            }
            if (_fromModel.Months <= 0)
            {
                await PopupService.EnqueueSnackbarAsync("请输入正确输入租赁月数", AlertTypes.Error);
                return;
            }

            // The end date is always worked out from the start date and the month count, not
            // entered.
            _fromModel.HireEndTime = _fromModel.HireStartTime.AddMonths(_fromModel.Months);
            // Pay plans are generated only for the in-advance pay method. Any other method clears
            // them, so the plans must then be added by hand.
            await IsAutoStagingValueChage(_fromModel.PayMerchantMethod == PayMerchantMethodTypes.InAdvanceByMode);
        }
        if (index == 3)
        {
            if (!_fromModel.DevicesTypes.Any())
            {
                await PopupService.EnqueueSnackbarAsync("请先添加产品", AlertTypes.Error);
                return;
            }
            // When editing, the plans are regenerated from the current figures on entering step 3,
            // which replaces any stored plans.
            if (Id is not null)
            {
                SetPayPlans();
            }
        }

        if (index == 4)
        {
            // Saving requires the plans to add up to exactly amount minus deposit.
            var priceTotal = _fromModel.PayPlans.Sum(x => x.Amount);//总成本
            var priceRemaining = _fromModel.Amount - _fromModel.Deposit;//总价与付款计划之间的差价
            if (priceTotal != priceRemaining)
            {
                await PopupService.EnqueueSnackbarAsync($"付款计划金额与合同总金额不匹配：相差 {priceTotal - priceRemaining}元", AlertTypes.Error);
                return;
            }

            // SubmitAsync navigates away on success. On a validation or HTTP failure it shows a
            // message and Step still becomes 4.
            await SubmitAsync(isConfirm);
        }

        Step = index;
    }

    /// <summary>
    /// Each change to the month count regenerates the plans when auto-staging is on.
    /// </summary>
    public void AddNum()
    {
        _fromModel.Months++;

        if (_fromModel.IsAutoStaging)
        {
            SetPayPlans();
        }
    }
    public void MinusNum()
    {
        // Will not go to zero months while exactly one plan exists.
        if (_fromModel.Months - 1 <= 0 && _fromModel.PayPlans.Count == 1)
        {
            return;
        }

        _fromModel.Months--;

        if (_fromModel.IsAutoStaging)
        {
            SetPayPlans();
        }
    }

    /// <summary>
    /// Fills the customer fields of the form from the picked customer and closes the picker.
    /// </summary>
    private void CustomerValueChage(CustomerDetailResponse model)
    {
        _searchCustomerShow = false;
        _customerSelect = model;
        _fromModel.CustomerId = model.CustomerId;
        _fromModel.CustomerName = model.Name;
        _fromModel.CustomerNo = model.CustomerNo;
        _fromModel.CustomerContactName = model.Contact;
        _fromModel.CustomerMobile = model.ContactNumber;
        _fromModel.CustomerType = LeaseCustomerTypes.Customer;
        // Only the customer's first address is kept. With an empty address list the form's address
        // becomes null.
        _fromModel.Address = model.Address.Select(address => new LeaseAddressModel
        {
            Address = address.Address,
            AddressNo = address.AddressNo,
            City = address.City,
            District = address.District,
            Province = address.Province
        }).FirstOrDefault();
    }

    private void EmployeeValueChage(EmployeeListResponse model)
    {
        _searchEmployee = false;
        _employeeSelect = model;
        _fromModel.EmployeeMobile = model.Mobile;
        _fromModel.EmployeeId = model.Id;
        _fromModel.EmployeeName = model.Name;
    }

    private void DeviceValueChage(List<CreateLeaseDevicesTypeRequest> model)
    {
        _searchDevice = false;
        // Every picked item becomes an order device of type Customer with a fixed unit.
        _fromModel.DevicesTypes = model.Select(x => new CreateLeaseOrderDevicesTypeRequest
        {
            DevicesTypes = DevicesTypes.Customer,
            MaterialNo = x.MaterialNo,
            ProductName = x.ProductName,
            SalesName = x.SalesName,
            ProductImage = x.ProductImage,
            Unit = "件",
            Num = x.Num,
        }).ToList();
        // _deviceSelect refers to the same list as the form, not a copy.
        _deviceSelect = _fromModel.DevicesTypes;

    }

    private void OpenSearchCustomer(MouseEventArgs args)
    {
        // The customer picker opens only when creating. An existing lease keeps its customer.
        if (Id is null)
        {
            _searchCustomerShow = true;
        }
    }
    private void OpenSearchEmployee(MouseEventArgs args)
    {
        _searchEmployee = true;
    }
    private void OpenSearchDevice(MouseEventArgs args)
    {
        _searchDevice = true;
    }
    private void CloseSearchCustomer(MouseEventArgs args)
    {
        _searchCustomerShow = false;
        StateHasChanged();
    }
    private void CloseSearchEmployee(MouseEventArgs args)
    {
        _searchEmployee = false;
        StateHasChanged();
    }
    private void CloseSearchDevice(MouseEventArgs args)
    {
        _searchDevice = false;
        StateHasChanged();
    }

    /// <summary>
    /// Saves the form and, when isConfirm is set, also confirms the contract.
    /// </summary>
    public async Task SubmitAsync(bool isConfirm)
    {
        // 取消上一次的未完成任务
        _cancellationTokenSource.Cancel();
        // A new token per call, so a call made during another call's 500 ms wait cancels that
        // wait, and only the latest call goes on.
        _cancellationTokenSource = new CancellationTokenSource(); // 重置取消令牌

        try
        {
            // A cancelled wait raises TaskCanceledException, which is caught and ignored, so the
            // earlier call does nothing.
            await Task.Delay(TimeSpan.FromMilliseconds(500), _cancellationTokenSource.Token);
            MainLayout.UpdateOverlay(true);

            // For an existing lease, the update is sent only without confirmation. With
            // confirmation only the confirm request below is sent.
            if (Id is not null)
            {
                //编辑
                if (!isConfirm)
                {
                    var requestStr = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Lease/Update";
                    var token = await GetTokenAsync();
                    await requestStr.WithOAuthBearerToken(token).PutJsonAsync(_fromModel).ReceiveString();
                }
            }
            else
            {
                //新增
                if (_isEmployee)
                {
                    // An employee creating a lease is recorded as its employee, replacing any
                    // employee picked in the form.
                    _fromModel.EmployeeId = Account.ThisLoginRole.EmployeeId;
                    _fromModel.EmployeeMobile = Account.ThisLoginRole.EmployeeMobile;
                    _fromModel.EmployeeName = Account.ThisLoginRole.EmployeeName;
                }

                _fromModel.Type = RentTypes.General;
                _fromModel.Id = Guid.NewGuid();
                var requestStr = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Lease/Create";
                var token = await GetTokenAsync();
                await requestStr.WithOAuthBearerToken(token).PostJsonAsync(_fromModel).ReceiveString();
                // Id is set after creation, so a confirm call made right after uses the new lease.
                Id = _fromModel.Id;
            }

            // The confirm request sends only the lease id.
            if (isConfirm)
            {
                //确认合同
                var requestStr = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Lease/UpdateByConfirmTheContract";
                var token = await GetTokenAsync();
                await requestStr.WithOAuthBearerToken(token).PutJsonAsync(_fromModel.Id).ReceiveString();
            }

            MainLayout.UpdateOverlay(false);
            // On success the overlay is hidden and the page returns to the lease list.
            Navigation?.MauiNavigateTo("/lease/index");
        }
        catch (TaskCanceledException) { }
        catch (Exception e)
        {
            // Any failure hides the overlay and shows the exception message, and the user stays on
            // the page.
            MainLayout.UpdateOverlay(false);
            await PopupService.EnqueueSnackbarAsync(e.Message, AlertTypes.Error);
        }
    }
}
