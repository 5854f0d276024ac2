/*
 * A three-step page that assigns a mechanic to a repair sheet or a device relocation. On load it
 * fetches every mechanic and, when a name arrives in the route, selects that mechanic and moves it
 * to the top of the list. Step one requires a chosen mechanic; step two checks the appointment
 * date range, then posts the dispatch to one of two endpoints depending on Id; step three
 * navigates away. _step, _mechanic, _radioGroup and _creationTime carry the state between steps,
 * and GoBackWithStep walks the steps in reverse.
 */
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Agants.Agent.Responses;
using BlazorComponent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
using Web.Rcl.Base;
using Flurl.Http;
using Web.Rcl.Components.Default;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Web.Rcl.Extension;
using Web.Rcl.Service;

namespace Web.Rcl.Pages.Home.Todo
{
    [Route("/RepairDispatch/{Id:guid}")]
    [Route("/RepairDispatch/{Id:guid}/{MechanicName}")]
    [Route("/RepairDispatch/{Id:guid}/{MechanicName}/{RelocationId:guid}")]
    public partial class RepairDispatch: BusinessAgentComponentBase
    {
        /// <summary>
        /// A non-empty Id selects the repair-sheet path; Guid.Empty selects the relocation path,
        /// which uses RelocationId instead.
        /// </summary>
        [Parameter]
        public Guid Id { get; set; }

        /// <summary>
        /// Optional; compared by exact equality with each mechanic's MechanicName to preselect one.
        /// </summary>
        [Parameter]
        public string? MechanicName { get; set; }

        /// <summary>
        /// Posted as the Id of the relocation dispatch; stays Guid.Empty when the route has no
        /// third segment.
        /// </summary>
        [Parameter]
        public Guid RelocationId { get; set; }

        [Inject]public IPhoneService PhoneService { get; set; } = null!;

        /// <summary>
        /// When not blank, sent escaped as the Like filter of the mechanic query.
        /// </summary>
        private string _like = string.Empty;

        private List<MechanicPagingResponse> _mechanics = new List<MechanicPagingResponse>();
        /// <summary>
        /// The current selection; an Id of Guid.Empty means no mechanic is chosen, which StepToTwo
        /// rejects.
        /// </summary>
        private MechanicPagingResponse _mechanic = new MechanicPagingResponse();

        /// <summary>
        /// True only after a route name matched; cleared by a reload or a manual choice.
        /// </summary>
        bool isAutoSelected = false;

        private int _step = 1;

        private string _errMsg = string.Empty;

        /// <summary>
        /// Index into _mechanics of the checked radio button, or -1 for none.
        /// </summary>
        private int _radioGroup = -1;

        private string _title = string.Empty;

        protected override async Task OnInitializedAsync()
        {
            // The chosen title is inserted into every error message on this page.
            _title = Id != Guid.Empty ? "维修" : "移装";

            // Must run before preselection, because GetList clears any selection.
            await GetList();

            if (!string.IsNullOrWhiteSpace(MechanicName) && _mechanics.Any())
            {
                // A miss falls back to an empty response, so the Id check below decides whether
                // anything was found.
                _mechanic = _mechanics.FirstOrDefault(x => x.MechanicName == MechanicName) ?? new MechanicPagingResponse();
                if (_mechanic != null && _mechanic.Id != Guid.Empty)
                {
                    _radioGroup = _mechanics.IndexOf(_mechanic);
                    isAutoSelected = true;
                    // Moves the match to the front so its radio index is 0; a match at index 3 is
                    // removed and reinserted at index 0.
                    _mechanics.Remove(_mechanic);
                    _radioGroup = 0;
                    _mechanics.Insert(_radioGroup, _mechanic);
                }
            }

            await base.OnInitializedAsync();
        }

        async Task GetList()
        {
            // A page size of int.MaxValue fetches all mechanics in a single page.
            var url =
                $"{AppSettings.BaseApiUrl}/api/v1/Agent/Mechanic/Paging?PageIndex=1&PageSize={int.MaxValue}";

            url += !string.IsNullOrWhiteSpace(_like) ? $"&Like={Uri.EscapeDataString(_like)}" : "";

            var result = await (url.WithOAuthBearerToken(await GetTokenAsync())).GetJsonAsync<PagingResult<MechanicPagingResponse>>();

            if (result is not null)
            {
                // A null Data becomes an empty list, and the selection is reset because old
                // indices no longer fit the new list.
                _mechanics = result.Data ?? new List<MechanicPagingResponse>();
                _radioGroup = -1;
                _mechanic = new MechanicPagingResponse();
                isAutoSelected = false;
            }
        }

