using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.DocumentFile.Provider;

namespace MauiAppAgent.PlatformsAndroid;

/// <summary>
/// The activity that shows the app. It also receives the gallery's answer to
/// AndroidPhotoPickerService and completes PickImageTaskCompletionSource with it.
/// </summary>
[Activity(MainLauncher = true)]
public class MainActivity : MauiAppCompatActivity
{
    public static readonly int PickImageId = 1000;

    public static MainActivity Instance { get; private set; }

    public TaskCompletionSource<Dictionary<string, string>> PickImageTaskCompletionSource { get; set; }

    protected override void OnCreate(Bundle savedInstanceState)
    {
        Instance = this;
        base.OnCreate(savedInstanceState);
    }

    /// <summary>The picked images as file name to base64; none when the person cancels.</summary>
    protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
    {
        base.OnActivityResult(requestCode, resultCode, data);
        if (requestCode != PickImageId)
        {
            return;
        }

        var images = new Dictionary<string, string>();
        if (resultCode == Result.Ok && data != null)
        {
            var uris = data.ClipData == null
                ? [data.Data]
                : Enumerable.Range(0, data.ClipData.ItemCount).Select(i => data.ClipData.GetItemAt(i).Uri).ToList();
            foreach (var uri in uris)
            {
                using var stream = ContentResolver.OpenInputStream(uri);
                using var memory = new MemoryStream();
                stream.CopyTo(memory);
                images[DocumentFile.FromSingleUri(this, uri).Name] = Convert.ToBase64String(memory.ToArray());
            }
        }
        PickImageTaskCompletionSource?.TrySetResult(images);
    }
}
