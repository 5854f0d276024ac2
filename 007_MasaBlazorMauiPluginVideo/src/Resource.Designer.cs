namespace Masa.Blazor.Maui.Plugin.Video;

public partial class Resource : _Microsoft.Android.Resource.Designer.Resource
{
	public Resource() : base() { }
}
