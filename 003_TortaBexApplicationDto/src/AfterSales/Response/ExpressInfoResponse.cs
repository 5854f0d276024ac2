namespace TortaBex.Application.Dto.AfterSales.Response
{
    /// <summary>
    /// Courier tracking reply. The property names are lowercase, so they match JSON keys exactly
    /// under case-sensitive deserialization. Renaming them to PascalCase breaks binding unless the
    /// serializer ignores case. result is initialized, so it is never null even when the reply has
    /// no result.
    /// </summary>
    public class ExpressInfoResponse
    {
        /// <summary>
        /// 物流状态。
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 物流状态描述。
        /// </summary>
        public string statusDesc { get; set; }

        /// <summary>
        /// 快递状态返回信息。
        /// </summary>
        public string msg { get; set; }

        /// <summary>
        /// 物流信息数据。
        /// </summary>
        public ExpressInfoResult result { get; set; } = new ExpressInfoResult();
    }

    /// <summary>
    /// One tracking node. Here status is the node text, a string, while ExpressInfoResponse.status
    /// is an int code.
    /// </summary>
    public class Logistics
    {
        /// <summary>
        /// 节点时间。
        /// </summary>
        public DateTime time { get; set; }

        /// <summary>
        /// 节点描述。
        /// </summary>
        public string status { get; set; }
    }
}
