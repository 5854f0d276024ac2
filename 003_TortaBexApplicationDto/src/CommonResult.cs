namespace TortaBex.Application.Dto;

/// <summary>
/// Uniform result wrapper; Result tells success, Text and Code describe the outcome, Content
/// carries the payload.
/// </summary>
public class CommonResult<T>
{
    /// <summary>
    /// 成功或失败
    /// </summary>
    public bool Result { get; set; }

    /// <summary>
    /// 执行结果文字
    /// </summary>
    public string Text { get; set; }

    /// <summary>
    /// Result code as a string, alongside the boolean Result.
    /// </summary>
    public string Code { get; set; }

    /// <summary>
    /// 执行结果对象
    /// </summary>
    public T Content { get; set; }
}
