using TortaBex.Application.Dto.WaterSales.WaterPriceDevice.Requests;
using TortaBex.Application.Enums;
using TortaBex.Application.Enums.WaterPrice;

namespace TortaBex.Application.Dto.WaterSales.WaterPrices.Requests;

/// <summary>
/// Update request for a pricing strategy; TenantId and Name are not part of it, so these requests
/// do not carry them.
/// </summary>
public class UpdateWaterPriceRequest
{
    /// <summary>
    /// Id
    /// </summary>
    public Guid Id { get; set; }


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
    /// 有效开始时间 UTC时间
    /// </summary>
    public DateTime StartTime { get; set; }

    /// <summary>
    /// 有效结束时间 UTC时间
    /// </summary>
    public DateTime EndTime { get; set; }

    /// <summary>
    /// 策略状态 启用（1）、停用（2）
    /// </summary>
    public StatusTypes Status { get; set; }

    /// <summary>
    /// 绑定的设备 可以不添加
    /// </summary>
    public List<UpdateWaterPriceDeviceRequest> WaterPriceDevices { get; set; }
        = new List<UpdateWaterPriceDeviceRequest>();
}
