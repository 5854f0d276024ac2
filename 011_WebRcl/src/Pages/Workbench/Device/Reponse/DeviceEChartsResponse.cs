using System;
using System.Collections.Generic;

namespace Web.Rcl.Pages.Workbench.Device.Reponse
{
    /// <summary>
    /// Chart series for inlet and outlet water quality. Each point is a CommonTableBaseResponse,
    /// with Date and Week kept as strings. No list is initialized here, so a series missing from
    /// the payload stays null rather than empty, and callers must check for null before iterating.
    /// </summary>
    public class DeviceEChartsResponse
    {
        /// <summary>
        /// 进水口TDS
        /// </summary>
        public List<CommonTableBaseResponse> TDSListInWater { get; set; }

        /// <summary>
        /// 出水口TDS
        /// </summary>
        public List<CommonTableBaseResponse> TDSListPureWater { get; set; }

        /// <summary>
        /// 脱盐率
        /// </summary>
        public List<CommonTableBaseResponse> RateOfDesalinationList { get; set; }

    }


    /// <summary>
    /// 电量图表的数据
    /// </summary>
    public class BusinessDevicePowerResponse
    {
        /// <summary>
        /// 破壁的热电量
        /// </summary>
        public List<CommonTableBaseResponse> FastHotPowerList { get; set; }

        /// <summary>
        /// 热
        /// </summary>
        public List<CommonTableBaseResponse> HotPowerList { get; set; }

        /// <summary>
        /// 冷
        /// </summary>
        public List<CommonTableBaseResponse> ColdPowerList { get; set; }

    }



    /// <summary>
    /// 常用返回类型
    /// </summary>
    public class CommonTableBaseResponse
    {
        /// <summary>
        /// 时间
        /// </summary>
        public string Date { get; set; }
        /// <summary>
        /// 项目类型
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 项目值
        /// </summary>
        public double Value { get; set; }
        /// <summary>
        /// 星期
        /// </summary>
        public string Week { get; set; }
    }
}
