using TortaBex.Application.Dto.Products.Request;
using System;

namespace TortaBex.Application.Dto.Products.Response
{
    /// <summary>
    /// 产品信息视图
    /// </summary>
    public class ProductInfoListViewModel
    {
        /// <summary>
        /// 商品图片
        /// </summary>
        public string ImgUrl { get; set; }

        /// <summary>
        /// 产品型号
        /// </summary>
        public string MaterialNo { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string MaterialName { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string SalesName { get; set; }

        /// <summary>
        /// 模组名字
        /// </summary>
        public string MoudleName { get; set; }

        /// <summary>
        /// 设备总数
        /// </summary>
        public int DeviceCount { get; set; }

        /// <summary>
        /// 在线设备数量
        /// </summary>
        public int OnlineCount { get; set; } 

        /// <summary>
        /// 产品状态
        /// </summary>
        public string ShowStateDescription { get; set; }

        /// <summary>
        /// 产品Id
        /// </summary>
        public string MaterialId { get; set; }

        /// <summary>
        /// 物料编号
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 类型名称
        /// </summary>
        public string ProductTypeName {  get; set; } 

        /// <summary>
        /// 物品标品类型
        /// </summary>
        public Guid? ProductTypeId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }
    }
}
