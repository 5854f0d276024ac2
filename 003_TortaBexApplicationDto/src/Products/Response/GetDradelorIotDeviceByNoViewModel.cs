using System;

namespace TortaBex.Application.Dto.Products.Response
{
    /// <summary>
    /// Device reading for one device. Its string properties have no initializers, so each is null
    /// until it is set.
    /// </summary>
    public class GetDradelorIotDeviceByNoViewModel
    {
        /// <summary>
        /// Default is Guid.Empty when no device is mapped.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 产品型号
        /// </summary>
        public string MaterialNo { get; set; }


        /// <summary>
        /// 产品序列号
        /// </summary>
        public string DeviceSerialNo { get; set; }

        /// <summary>
        /// 终端唯一标识
        /// </summary>
        public string DeviceOneNetId { get; set; }

        /// <summary>
        /// 产品IMEI
        /// </summary>
        public string Imei { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string DeviceName { get; set; }

        /// <summary>
        /// 产品运行状态
        /// </summary>
        public string Mode { get; set; }

        /// <summary>
        /// 锁定状态0=repeal,1=loc
        /// </summary>
        public string Lock { get; set; }

        /// <summary>
        /// 产品激活时间（查询时间时注意时区问题）
        /// </summary>
        public DateTime? ActiveTime { get; set; }

        /// <summary>
        /// 进水电导率(us/cm) or 进水TDS(mg/L)
        /// </summary>
        public string InWater { get; set; }

        /// <summary>
        /// 出水电导率(us/cm) or 进水TDS(mg/L)
        /// </summary>
        public string PureWater { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string SalesName { get; set; }

        /// <summary>
        /// 商品图片
        /// </summary>
        public string ImgUrl { get; set; }
    }
}
