/*
 * Area response extended with a building list, which stays null unless assigned.
 */
using System.Collections.Generic;

namespace TortaBex.Application.Dto.Devices.Response;

public class AreasDetailsResponse : AreasResponse
{
    /// <summary>
    /// 建筑物
    /// </summary>
    public List<AreasBuildingResponse> AreasBuildings { get; set; }
}
