/*
 * Pairs an address with its overview entries, each a name and count; the list starts null.
 */
using System.Collections.Generic;

namespace TortaBex.Application.Dto.Devices.Response;

public class DeviceOverviewByEstateResponse
{
    /// <summary>
    /// 地址
    /// </summary>
    public string Address { get; set; }

    /// <summary>
    /// 总览列表
    /// </summary>
    public List<DeviceOverviewResponse> OverviewList { get; set; }
}
