/*
 * Captures a new photo or picks an existing one, returning string pairs.
 */
namespace Web.Rcl.Service;

public interface ICapturePhotoService
{
    Task<Dictionary<string, string>> TakePhotoAsync();

    Task<Dictionary<string, string>> PickPhotoAsync();
}
