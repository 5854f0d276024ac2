using System.Net;

namespace TortaBex.Application.Dto;

/// <summary>
/// 错误返回
/// </summary>
public class ErrorResponse
{
    /// <summary>
    /// 状态码
    /// </summary>
    public HttpStatusCode StatusCodeResult { get; set; }

    /// <summary>
    /// 错误信息
    /// </summary>
    public string Message { get; set; }
}
