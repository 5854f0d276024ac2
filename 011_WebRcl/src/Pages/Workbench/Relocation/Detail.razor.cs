/*
 * Loads one device relocation record by Id when the page initializes and lets an agent audit it.
 * Show copies the record's stored audit remark into the editable field and opens the dialog.
 * Commit asks for confirmation, posts the chosen status and remark, and reads the response body as
 * text. Both requests fetch a bearer token at the moment of the call.
 */
using System.Linq.Expressions;
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Enums.AfterSales;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Web.Rcl.Base;
using Web.Rcl.Extension;

namespace Web.Rcl.Pages.Workbench.Relocation;

public partial class Detail : BusinessAgentComponentBase
{
    private bool _dialog;

    [Parameter] public Guid Id { get; set; }

    protected override async Task OnInitializedAsync()
    {
        await GetDetail();
    }

    private async Task GetDetail()
    {
        var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/DeviceRelocation/Get?id={Id}";
        // Replaces the empty placeholder object once the response arrives.
        _datail = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<DeviceRelocationDetailsResponse>();
    }

    private string _auditRemark = string.Empty;
    /// <summary>
    /// Processed is preselected, so saving without a choice approves.
    /// </summary>
    private DeviceRelocationStatusTypes _auditStatus = DeviceRelocationStatusTypes.Processed;
    /// <summary>
    /// The two statuses offered for selection in the audit dialog.
    /// </summary>
    private List<DeviceRelocationStatusTypes> _statusTypes = new List<DeviceRelocationStatusTypes>()
    {
        DeviceRelocationStatusTypes.Processed,
        DeviceRelocationStatusTypes.Reject
    };
    /// <summary>
    /// Starts as an empty object, so the markup can read its properties before GetDetail completes.
    /// </summary>
    private DeviceRelocationDetailsResponse _datail = new DeviceRelocationDetailsResponse();

    private void Show()
    {
        // Reopening the dialog resets the remark to the stored value, discarding any unsaved
        // edits.
        _auditRemark = _datail.AuditRemark;
        _dialog = true;
    }

    private async Task Commit()
    {
        // The status's description supplies the verb used in the confirmation and result messages.
        var title = _auditStatus.GetDescription().Description;

        if (await PopupService.ConfirmAsync("单据审核", $"是否{title}此移装申请？"))
        {
            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/DeviceRelocation/Audit";

            // The back end takes Status as a bool: true only for Processed, so any other choice is
            // sent as a rejection.
            var cmd = new { Id, Status = _auditStatus == DeviceRelocationStatusTypes.Processed, AuditRemark = _auditRemark };
            var data = await url.WithOAuthBearerToken(await GetTokenAsync()).PostJsonAsync(cmd).ReceiveString();

            // An empty or whitespace body counts as success; any other text is shown as the
            // failure reason.
            if (string.IsNullOrWhiteSpace(data))
            {
                await PopupService.EnqueueSnackbarAsync($"您已成功{title}此移装申请！",
                    AlertTypes.Error);

                Navigation?.MauiNavigateTo("/Relocations");
                return;
            }

            await PopupService.EnqueueSnackbarAsync($"移装申请{title}失败，{data}！",
                AlertTypes.Error);
        }
    }
}
