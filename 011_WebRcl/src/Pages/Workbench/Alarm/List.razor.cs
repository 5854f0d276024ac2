/*
 * Shows the alarm records for the device number in the route. On initialization it posts that
 * number as a keyword to the agent alarm-list endpoint with a bearer token and keeps the returned
 * records. Choosing a record stores it and opens the detail dialog, and on Android its video can
 * then be played through the injected player service.
 */
using Web.Rcl.Base;
using Web.Rcl.Pages.Workbench.Alarm.Reponse;
using Microsoft.AspNetCore.Components;
using Web.Rcl.Service;
using OneOf.Types;
using TortaBex.Application.Dto;
using System.Net.Http;
using Flurl.Http;
using Masa.Blazor;

namespace Web.Rcl.Pages.Workbench.Alarm;

[Route("/Alarm/{DeviceNo}")]
public partial class List : BusinessAgentComponentBase
{
    [Parameter]
    public string DeviceNo { get; set; }

    [Inject]
    public IVideoPlayerService _videoPlayerService { get; set; }

    private List<BusinessAlarmInfoResponse> _list = new ();

    private List<BusinessAlarmInfoResponse> _listByTab = new();

    private StringNumber tabs;

    private BusinessAlarmInfoResponse _alarmInfo { get; set; }

    private bool _detailDialog = false;

    /// <inheritdoc />
    protected override async Task OnInitializedAsync()
    {
        await GetList();
    }

    private void PlayOnAndroid()
    {
        if (OperatingSystem.IsAndroid())
        {
            if (!string.IsNullOrEmpty(_alarmInfo.MovieUrl))
            {
                // A URL not starting with "http" is treated as a relative path and gets the CDN
                // base prefixed, so "a/b.mp4" becomes the base followed by "a/b.mp4".
                var url = _alarmInfo.MovieUrl.StartsWith("http") ? _alarmInfo.MovieUrl : "https://img-cdn.example/" + _alarmInfo.MovieUrl;
                _videoPlayerService.Play(url);
            }
        }
    }

    /// <summary>
    /// 获取列表
    /// </summary>
    /// <returns></returns>
    private async Task GetList()
    {
        string path = AppSettings.BaseApiUrl + "/api/v1/Agent/Devices/GetBusinessAlarmList";
        var response = await path.WithOAuthBearerToken(await GetTokenAsync()).PostJsonAsync(new
        {
            Keyword = DeviceNo,
            Page = 1,
            Rows = int.MaxValue,
        }).ReceiveJson<PagingResult<BusinessAlarmInfoResponse>>();
        // When the response is empty or has no data, the existing list is kept unchanged.
        if (response.TotalCount == 0 || response.Data == null)
        {
            return;
        }
        _list = response.Data;
    }

    private void AlaramDetailDialog(BusinessAlarmInfoResponse business)
    {
        // PlayOnAndroid reads this record, so it must be set before playback.
        _alarmInfo = business;
        _detailDialog = true;
    }
}
