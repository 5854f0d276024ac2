using System.ComponentModel;

namespace TortaBex.Application.Enums.Agent
{
    /// <summary>
    /// 营业执照类型
    /// </summary>
    public enum BusinessLicenseTypes
    {
        /// <summary>
        /// 营业执照
        /// </summary>
        [Description("营业执照")]
        BusinessLicense = 1,
        /// <summary>
        /// 身份证正面
        /// </summary>
        [Description("身份证正面")]
        IDCardFront = 2,
        /// <summary>
        /// 身份证反面
        /// </summary>
        [Description("身份证反面")]
        IDCardBack = 3,
        /// <summary>
        /// 合同协议
        /// </summary>
        [Description("合同协议")]
        Protocol = 4
    }
}
