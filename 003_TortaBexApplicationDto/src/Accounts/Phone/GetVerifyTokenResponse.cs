using System.Runtime.Serialization;

namespace TortaBex.Application.Dto.Accounts.Phone
{ 
	/// <summary>
	///	获取本机号码校验Token的结果（客户端）
	/// </summary>
    public class GetVerifyTokenResponse
	{
		/// <summary>
		/// 状态码，200表示成功，其它失败
		/// </summary>
		[DataMember]
		public int Code { get; set; }

		/// <summary>
		/// 客户端取号成功时返回，用于网关传递给服务器换取手机号码的令牌
		/// </summary>
		[DataMember]
		public string SpToken { get; set; }

		/// <summary>
		/// token是否可用，true为可使用，false为多次失败锁定，需要15分钟后重试
		/// </summary>
		[DataMember]
		public bool IsSuccess { get; set; }

		/// <summary>
		/// 运营商类型，1移动，3联通，5电信
		/// </summary>
		[DataMember]
		public string Vender { get; set; } 

		/// <summary>
		/// 请求ID
		/// </summary>
		[DataMember]
		public string RequestId { get; set; }
    }
}
