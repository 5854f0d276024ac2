using TortaBex.Application.Dto.WaterSales.WaterPrices.Responses;
using TortaBex.Application.Enums;
using TortaBex.Application.Enums.WaterPrice;

namespace TortaBex.Application.Dto.WaterSales.WaterPriceDevice.Responses;

/// <summary>
/// 定价策略绑定设备详情
/// </summary>
public class WaterPriceDeviceDetailResponse
{
    /// <summary>
    /// 物业ID
    /// </summary>
    public Guid TenantId { get; set; }

    /// <summary>
    /// 定价策略ID
    /// </summary>
    public Guid WaterPriceId { get; set; }

    /// <summary>
    /// 设备Id
    /// </summary>
    public Guid DeviceId { get; set; }

    /// <summary>
    ///无人饮水机设备（售货机）编码
    /// </summary>
    public string DeviceNo { get; set; }

    /// <summary>
    /// 设备名称
    /// </summary>
    public string DeviceName { get; set; }

    /// <summary>
    /// 默认归属于物业管理区域 （多楼栋管理）
    /// </summary>
    public Guid DeviceAreaId { get; set; }
    /// <summary>
    /// 设备地址
    /// </summary>
    public string DeviceAddress { get; set; }

    /// <summary>
    /// IC卡付款 true（支持）
    /// </summary>
    public bool ICCardPayment { get; set; }
    /// <summary>
    /// 扫码付款 true（支持）
    /// </summary>
    public bool ScanCodePayment { get; set; }

    /// <summary>
    /// 小程序购物车选择类型
    /// </summary>
    public string AppletsCupSize { get; set; }

    /// <summary>
    /// 定价策略信息
    /// </summary>
    public WaterPriceDetailResponse WaterPrice { get; set; } = new WaterPriceDetailResponse();
}
