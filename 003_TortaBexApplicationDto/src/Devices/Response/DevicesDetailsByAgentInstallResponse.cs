namespace TortaBex.Application.Dto.Devices.Response
{
    /// <summary>
    /// 代理商设备详情—安装单
    /// </summary>
    public class DevicesDetailsByAgentInstallResponse
    {
        /// <summary>
        /// 安装师傅
        /// </summary>
        public string MechanicName { get; set; }

        /// <summary>
        /// 安装师傅电话
        /// </summary>
        public string MechanicMobile { get; set; }

        /// <summary>
        /// 绑定时间
        /// </summary>
        public DateTime BindDate { get; set; }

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

        /// <summary>
        /// 安装图片
        /// </summary>
        public List<string> Images { get; set; } = new List<string>();

        /// <summary>
        /// 满意度
        /// </summary>
        public int Satisfaction { get; set; }

        /// <summary>
        /// 服务质量
        /// </summary>
        public int ServiceQuality { get; set; }

        /// <summary>
        /// 及时性
        /// </summary>
        public int Timeliness { get; set; }
    }
}
