using Web.Rcl.Service;

namespace MauiAppAgent.Service;

/// <summary>
/// Photos from the camera or the gallery, each as its file name to its bytes in base64; none when
/// the person cancels.
/// </summary>
public class CapturePhotoService : ICapturePhotoService
{
    public async Task<Dictionary<string, string>> TakePhotoAsync()
    {
        var photo = await MediaPicker.Default.CapturePhotoAsync();
        return await ReadAsync(photo == null ? [] : [photo]);
    }

    public async Task<Dictionary<string, string>> PickPhotoAsync() => await ReadAsync(await MediaPicker.Default.PickPhotosAsync() ?? []);

    private static async Task<Dictionary<string, string>> ReadAsync(List<FileResult> photos)
    {
        var result = new Dictionary<string, string>();
        foreach (var photo in photos)
        {
            // The picker hands over its copy in the app's cache, a file that can be read directly.
            result[photo.FileName] = Convert.ToBase64String(await File.ReadAllBytesAsync(photo.FullPath));
        }
        return result;
    }
}
