// Stand-in for the Android platform: the Android, AndroidX, Java.IO and MAUI-on-Android types that
// the app (008) calls. Content and files are the host's own files; MauiApplication and
// MauiAppCompatActivity start the MAUI app as MAUI's Android platform does.
using Android.Runtime;
using Microsoft.Maui;
using Microsoft.Maui.Hosting;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        GrantReadUriPermission = 0x1,
        ClearTop = 0x4000000,
        NewTask = 0x10000000
    }

    /// <summary>The items of a multiple selection.</summary>
    public class ClipData : Java.Lang.Object
    {
        private readonly List<Item> _items;

        public ClipData(IEnumerable<Android.Net.Uri> uris) => _items = uris.Select(u => new Item(u)).ToList();

        public int ItemCount => _items.Count;

        public Item GetItemAt(int index) => _items[index];

        public class Item : Java.Lang.Object
        {
            public Item(Android.Net.Uri uri) => Uri = uri;

            public Android.Net.Uri Uri { get; }
        }
    }

    public class ContentResolver
    {
        /// <summary>Opens the file that a file: or content: uri names.</summary>
        public Stream OpenInputStream(Android.Net.Uri uri) => File.OpenRead(uri.Path);
    }
}

namespace Android.Net
{
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public class Uri : Java.Lang.Object
    {
        private readonly string _value;

        private Uri(string value) => _value = value;

        public string Path => System.Uri.UnescapeDataString(new System.Uri(_value).AbsolutePath);

        public static Uri Parse(string uriString) => new(uriString);

        public static Uri FromFile(Java.IO.File file) => new(new System.Uri(file.AbsolutePath).AbsoluteUri);

        public override string ToString() => _value;
    }
}

namespace Android.OS
{
    public enum BuildVersionCodes { N = 24, UpsideDownCake = 34 }

    public static class Build
    {
        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.UpsideDownCake;
        }
    }
}

namespace Android.Provider
{
    public static class MediaStore
    {
        public const string ExtraPickImagesMax = "android.provider.extra.PICK_IMAGES_MAX";

        public static class Images
        {
            public static class Media
            {
                public static Android.Net.Uri ExternalContentUri { get; } = Android.Net.Uri.Parse("content://media/external/images/media");
                public static Android.Net.Uri InternalContentUri { get; } = Android.Net.Uri.Parse("content://media/internal/images/media");
            }
        }
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionWifiSettings = "android.settings.WIFI_SETTINGS";
    }
}

namespace Android.Telephony
{
    [Register("android/telephony/TelephonyManager", DoNotGenerateAcw = true)]
    public class TelephonyManager : Java.Lang.Object
    {
        /// <summary>The SIM's number: none unless the host gives the phone one.</summary>
        public string Line1Number { get; set; }
    }
}

namespace Java.IO
{
    [Register("java/io/File", DoNotGenerateAcw = true)]
    public class File : Java.Lang.Object
    {
        public File(string pathname) => AbsolutePath = System.IO.Path.GetFullPath(pathname);

        public string AbsolutePath { get; }
    }
}

namespace AndroidX.Core.Content
{
    public static class FileProvider
    {
        /// <summary>A content: uri of the provider's authority for the file's path.</summary>
        public static Android.Net.Uri GetUriForFile(Android.Content.Context context, string authority, Java.IO.File file) =>
            Android.Net.Uri.Parse($"content://{authority}{new System.Uri(file.AbsolutePath).AbsolutePath}");
    }
}

namespace AndroidX.DocumentFile.Provider
{
    public class DocumentFile
    {
        private DocumentFile(string name) => Name = name;

        public string Name { get; }

        public static DocumentFile FromSingleUri(Android.Content.Context context, Android.Net.Uri singleUri) =>
            new(System.IO.Path.GetFileName(singleUri.Path));
    }
}

namespace Microsoft.Maui
{
    /// <summary>MAUI's Android application: OnCreate builds the app that CreateMauiApp returns.</summary>
    public abstract class MauiApplication : Android.App.Application, IPlatformApplication
    {
        protected MauiApplication(IntPtr handle, JniHandleOwnership ownership) : base(handle, ownership) { }

        public IServiceProvider Services { get; private set; }

        public IApplication Application { get; private set; }

        protected abstract MauiApp CreateMauiApp();

        public override void OnCreate()
        {
            IPlatformApplication.Current = this;
            var app = CreateMauiApp();
            Services = app.Services;
            Application = Services.GetService(typeof(IApplication)) as IApplication;
            base.OnCreate();
        }
    }

    /// <summary>MAUI's Android activity: OnCreate opens the app's window.</summary>
    public class MauiAppCompatActivity : Android.App.Activity
    {
        public IWindow MauiWindow { get; private set; }

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            var platformApplication = IPlatformApplication.Current;
            MauiWindow = platformApplication.Application.CreateWindow(new ActivationState(new MauiContext(platformApplication.Services)));
            base.OnCreate(savedInstanceState);
        }
    }
}

namespace _Microsoft.Android.Resource.Designer
{
    /// <summary>Base of a library's Resource class, which an Android build generates; this app's libraries name no resource ids.</summary>
    public class Resource
    {
    }
}
