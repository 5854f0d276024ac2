/*
 * Carries one category entry's display text, Guid value and optional picture URL.
 */
namespace Web.Rcl.Pages.Workbench.Product.Response;

public class ResCategoryTreeForWeChat
{
    public string Text { get; set; }
    public Guid Value { get; set; }
    public string? PictureUrl { get; set; }
}
