// Stand-in for the Android platform: the Android and Java library types that the bindings and the app name.
// They are peers of Java objects and do nothing of their own.
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        protected Context() { }
        protected Context(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>Raised for each activity that the app asks the system to start.</summary>
        public static event Action<Context, Intent> ActivityStarted;

        /// <summary>The package name that the host gives the app, as the manifest does on a phone.</summary>
        public string PackageName { get; set; }

        public ContentResolver ContentResolver { get; } = new();

        public const string TelephonyService = "phone";

        private static readonly Android.Telephony.TelephonyManager Telephony = new();

        /// <summary>
        /// Gives null for every name but "phone", unlike Android, which also serves many other
        /// system services.
        /// </summary>
        public Java.Lang.Object GetSystemService(string name) => name == TelephonyService ? Telephony : null;

        /// <summary>
        /// Only raises ActivityStarted and launches nothing, unlike Android, where the system
        /// starts the activity that the intent names.
        /// </summary>
        public void StartActivity(Intent intent) => ActivityStarted?.Invoke(this, intent);
    }

    [Register("android/content/ContextWrapper", DoNotGenerateAcw = true)]
    public class ContextWrapper : Context
    {
        public ContextWrapper() { }
        protected ContextWrapper(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionPick = "android.intent.action.PICK";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ExtraAllowMultiple = "android.intent.extra.ALLOW_MULTIPLE";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraTitle = "android.intent.extra.TITLE";

        public Intent() { }
        public Intent(string action) => Action = action;
        public Intent(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// Has no setter here, unlike Android's Intent, whose action can be changed after it is
        /// created.
        /// </summary>
        public string Action { get; }
        public Android.Net.Uri Data { get; private set; }
        public string Type { get; private set; }
        public string Package { get; private set; }
        public ActivityFlags Flags { get; private set; }
        public ClipData ClipData { get; set; }
        public Dictionary<string, object> Extras { get; } = new();

        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
        public Intent SetPackage(string packageName) { Package = packageName; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent PutExtra(string name, bool value) { Extras[name] = value; return this; }
        public Intent PutExtra(string name, int value) { Extras[name] = value; return this; }
        public Intent PutExtra(string name, string value) { Extras[name] = value; return this; }
        public Intent PutExtra(string name, Intent value) { Extras[name] = value; return this; }

        public static Intent CreateChooser(Intent target, string title) =>
            new Intent(ActionChooser).PutExtra(ExtraIntent, target).PutExtra(ExtraTitle, title);
    }

    [Register("android/content/ContentValues", DoNotGenerateAcw = true)]
    public sealed class ContentValues : Java.Lang.Object
    {
        public ContentValues(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public abstract void OnReceive(Context context, Intent intent);
    }
}

namespace Android.Content.Res
{
    [Register("android/content/res/Configuration", DoNotGenerateAcw = true)]
    public sealed class Configuration : Java.Lang.Object
    {
        public Configuration(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.App
{
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Android.Content.ContextWrapper
    {
        public Activity() { }
        protected Activity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>Raised for each activity started for a result; the host answers through Deliver.</summary>
        public static event Action<Activity, Android.Content.Intent, int> ActivityForResultStarted;

        /// <summary>
        /// Only raises ActivityForResultStarted; no result comes back until the host calls Deliver.
        /// </summary>
        public void StartActivityForResult(Android.Content.Intent intent, int requestCode) =>
            ActivityForResultStarted?.Invoke(this, intent, requestCode);

        /// <summary>The system hands the started activity's result back, as Android does.</summary>
        public void Deliver(int requestCode, Result resultCode, Android.Content.Intent data) =>
            OnActivityResult(requestCode, resultCode, data);

        /// <summary>
        /// Does nothing here, whereas Android's Activity.onCreate does its own setup and throws if
        /// a subclass does not call it.
        /// </summary>
        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState) { }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Android.Content.Intent data) { }
    }

    public enum Result { Canceled = 0, FirstUser = 1, Ok = -1 }

    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : Android.Content.ContextWrapper
    {
        public Application() => Context = this;
        protected Application(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) => Context = this;

        /// <summary>The app's context: the last application created in this process.</summary>
        public static Android.Content.Context Context { get; private set; }

        public virtual void OnCreate() { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ApplicationAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
    }

    [Register("android/app/Service", DoNotGenerateAcw = true)]
    public abstract class Service : Android.Content.ContextWrapper
    {
        protected Service() { }
        protected Service(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ServiceAttribute : Attribute
    {
        public bool Exported { get; set; }
        public string Process { get; set; }
    }
}

namespace Android.OS
{
    [Register("android/os/IBinder", "", "")]
    public interface IBinder : IJavaObject, Java.Interop.IJavaPeerable { }

    [Register("android/os/IInterface", "", "")]
    public interface IInterface : IJavaObject, Java.Interop.IJavaPeerable
    {
        IBinder AsBinder();
    }

    [Register("android/os/Parcelable", "", "")]
    public interface IParcelable : IJavaObject
    {
        int DescribeContents();
        void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
    }

    [Register("android/os/Parcelable$Creator", "", "")]
    public interface IParcelableCreator : IJavaObject { }

    [Flags]
    public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

    [Register("android/os/Binder", DoNotGenerateAcw = true)]
    public class Binder : Java.Lang.Object, IBinder
    {
        public Binder() { }
        protected Binder(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object
    {
        /// <summary>
        /// Has only the handle constructor, unlike Android's Bundle, which can also be created
        /// empty.
        /// </summary>
        public Bundle(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/os/Parcel", DoNotGenerateAcw = true)]
    public sealed class Parcel : Java.Lang.Object
    {
        public Parcel(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Util
{
    [Register("android/util/SparseArray", DoNotGenerateAcw = true)]
    public class SparseArray : Java.Lang.Object
    {
        public SparseArray(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Views
{
    [Register("android/view/Menu", "", "")]
    public interface IMenu : IJavaObject { }

    [Register("android/view/KeyEvent", DoNotGenerateAcw = true)]
    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Database
{
    [Register("android/database/Cursor", "", "")]
    public interface ICursor : IJavaObject { }
}

namespace Android.Database.Sqlite
{
    [Register("android/database/sqlite/SQLiteDatabase", DoNotGenerateAcw = true)]
    public sealed class SQLiteDatabase : Java.Lang.Object
    {
        public SQLiteDatabase(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Net
{
    [Register("java/net/HttpURLConnection", DoNotGenerateAcw = true)]
    public abstract class HttpURLConnection : Java.Lang.Object
    {
        protected HttpURLConnection(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Security
{
    [Register("java/security/KeyStore", DoNotGenerateAcw = true)]
    public class KeyStore : Java.Lang.Object
    {
        protected KeyStore(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/security/SecureRandom", DoNotGenerateAcw = true)]
    public class SecureRandom : Java.Lang.Object
    {
        public SecureRandom(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Javax.Crypto
{
    [Register("javax/crypto/Cipher", DoNotGenerateAcw = true)]
    public class Cipher : Java.Lang.Object
    {
        protected Cipher(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Org.Json
{
    [Register("org/json/JSONObject", DoNotGenerateAcw = true)]
    public class JSONObject : Java.Lang.Object
    {
        public JSONObject(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Org.Apache.Http.Conn.Ssl
{
    [Register("org/apache/http/conn/ssl/X509HostnameVerifier", "", "")]
    public interface IX509HostnameVerifier : IJavaObject { }

    [Register("org/apache/http/conn/ssl/SSLSocketFactory", DoNotGenerateAcw = true)]
    public class SSLSocketFactory : Java.Lang.Object
    {
        protected SSLSocketFactory(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
