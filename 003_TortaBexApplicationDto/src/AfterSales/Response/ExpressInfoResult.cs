namespace TortaBex.Application.Dto.AfterSales.Response
{
    /// <summary>
    /// 物流信息数据。The property names are lowercase to match the JSON keys, as in
    /// ExpressInfoResponse.
    /// </summary>
    public class ExpressInfoResult
    {
        /// <summary>
        /// 快递公司图标。
        /// </summary>
        public string logo { get; set; }

        /// <summary>
        /// 快递公司名称。
        /// </summary>
        public string expName { get; set; }

        /// <summary>
        /// 投递状态描述。
        /// </summary>
        public string deliverystatusDesc { get; set; }

        /// <summary>
        /// 耗时。
        /// </summary>
        public string takeTime { get; set; }

        /// <summary>
        /// 物流节点。
        /// </summary>
        public List<Logistics> list { get; set; } = new List<Logistics>();
    }
}
