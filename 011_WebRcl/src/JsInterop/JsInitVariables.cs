/*
 * Holds the browser's time-zone offset, which JavaScript sets through a JSInvokable static method.
 */
using Microsoft.JSInterop;

namespace Web.Rcl.JsInterop
{
    public static class JsInitVariables
    {
        public static TimeSpan TimezoneOffset { get; private set; }

        /// <summary>
        /// 初始化系统时区偏移量
        /// 前端纯js亦可使用
        /// window.setting.SetTimezoneOffset(new Date().getTimezoneOffset());
        /// </summary>
        [JSInvokable]
        public static void SetTimezoneOffset(long offset)
        {
            // getTimezoneOffset gives UTC minus local time in minutes, so UTC+8 sends -480, which
            // is stored as +8 hours.
            TimezoneOffset = TimeSpan.FromMinutes(-offset);
        }
    }
}