        private void RadioChanged(int num)
        {
            isAutoSelected = false;
            _radioGroup = num;
            // num must be a valid index into the current _mechanics list.
            _mechanic = _mechanics[num];
        }



        private async Task NextStepAsync()
        {
            switch(_step)
            {
                case 1:
                    await StepToTwo();
                    break;
                case 2:
                    await StepToThree();
                    break;
                case 3:
                    // Leaving from step 3 ends the flow at the agents page.
                    Navigation.MauiNavigateTo("/AgentsOne");
                    break;
                default:break;
            }
        }

        async Task StepToTwo()
        {
            if (_mechanic.Id == Guid.Empty)
            {
                await PopupService.EnqueueSnackbarAsync("请先选择上门" + _title + "技工！", AlertTypes.Error);
                return;
            }
            _step = 2;
        }

        async Task StepToThree()
        {
            // Exactly two dates are required: the first is the start and the last is the end.
            if (_creationTime is null || _creationTime.Count != 2)
            {
                await PopupService.EnqueueSnackbarAsync("请选择上门"+ _title + "日期！", AlertTypes.Error);
                return;
            }
            // Today is UTC plus the whole hours of the local offset; at 23:00 UTC with an offset
            // of +8 that is already the next day.
            if (_creationTime!.First().CompareTo(DateOnly.FromDateTime(DateTime.UtcNow.AddHours(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).Hours))) < 0)
            {
                await PopupService.EnqueueSnackbarAsync("您选择的上门" + _title + "开始日期比今天早，请重新选择！", AlertTypes.Error);
                return;
            }
            if (_creationTime!.Last().CompareTo(DateOnly.FromDateTime(DateTime.UtcNow.AddHours(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).Hours))) < 0)
            {
                await PopupService.EnqueueSnackbarAsync("您选择的上门" + _title + "结束日期比今天早，请重新选择！", AlertTypes.Error);
                return;
            }
            string result;
            // Both endpoints get the same payload shape, with the dates sent as midnight DateTime
            // values.
            if (Id != Guid.Empty)
            {
                result = await ($"{AppSettings.BaseApiUrl}/api/v1/Agent/RepairSheet/UpdateByDispatch").WithOAuthBearerToken(await GetTokenAsync()).PostJsonAsync(new{ Id, AppointDateStart = _creationTime!.First().ToDateTime(TimeOnly.MinValue), AppointDateEnd = _creationTime!.Last().ToDateTime(TimeOnly.MinValue), MechanicFullName = _mechanic.MechanicName, MechanicMobile = _mechanic.MechanicMobile, MechanicNo = _mechanic.MechanicNo }).ReceiveString();
                // The response body is stored as text; step 3 follows once either post returns.
                _errMsg = result;
            }
            else
            {
                result = await ($"{AppSettings.BaseApiUrl}/api/v1/Agent/DeviceRelocation/UpdateByDispatch").WithOAuthBearerToken(await GetTokenAsync()).PostJsonAsync(new { Id = RelocationId, AppointDateStart = _creationTime!.First().ToDateTime(TimeOnly.MinValue), AppointDateEnd = _creationTime!.Last().ToDateTime(TimeOnly.MinValue), MechanicFullName = _mechanic.MechanicName, MechanicMobile = _mechanic.MechanicMobile, MechanicNo = _mechanic.MechanicNo }).ReceiveString();
                _errMsg = result;
            }
            _step = 3;
        }

        /// <summary>
        /// Steps back one stage, and leaves the page from step 1.
        /// </summary>
        void GoBackWithStep()
        {
            if (_step > 1)
            {
                _step--;
            }
            else
            {
                Navigation.MauiNavigateBack();
            }
        }

        /// <summary>
        /// Defaults to the range from tomorrow to eight days from today.
        /// </summary>
        List<DateOnly>? _creationTime =
        [
            DateOnly.FromDateTime(DateTime.UtcNow.AddHours(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).Hours)).AddDays(1),
            DateOnly.FromDateTime(DateTime.UtcNow.AddHours(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).Hours)).AddDays(8)
        ];
    }
}
