/*
 * Mirrors a phone-token verification reply as a header map plus a body, whose nested GateVerify
 * object carries the verify id and the result grade.
 */
using System.Collections.Generic;

namespace TortaBex.Application.Dto.Phone
{
    public class VerifyPhoneWithTokenResponse
    {
        /// <summary>
        /// Header names mapped to values; null until assigned.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        public VerifyPhoneWithTokenResponseBody Body { get; set; }
    }

    public class VerifyPhoneWithTokenResponseBody
    {
        public string Code { get; set; }

        public VerifyPhoneWithTokenResponseBodyGateVerify GateVerify { get; set; }

        public string Message { get; set; }

        public string RequestId { get; set; }
        /// <summary>
        /// Declared inside the body class, so other code must name it through
        /// VerifyPhoneWithTokenResponseBody.
        /// </summary>
        public class VerifyPhoneWithTokenResponseBodyGateVerify
        {
            public string VerifyId { get; set; }

            /// <summary>
            /// 核验结果等级
            /// </summary>
            public string VerifyResult { get; set; }
        }
    }
}
