/*
 * Loads the agent's pay reminders from the lease API when the component starts, optionally
 * filtered by search text, and lets the user go to a payment-registration page or open a dialog
 * for one reminder. GetList rebuilds the list on each call, and ShowPwd keeps the chosen reminder
 * for the dialog.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.CSharp.RuntimeBinder;
using Web.Rcl.Base;
using Flurl.Http;
using Exception = System.Exception;
using TortaBex.Application.Dto;
using Microsoft.AspNetCore.Components.Forms;
using BlazorComponent;
using TortaBex.Application.Dto.Lease.Response;
using Web.Rcl.Extension;

namespace Web.Rcl.Pages.Home.Todo.Detail;

public partial class LeaseRenewalTab : BusinessAgentComponentBase
{
    /// <summary>
    /// Search text; when empty or whitespace, no Like filter is sent.
    /// </summary>
    private string _like = string.Empty;

    /// <summary>
    /// 列表
    /// </summary>
    private List<PayReminderPagingResponse> _list = new List<PayReminderPagingResponse>();

    private bool _dialog;

    private bool _show;

    private string _password;

    private PayReminderPagingResponse _payReminder = new PayReminderPagingResponse();

    /// <summary>
    /// 初始化
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await GetList();
    }

    /// <summary>
    /// 根据租赁信息反显查询
    /// </summary>
    private async Task GetList()
    {
        // Cleared first so a failed or empty response leaves an empty list.
        _list = new List<PayReminderPagingResponse>();
        // One page sized int.MaxValue fetches every matching reminder at once, in ascending order.
        string url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Lease/GetPayReminder?PageIndex=1&PageSize={int.MaxValue}&Desc={false}";
        if (!string.IsNullOrWhiteSpace(_like)) url += $"&Like={Uri.EscapeDataString(_like)}";
        var leaseResult = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<PagingResult<PayReminderPagingResponse>>();
        // The list is replaced only when the result is non-null, has a nonzero count and carries
        // data.
        if (leaseResult is not null && leaseResult.TotalCount != 0 && leaseResult.Data is not null)
        {
            _list = leaseResult.Data;
        }
    }

    /// <summary>
    /// 点击登记缴费按钮
    /// </summary>
    private void PossibleToPay(Guid leaseId, Guid LeasePayPlanId, string LeasePayPlanNo)
    {
        // If Navigation is null, nothing happens.
        Navigation?.MauiNavigateTo($"/lease/registraPay/{leaseId}/{LeasePayPlanId}/{LeasePayPlanNo}", false);
    }
    /// <summary>
    /// 点击登记凭证弹开
    /// </summary>
    private void ShowPwd(PayReminderPagingResponse payReminder)
    {
        _payReminder = payReminder;
        _dialog = true;
    }
}
