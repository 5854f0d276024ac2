/*
 * Groups the application settings: service base URLs, channel and category ids, a material CDN
 * path, and nested option objects for one external service and a product list. Every member is a
 * plain get/set property with no validation, so reference-typed members stay null until they are
 * assigned.
 */
namespace Web.Rcl.Basel;

public class AgentAppSettings
{
    public BraretiaOptions BraretiaOptions { get; set; }
    public ProductOption ProductOption { get; set; }
    
    public string BaseApiUrl { get; set; }
    /// <summary>
    /// 设备OpenApi
    /// </summary>
    public string IoTApiUrl { get; set; }
    /// <summary>
    /// IoT设备筛选
    /// </summary>
    public string IoTFilterApiUrl { get; set; }
    public string AuthApiUrl { get; set; }
    /// <summary>
    /// 微商城渠道ID
    /// </summary>
    public Guid McChannelId { get; set; }
    /// <summary>
    ///微商城渠道Code
    /// </summary>
    public string McChannelCode { get; set; }
    /// <summary>
    /// 问答分类 (投诉分类)
    /// </summary>
    public Guid QaCategoryId { get; set; }

    public string SoaApiUrl { get; set; }
    public string MaterialNoCdn { get; set; }
}

public class BraretiaOptions
{
    public string BraretiaUrl { get; set; }
    /// <summary>
    /// 获取小程序码URL
    /// </summary>
    public string GetWXACodeUnimitUrl { get; set; }
}

public class ProductOption
{
    public List<ProductConfig> ProductList { get; set; }
}

public class ProductConfig
{
    /// <summary>
    /// Both flags start as true, so a product entry that never sets them keeps them true.
    /// </summary>
    public bool ShowPower { get; set; } = true;
    public bool HasUV { get; set; } = true;
    public string MaterialNo { get; set; }
    public string BlueNamePrefix { get; set; }
    public string SalesName { get; set; }
    public string MaterialName { get; set; }
}
