/*
 * Plain data for one NavItems tile, with constructors for an icon tile (colour, icon, link, text)
 * or an image tile (image, link, text), each optionally with a size.
 */
using BlazorComponent;

namespace Web.Rcl.Components.NavItem;

public class NavItemModel
{
    public string Icon { get; set; }

    public StringNumber Size { get; set; }

    public string Color { get; set; }

    public string Href { get; set; }

    public string Image { get; set; }

    public string Class { get; set; }

    public string Style { get; set; }

    public string Text { get; set; }

    public NavItemModel()
    {

    }

    public NavItemModel(string color, string icon, string href, string text)
    {
        Color = color;
        Icon = icon;
        Href = href;
        Text = text;
    }


    /// <summary>
    /// Size stays null in the overloads without it, and NavItem then falls back to 36.
    /// </summary>
    public NavItemModel(string color, string icon, string href, string text, StringNumber size)
    : this(color, icon, href, text)
    {
        Size = size;
    }

    public NavItemModel(string image, string href, string text)
    {
        Image = image;
        Href = href;
        Text = text;
    }

    public NavItemModel(string image, string href,  string text, StringNumber size)
   : this(image, href, text)
    {
        Size = size;
    }
}
