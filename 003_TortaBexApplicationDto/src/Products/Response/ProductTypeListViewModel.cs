using System;
using System.ComponentModel.DataAnnotations;

namespace TortaBex.Application.Dto.Products.Response
{
    /// <summary>
    /// 产品类型列表
    /// </summary>
    public class ProductTypeListViewModel
    {
        /// <summary>
        /// 编码
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; } = string.Empty;

        /// <summary>
        /// 类别名称
        /// </summary>
        [Required(ErrorMessage = "类型名称不能为空")]
        public string Name { get; set; }
    }
}
