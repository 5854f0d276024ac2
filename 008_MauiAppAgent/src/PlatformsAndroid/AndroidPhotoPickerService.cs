/*
 * Opens the Android image picker through MainActivity and returns a task that completes when a
 * result is set on MainActivity.Instance.PickImageTaskCompletionSource. Both methods build the
 * same pick intent and differ only in the content URI, which is external storage images in the
 * first and internal ones in the second.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Web.Rcl.Service;
using Android.Net;
using Android.OS;
using AndroidX.DocumentFile.Provider;
using Android.App;
using Android.Provider;

namespace MauiAppAgent.PlatformsAndroid;

public class AndroidPhotoPickerService : IPhotoPickerService
{
    public Task<Dictionary<string, string>> GetImageStreamAsync(bool allowMultiple)
    {
        var intent = new Intent(Intent.ActionPick);
        intent.SetDataAndType(MediaStore.Images.Media.ExternalContentUri, "image/*");
        // These extras are added only when allowMultiple is true.
        if (allowMultiple)
        {
            intent.PutExtra(Intent.ExtraAllowMultiple, true);
            intent.PutExtra(MediaStore.ExtraPickImagesMax, 10); // 设置允许选择的最大图片数量为10
        }
        // The chooser is launched before the shared completion source is replaced; each call
        // overwrites that source, and only the newest Task is reachable through
        // MainActivity.Instance.
        MainActivity.Instance.StartActivityForResult(Intent.CreateChooser(intent, "Select Picture"),
            MainActivity.PickImageId);
        MainActivity.Instance.PickImageTaskCompletionSource = new TaskCompletionSource<Dictionary<string, string>>();
        return MainActivity.Instance.PickImageTaskCompletionSource.Task;
    }

    public Task<Dictionary<string, string>> GetImageStreamAsync2(bool allowMultiple)
    {
        var intent = new Intent(Intent.ActionPick);
        intent.SetDataAndType(MediaStore.Images.Media.InternalContentUri, "image/*");
        if (allowMultiple)
        {
            intent.PutExtra(Intent.ExtraAllowMultiple, true);
            intent.PutExtra(MediaStore.ExtraPickImagesMax, 10); // 设置允许选择的最大图片数量为10
        }
        MainActivity.Instance.StartActivityForResult(Intent.CreateChooser(intent, "Select Picture"),
            MainActivity.PickImageId);
        MainActivity.Instance.PickImageTaskCompletionSource = new TaskCompletionSource<Dictionary<string, string>>();
        return MainActivity.Instance.PickImageTaskCompletionSource.Task;
    }
}
