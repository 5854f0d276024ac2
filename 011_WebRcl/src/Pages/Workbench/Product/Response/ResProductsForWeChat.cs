/*
 * Describes a product listing as a total count plus items carrying stock, price, order-quantity
 * and flag fields.
 */
namespace Web.Rcl.Pages.Workbench.Product.Response;

public class ResProductsForWeChat
{
    public int TotalCount { get; set; }
    /// <summary>
    /// Nothing here ties TotalCount to the number of entries in Items.
    /// </summary>
    public List<ResProductsForWeChatItem> Items { get; set; }
}

public class ResProductsForWeChatItem
{
    public string? SaleName { get; set; }
    public string? ProductNumber { get; set; }
    public string? ProductCoverThumbPictureUrl { get; set; }
    public bool StockIsSufficient { get; set; }
    public float? StockQuantity { get; set; }
    /// <summary>
    /// All three prices are grouped in their own object, and each may be null.
    /// </summary>
    public Productprice ProductPrice { get; set; }
    public float? SalesLowestQty { get; set; }
    public float? SalesMultipleQty { get; set; }
    public bool IsTop { get; set; }
    /// <summary>
    /// IsNew and IsOnOrder are nullable, unlike IsTop and IsCombo, so they can stay unset.
    /// </summary>
    public bool? IsNew { get; set; }
    public bool? IsOnOrder { get; set; }
    public bool IsCombo { get; set; }
    public string Id { get; set; }
}

public class Productprice
{
    public float? CenterPrice { get; set; }
    public float? AgencyPrice { get; set; }
    public float? RetailPrice { get; set; }
}
