using System.Runtime.Serialization;

namespace TortaBex.Application.Dto.Devices.Response;

/// <summary>
/// 获取加密指令平台响应结果
/// </summary>
[DataContract]
public class GetEncryptCmdResult
{
    /// <summary>
    /// 加密指令
    /// </summary>
    [DataMember]
    public string EncryptCmd { get; set; }

    /// <summary>
    /// 成功的响应内容
    /// </summary>
    [DataMember]
    public string SucceedResponse { get; set; }
}
