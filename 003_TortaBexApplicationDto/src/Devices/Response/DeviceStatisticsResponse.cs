using System;

namespace TortaBex.Application.Dto.Devices.Response;

/// <summary>
/// Water usage for one date. The inflow, pure and temperature outputs are doubles, but the daily
/// and total usage are ints, so they hold whole numbers only.
/// </summary>
public class DeviceStatisticsResponse
{
    /// <summary>
    /// 时间
    /// </summary>
    public DateTime Date { get; set; }
    
    /// <summary>
    /// 进水量
    /// </summary>
    public double InWater { get; set; }
    
    /// <summary>
    /// 出水量
    /// </summary>
    public double PureWater { get; set; }
    
    /// <summary>
    /// 每日用水量
    /// </summary>
    public int DailyWater { get; set; }
    
    /// <summary>
    /// 总用水量
    /// </summary>
    public int TotalWater { get; set; }
    
    /// <summary>
    /// 低温出水量
    /// </summary>
    public double Hot { get; set; }
    
    /// <summary>
    /// 高温出水量
    /// </summary>
    public double Cold { get; set; }
    
    /// <summary>
    /// 高温快出水量
    /// </summary>
    public double FastHot { get; set; }
}
