// Stand-in for the Android platform: Java.Lang.Object and the other Java base types, as managed peers of handles.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        public Object() : this(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle == IntPtr.Zero)
            {
                SetHandle(JavaVm.New(JavaVm.JniName(GetType()) ?? JniPeerMembers.JniPeerTypeName), JniHandleOwnership.TransferLocalRef);
            }
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
            {
                SetHandle(handle, transfer);
            }
        }

        public IntPtr Handle { get; private set; }

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => GetType();

        /// <summary>
        /// The transfer argument is ignored in this stub, which keeps the handle as given, unlike
        /// Xamarin.Android, where it decides whether the incoming reference is deleted once a
        /// global reference is taken.
        /// </summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            JavaVm.Bind(value, this, JavaVm.JniName(GetType()));
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JavaVm.GetObject<T>(handle, transfer);

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JavaVm.GetObject<T>(handle, transfer);

        /// <summary>
        /// Disposing frees nothing in this stub and Handle keeps its value, unlike Xamarin.Android,
        /// where Dispose releases the JNI reference and Handle becomes IntPtr.Zero.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
            {
                SetHandle(handle, transfer);
            }
        }

        public IntPtr Handle { get; private set; }

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => GetType();

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            JavaVm.Bind(value, this, JavaVm.JniName(GetType()));
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public class Exception : Throwable
    {
        public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Object
    {
        public Class(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>The Java class of a managed type: its registered name, else its own.</summary>
        public static Class FromType(Type type) =>
            new(JavaVm.Class(JavaVm.JniName(type) ?? type.FullName.Replace('.', '/')), JniHandleOwnership.DoNotTransfer);
    }

    [Register("java/lang/StringBuilder", DoNotGenerateAcw = true)]
    public sealed class StringBuilder : Object
    {
        public StringBuilder(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
    public interface IRunnable : IJavaObject
    {
    }
}

namespace Java.Lang.Annotation
{
    [Register("java/lang/annotation/Annotation", "", "")]
    public interface IAnnotation : IJavaObject
    {
    }
}

namespace Java.Lang.Reflect
{
    [Register("java/lang/reflect/Type", "", "")]
    public interface IType : IJavaObject
    {
    }
}

namespace Java.Lang.Ref
{
    [Register("java/lang/ref/WeakReference", DoNotGenerateAcw = true)]
    public class WeakReference : Object
    {
        public WeakReference(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
