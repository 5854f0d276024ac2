using TortaBex.Application.Dto.WaterSales.WaterPriceDevice.Responses;
using TortaBex.Application.Enums;
using TortaBex.Application.Enums.WaterPrice;

namespace TortaBex.Application.Dto.WaterSales.WaterPrices.Responses;

/// <summary>
/// 定价策略详情
/// </summary>
public class WaterPriceDetailResponse
{
    /// <summary>
    /// 物业ID
    /// </summary>
    public Guid TenantId { get; set; }

    /// <summary>
    /// 策略名称
    /// </summary>
    public string Name { get; set; }

    #region 售货机
    /// <summary>
    /// 热水价格
    /// </summary>
    public decimal HotWaterPrice { get; set; }

    /// <summary>
    /// 温水价格
    /// </summary>
    public decimal WarmWaterPrice { get; set; }

    /// <summary>
    /// 凉水价格
    /// </summary>
    public decimal IceWaterPrice { get; set; }
    #endregion

    #region 贩卖机
    /// <summary>
    /// 计价单位 默认人民币
    /// </summary>
    public UnitTypes Unit { get; set; }
    #endregion

    /// <summary>
    /// 有效开始时间
    /// </summary>
    public DateTime StartTime { get; set; }

    /// <summary>
    /// 有效结束时间
    /// </summary>
    public DateTime EndTime { get; set; }

    /// <summary>
    /// 策略状态 启用（1）、停用（2）
    /// </summary>
    public StatusTypes Status { get; set; }

    /// <summary>
    /// 绑定设备数 
    /// </summary>
    public int BindDeviceNum { get; set; }

    /// <summary>
    /// 定价策略绑定的设备 
    /// </summary>
    public virtual List<WaterPriceDeviceListResponse> WaterPriceDevices { get; set; }
}
