namespace TortaBex.Application.Dto;

/// <summary>
/// 分页结果
/// </summary>
public class PagingResult<T>
{
    /// <summary>
    /// 总条数
    /// </summary>
    public int TotalCount { get; set; }

    /// <summary>
    /// 当前页数据
    /// </summary>
    public List<T> Data { get; set; } = new List<T>();
}
