namespace TortaBex.Application.Dto;

/// <summary>
/// 请求基类
/// </summary>
public abstract class RequestBase
{
    /// <summary>
    /// 操作人
    /// </summary>
    public Guid OperatorId { get; set; }
    /// <summary>
    /// 操作时间
    /// </summary>
    public DateTime OperatorTime => DateTime.UtcNow;
}
/// <summary>
/// 请求参数-分页
/// </summary>
public abstract class RequestPagingBase : RequestBase
{
    /// <summary>
    /// 分页数
    /// </summary>
    public int PageIndex { get; set; } = 1;
    /// <summary>
    /// 每页数
    /// </summary>
    public int PageSize { get; set; } = int.MaxValue;
    /// <summary>
    /// 查询关键字
    /// </summary>
    private string _like;
    /// <summary>
    /// Never returns null: a null or unset keyword reads as an empty string, so callers can filter
    /// without a null check.
    /// </summary>
    public string Like { get { return _like ?? string.Empty; } set { _like = value; } }
    /// <summary>
    /// 排序名称
    /// </summary>
    public string SortingName { get; set; } = "CreationTime";
    /// <summary>
    /// 排序方式
    /// </summary>
    public bool Desc { get; set; } = true;
}
