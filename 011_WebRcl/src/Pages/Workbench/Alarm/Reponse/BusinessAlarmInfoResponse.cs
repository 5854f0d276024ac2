namespace Web.Rcl.Pages.Workbench.Alarm.Reponse
{
    using TortaBex.Application.Enums.AfterSales;

    /// <summary>
    /// 业务报警信息响应类。
    /// </summary>
    public class BusinessAlarmInfoResponse
    {
        /// <summary>
        /// 获取或设置报警唯一标识符。
        /// </summary>
        public Guid AlarmId { get; set; }

        /// <summary>
        /// 获取或设置报警名称。
        /// </summary>
        public string? AlarmName { get; set; }

        /// <summary>
        /// 获取或设置报警级别枚举值。
        /// </summary>
        public AlarmLevels AlarmLevel { get; set; }

        /// <summary>
        /// 获取或设置报警级别名称。
        /// </summary>
        public string? AlarmLevelName { get; set; }

        /// <summary>
        /// 获取或设置报警创建时间。
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 获取或设置报警处理状态名称。
        /// </summary>
        public string? ProcessingStatusName { get; set; }

        /// <summary>
        /// 获取或设置报警的解决方案描述。
        /// </summary>
        public string? Solution { get; set; }

        /// <summary>
        /// 获取或设置报警相关视频的URL地址。
        /// </summary>
        public string? MovieUrl { get; set; }

        /// <summary>
        /// 获取或设置响应者标识符。
        /// </summary>
        public string? Responder { get; set; }

        /// <summary>
        /// 获取或设置响应者姓名。
        /// </summary>
        public string? ResponderName { get; set; }

        /// <summary>
        /// 获取或设置报警响应时间。
        /// </summary>
        public DateTime ResponseTime { get; set; }
    }
}
