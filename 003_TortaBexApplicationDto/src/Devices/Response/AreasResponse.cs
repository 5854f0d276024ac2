namespace TortaBex.Application.Dto.Devices.Response
{
    /// <summary>
    /// 区域
    /// </summary>
    public class AreasResponse
    {
    }
}
