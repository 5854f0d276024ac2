/*
 * Loads an existing lease into the edit form when an Id is set. It requests the lease details from
 * the agent API with a bearer token and copies each field into `_fromModel`, converting the
 * address, device types and pay plans into the form's request types. Deposit and amount are also
 * kept in separate fields. Tax and months are set only after a half-second pause, and then a
 * re-render is requested. Any failure is shown to the user as an error snackbar.
 */
using OneOf;

namespace Web.Rcl.Pages.Workbench.Leases;

public partial class From : BusinessAgentComponentBase
{
    private async Task GetAsync()
    {
        // Without an Id nothing is requested, so the form keeps whatever values it already holds.
        if (Id.HasValue)
        {
            try
            {
                var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Lease/GetDetails?leaseId={Id}";
                // If the body deserializes to null, an empty response is used instead, and the
                // fields below are copied from its default values.
                var result = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<LeaseDetailsResponse>() ?? new LeaseDetailsResponse();
                _fromModel.Id = result.Id;
                _fromModel.LeaseNo = result.LeaseNo;
                _fromModel.MitsuruLeaseNo = result.MitsuruLeaseNo;
                _fromModel.Type = result.Type;
                _fromModel.LeaseTime = result.LeaseTime;
                _fromModel.Invoice = result.Invoice;
                _fromModel.MoonSingleDay = result.MoonSingleDay;
                _fromModel.AgentType = result.AgentType;
                _fromModel.AgentNo = result.AgentNo;
                _fromModel.AgentName = result.AgentName;
                _fromModel.AgentContactName = result.AgentContactName;
                _fromModel.AgentMobile = result.AgentMobile;
                _fromModel.EmployeeId = result.EmployeeId;
                _fromModel.EmployeeMobile = result.EmployeeMobile;
                _fromModel.EmployeeName = result.EmployeeName;
                _fromModel.HirerTenantId = result.HirerTenantId;
                _fromModel.HireStartTime = result.HireStartTime;
                _fromModel.HireEndTime = result.HireEndTime;
                _fromModel.CustomerType = result.CustomerType;
                _fromModel.CustomerId = result.CustomerId;
                _fromModel.CustomerNo = result.CustomerNo;
                _fromModel.CustomerName = result.CustomerName;
                _fromModel.CustomerContactName = result.CustomerContactName;
                _fromModel.CustomerMobile = result.CustomerMobile;
                _fromModel.Address = result.Address.Convert<LeaseAddressModel>();
                _fromModel.Deposit = result.Deposit;
                _fromModel.Amount = result.Amount;
                _fromModel.RequiredDeliveryDate = result.RequiredDeliveryDate;
                _fromModel.PayMerchantTypes = result.PayMerchantTypes;
                _fromModel.PayMerchantMethod = result.PayMerchantMethod;
                _fromModel.CurrencyType = result.CurrencyType;
                _fromModel.Remark = result.Remark;
                _fromModel.IsAutoStaging = result.IsAutoStaging;
                _fromModel.Status = result.Status;
                _fromModel.DevicesTypes = result.DeviceTypes.Convert<List<CreateLeaseOrderDevicesTypeRequest>>();
                _fromModel.PayPlans = result.PayPlans.Convert<List<CreateLeaseBillPayPlanRequest>>();
                // `_deposit` and `_amount` hold their own copies of the loaded deposit and amount
                // alongside the model's values.
                _deposit = result.Deposit;
                _amount = result.Amount;
                // Tax and Months are assigned only after this 500 ms wait, so they reach the model
                // later than every other field.
                await Task.Delay(500);
                _fromModel.Tax = result.Tax;
                _fromModel.Months = result.Months;
                // The fields were changed inside an async method, so a re-render is requested
                // explicitly.
                StateHasChanged();
            }
            catch (Exception exception)
            {
                // Fields assigned before a failure keep their new values; only the exception
                // message is shown.
                await PopupService.EnqueueSnackbarAsync(exception.Message, AlertTypes.Error);
            }
        }
    }
}
