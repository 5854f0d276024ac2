namespace TortaBex.Application.Dto.Devices.Response
{
    /// <summary>
    /// 设备所在区域
    /// </summary>
    public class AreasListByDeviceResponse
    {
        /// <summary>
        /// 区域Id
        /// </summary>
        public Guid AreasId { get; set; }

        /// <summary>
        /// 省
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 市
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// 区
        /// </summary>
        public string District { get; set; }

        /// <summary>
        /// 详细地址
        /// </summary>
        public string Address { get; set; }
    }
}
