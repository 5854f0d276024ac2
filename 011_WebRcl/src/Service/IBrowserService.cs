/*
 * Opens a URL asynchronously; the platform implementation decides how.
 */
namespace Web.Rcl.Service
{
    public interface IBrowserService
    {
        Task OpenAsync(string url);
    }
}
