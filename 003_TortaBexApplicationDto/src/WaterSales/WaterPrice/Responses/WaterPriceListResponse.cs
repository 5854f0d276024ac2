using TortaBex.Application.Enums;
using TortaBex.Application.Enums.WaterPrice;

namespace TortaBex.Application.Dto.WaterSales.WaterPrice.Responses;

/// <summary>
/// 定价策略列表
/// </summary>
public class WaterPriceListResponse
{
    /// <summary>
    /// 雪花Id
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 物业ID
    /// </summary>
    public Guid? TenantId { get; set; }

    /// <summary>
    /// 策略名称
    /// </summary>
    public string Name { get; set; }

    #region 售货机
    /// <summary>
    /// 热水价格
    /// </summary>
    public decimal? HotWaterPrice { get; set; }

    /// <summary>
    /// 温水价格
    /// </summary>
    public decimal? WarmWaterPrice { get; set; }

    /// <summary>
    /// 凉水价格
    /// </summary>
    public decimal? IceWaterPrice { get; set; }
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
    /// 绑定的设备数 可以不添加
    /// </summary>
    public int BindDeviceNum { get; set; }


    #region 代理商
    /// <summary>
    /// 设置此策略的代理商
    /// </summary>
    public string AgentName { get; set; }

    /// <summary>
    /// 代理商的联系电话
    /// </summary>
    public string AgentMobile { get; set; }
    #endregion

    #region 物业
    /// <summary>
    /// 物业名称
    /// </summary>
    public string TenantName { get; set; }
    /// <summary>
    /// 物业联系电话
    /// </summary>
    public string TenantPhone { get; set; }
    #endregion

    /// <summary>
    /// 创建时间
    /// </summary>
    public DateTime CreationTime { get; set; }
}
