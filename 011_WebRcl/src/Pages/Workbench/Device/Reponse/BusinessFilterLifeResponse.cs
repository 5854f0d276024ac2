using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Devices;
using System;

namespace Web.Rcl.Pages.Workbench.Device.Reponse
{
    /// <summary>
    /// Per-device status plus five filter stages: PCB, RO, CTO, Four and Five. Each stage is spread
    /// across seven parallel properties: percent life, filter code, image URL, activation state,
    /// warranty end date, expired days and show name. A stage that is added or renamed needs all
    /// seven changed together, or that stage is left with default values in the properties that
    /// were missed. DateTime and int are value types, so a warranty end date absent from the data
    /// reads as DateTime.MinValue, and an absent expiry count reads as 0, which looks the same as a
    /// real zero. Rssi is carried as a string, so any numeric comparison of signal strength has to
    /// parse it first.
    /// </summary>
    public class BusinessFilterLifeResponse
    {
        /// <summary>
        /// 在线状态
        /// </summary>
        public OnLineStates OnLineState { get; set; }

        /// <summary>
        /// 设备的运行状态
        /// </summary>
        public int RunState { get; set; }

        /// <summary>
        /// 信号强度
        /// </summary>
        public string Rssi { get; set; }

        /// <summary>
        /// 锁定的状态
        /// </summary>
        public bool Lock { get; set; }


        /// <summary>
        /// 是否在使用UV
        /// </summary>
        public int UseUv { get; set; }


        /// <summary>
        /// PCB的百分比
        /// </summary>
        public double PCBPercenLife { get; set; }

        /// <summary>
        /// RO增压泵
        /// </summary>
        public double ROPercenLife { get; set; }

        /// <summary>
        /// RO超滤
        /// </summary>
        public double CTOPercenLife { get; set; }

        /// <summary>
        /// 第四级
        /// </summary>
        public double FourPercenLife { get; set; }

        /// <summary>
        /// 第五级
        /// </summary>
        public double FivePercenLife { get; set; }

        /// <summary>
        /// PCB滤芯编号
        /// </summary>
        public string PcbFilterCode { get; set; }

        /// <summary>
        /// 反渗透增压泵
        /// </summary>
        public string RoFilterCode { get; set; }

        /// <summary>
        /// CTO超滤联合RO反渗透
        /// </summary>
        public string CtoFilterCode { get; set; }

        /// <summary>
        /// 第四级
        /// </summary>
        public string FourFilterCode { get; set; }

        /// <summary>
        /// 第五级
        /// </summary>
        public string FiveFilterCode { get; set; }

        /// <summary>
        /// PCB图片的URL地址
        /// </summary>
        public string PcbImageUrl { get; set; }

        /// <summary>
        /// 反渗透增压泵
        /// </summary>
        public string RoImageUrl { get; set; }

        /// <summary>
        /// CTO超滤联合RO反渗透
        /// </summary>
        public string CtoImageUrl { get; set; }

        /// <summary>
        /// 第四级
        /// </summary>
        public string FourImageUrl { get; set; }

        /// <summary>
        /// 第五级
        /// </summary>
        public string FiveImageUrl { get; set; }

        /// <summary>
        /// PCB滤芯激活的状态
        /// </summary>
        public FilterActivationStates PCBActivationState { get; set; }

        /// <summary>
        /// RO超滤
        /// </summary>
        public FilterActivationStates ROActivationState { get; set; }

        /// <summary>
        /// CTO超滤
        /// </summary>
        public FilterActivationStates CTOActivationState { get; set; }

        /// <summary>
        /// 第四级
        /// </summary>
        public FilterActivationStates FourActivationState { get; set; }

        /// <summary>
        /// 第五级
        /// </summary>
        public FilterActivationStates FiveActivationState { get; set; }

        /// <summary>
        /// PCB滤芯过期日期
        /// </summary>
        public DateTime PCBWarrantyEndDate { get; set; }

        /// <summary>
        /// RO超滤
        /// </summary>
        public DateTime ROWarrantyEndDate { get; set; }

        /// <summary>
        /// CTO超滤
        /// </summary>
        public DateTime CTOWarrantyEndDate { get; set; }

        /// <summary>
        /// 第四级
        /// </summary>
        public DateTime FourWarrantyEndDate { get; set; }

        /// <summary>
        /// 第五级
        /// </summary>
        public DateTime FiveWarrantyEndDate { get; set; }


        /// <summary>
        /// PCB滤芯过期天数
        /// </summary>
        public int PCBExpiredDay { get; set; }

        /// <summary>
        /// RO滤芯过期天数
        /// </summary>
        public int ROExpiredDay { get; set; }

        /// <summary>
        /// CTO滤芯过期天数
        /// </summary>
        public int CTOExpiredDay { get; set; }

        /// <summary>
        /// 第四级滤芯过期天数
        /// </summary>
        public int FourExpiredDay { get; set; }

        /// <summary>
        /// 第五级滤芯过期天数
        /// </summary>
        public int FiveExpiredDay { get; set; }

        /// <summary>
        /// 物料号
        /// </summary>
        public string MaterialNo { get; set; }

        /// <summary>
        /// 产品的物料图片
        /// </summary>
        public string MaterialImage { get; set; }

        /// <summary>
        /// PCB滤芯展示的名称
        /// </summary>
        public string PCBShowName { get; set; }
        /// <summary>
        /// RO展示的名称
        /// </summary>
        public string ROShowName { get; set; }

        /// <summary>
        /// CTO展示的名称
        /// </summary>
        public string CTOShowName { get; set; }

        /// <summary>
        /// 第四个滤芯展示的名称
        /// </summary>
        public string FourShowName { get; set; }

        /// <summary>
        /// 第五个滤芯的展示名称
        /// </summary>
        public string FiveShowName { get; set; }
    }
}
