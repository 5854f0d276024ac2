namespace TortaBex.Application.Dto.Devices.Response;

/// <summary>
/// One building within an area, with its floor and house number kept as text.
/// </summary>
public class AreasBuildingResponse
{
    /// <summary>
    /// Id
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 企业Id
    /// </summary>
    public Guid TenantId { get; set; }

    /// <summary>
    /// 片区Id
    /// </summary>
    public Guid AreasId { get; set; }

    /// <summary>
    /// 建筑物名字
    /// </summary>
    public string BuildingName { get; set; }

    /// <summary>
    /// 楼层
    /// </summary>
    public string Floor { get; set; }

    /// <summary>
    /// 门牌号
    /// </summary>
    public string HouseNumber { get; set; }
}
