/*
 * Drives a timed activation countdown for DeviceNo: a one-second timer lowers a counter, logs each
 * step and re-renders, then stops and navigates to that device's installation photo page.
 */
using Microsoft.AspNetCore.Components;
using Web.Rcl.Base;
using Web.Rcl.Extension;
using Timer = System.Timers.Timer;

namespace MauiAppAgent.Pages.Device
{
    public partial class LinkDevice : BusinessAgentComponentBase
    {
        [Parameter]
        public string DeviceNo { get; set; }

        private Timer Timer { get; set; }

        private int _time = 3000;

        private List<string> _log = new();

        protected override void OnInitialized()
        {
            // The null check keeps a repeat initialization from starting a second timer.
            if (Timer == null)
            {
                Timer = new Timer()
                {
                    Interval = 1000
                };

                Timer.Elapsed += TimerElapsed;

                Timer.Start();
            }
        }

        private async void TimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Elapsed fires on a thread-pool thread, so state changes and rendering are marshalled
            // onto the component's dispatcher.
            await InvokeAsync(() =>
            {
                // Starting at 3000 and subtracting 500 per tick gives six log entries (2500 down
                // to 0), and the seventh tick, about seven seconds in, navigates.
                if (_time == 0)
                {
                    Timer.Stop();
                    Navigation.MauiNavigateTo($"/InstallationPhoto/{DeviceNo}");
                }
                else
                {
                    _time = _time - 500;
                    _log.Add($"设备激活中{_time}...");
                }

                StateHasChanged();
            });
        }
    }
}
