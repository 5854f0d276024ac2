/*
 * Shows the service agreement downloaded from the API at initialization and holds a hidden switch:
 * six quick taps on TestMode add or remove a "TestMode" entry in local storage and announce the
 * change in a snackbar. The three click fields carry state between taps and are reset together.
 */
using Flurl.Http;
using Masa.Blazor;
using BlazorComponent;
using Web.Rcl.Service;

namespace Web.Rcl.Pages.Mine.About
{
    [Microsoft.AspNetCore.Components.Route("/UserAgreement")]
    public partial class UserAgreement : Base.BusinessAgentComponentBase
    {
        [Microsoft.AspNetCore.Components.Inject]
        IPopupService _popupService { get; set; }

        [Microsoft.AspNetCore.Components.Inject]
        private ILocalStorgeService _localStorgeService { get; set; }

        private DateTime _testModeClickTime = DateTime.MinValue;
        /// <summary>
        /// Start of the current tap window; the first tap sets it and later taps leave it
        /// unchanged, so each tap is timed against that first one.
        /// </summary>
        private DateTime _testModeClickTimeLast = DateTime.MinValue;
        int _testModeClickCount = 0;
        protected override async Task OnInitializedAsync()
        {
            await GetStatementAsync();
            await base.OnInitializedAsync();
        }

        private async Task GetStatementAsync()
        {
            var apiUrl = AppSettings.BaseApiUrl + "/api/Agent/Configuration/ServiceAgreement";
            var response = await apiUrl.GetStringAsync();
            _content = response;
        }

        /// <summary>
        /// 切换测试环境与生产环境
        /// </summary>
        private async Task TestMode()
        {
            if (_testModeClickTimeLast == DateTime.MinValue)
                _testModeClickTimeLast = DateTime.Now;

            _testModeClickTime = DateTime.Now;


            // Taps at 0, 200, 400, 600, 800 and 950 ms all fall within 1000 ms of the first, so
            // the count reaches 6.
            if ((_testModeClickTime - _testModeClickTimeLast).TotalMilliseconds <= 1000)
            {
                _testModeClickCount++;
                // Only the sixth tap switches; a seventh tap in the same window changes nothing.
                if (_testModeClickCount == 6)
                {
                    //切换到生产环境
                    if (!string.IsNullOrEmpty(await _localStorgeService.GetData("TestMode")))
                    {
                        await _localStorgeService.RemoveData("TestMode");
                        await _popupService.EnqueueSnackbarAsync("已经切换到生产环境，重启应用后生效", AlertTypes.Success);
                    }
                    else
                    {
                        await _localStorgeService.SetData("TestMode", "1");
                        await _popupService.EnqueueSnackbarAsync("已经切换到测试环境，重启应用后生效", AlertTypes.Info);
                    }
                }
            }
            else {
                // A tap more than a second after the window start is not counted; it only clears
                // the state, so the next tap opens a new window.
                _testModeClickTime = DateTime.MinValue;
                _testModeClickTimeLast = DateTime.MinValue;
                _testModeClickCount = 0;
            }
        }
    }
}
