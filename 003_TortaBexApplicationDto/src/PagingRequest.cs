namespace TortaBex.Application.Dto;

/// <summary>
/// 分页请求
/// </summary>
public class PagingRequest<TPageIndex, TPageSize>
{
    public PagingRequest(TPageIndex pageIndex, TPageSize pageSize)
    {
        PageIndex = pageIndex;
        PageSize = pageSize;
    }

    /// <summary>
    /// 分页数
    /// </summary>
    public TPageIndex PageIndex { get; set; }

    /// <summary>
    /// 每页数
    /// </summary>
    public TPageSize PageSize { get; set; }
}
