namespace TortaBex.Application.Dto;

/// <summary>
/// 返回基类
/// </summary>
public abstract class ResponseBase
{
    /// <summary>
    /// 创建时间
    /// </summary>
    public DateTime CreationTime { get; set; }
    /// <summary>
    /// 创建人
    /// </summary>
    public string CreationName { get; set; } = string.Empty;
    /// <summary>
    /// 修改时间
    /// </summary>
    public DateTime ModificationTime { get; set; }
    /// <summary>
    /// 修改人
    /// </summary>
    public string ModificationName { get; set; } = string.Empty;
}
