// Stand-in for the Android platform: the Android.Runtime types that the bindings call.
using System.Collections;
using Java.Interop;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field
        | AttributeTargets.Constructor | AttributeTargets.Enum | AttributeTargets.Struct, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) => Name = name;

        public RegisterAttribute(string name, string signature, string connector)
        {
            Name = name;
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }

        public string Signature { get; }

        public string Connector { get; }

        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    /// <summary>One argument of a JNIEnv call: a handle, or a number held in its bits.</summary>
    public readonly struct JValue
    {
        private readonly long _value;

        public JValue(IntPtr value) => _value = (long)value;
        public JValue(IJavaObject value) => _value = (long)(value?.Handle ?? IntPtr.Zero);
        public JValue(bool value) => _value = value ? 1 : 0;
        public JValue(sbyte value) => _value = value;
        public JValue(char value) => _value = value;
        public JValue(short value) => _value = value;
        public JValue(int value) => _value = value;
        public JValue(long value) => _value = value;
        public JValue(float value) => _value = BitConverter.SingleToInt32Bits(value);
        public JValue(double value) => _value = BitConverter.DoubleToInt64Bits(value);
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate as it is, whereas .NET for Android wraps it so that a managed
        /// exception is passed on to Java instead of escaping into native code.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static unsafe class JNIEnv
    {
        /// <summary>
        /// Frees nothing, and NewGlobalRef returns the same handle, unlike JNI, which makes a new
        /// reference.
        /// </summary>
        public static void DeleteLocalRef(IntPtr handle) { }
        public static void DeleteGlobalRef(IntPtr handle) { }
        public static IntPtr NewGlobalRef(IntPtr handle) => handle;

        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : JavaVm.New("java/lang/String", text);

        /// <summary>
        /// Ignores transfer, so no reference is released, unlike .NET for Android, which deletes a
        /// TransferLocalRef reference after reading it.
        /// </summary>
        public static string GetString(IntPtr handle, JniHandleOwnership transfer) => JavaVm.Get(handle)?.Value as string;

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value?.Handle ?? IntPtr.Zero;

        public static IntPtr NewArray(byte[] array) => NewArray<byte>(array);
        public static IntPtr NewArray(string[] array) => NewArray<string>(array);
        public static IntPtr NewArray<T>(T[] array) => array == null ? IntPtr.Zero : JavaVm.New("[" + typeof(T).Name, array.Clone());

        public static void CopyArray(IntPtr source, byte[] destination) => CopyArray<byte>(source, destination);
        public static void CopyArray(byte[] source, IntPtr destination) => CopyArray<byte>(source, destination);
        public static void CopyArray(IntPtr source, string[] destination) => CopyArray<string>(source, destination);
        public static void CopyArray(string[] source, IntPtr destination) => CopyArray<string>(source, destination);
        public static void CopyArray<T>(IntPtr source, T[] destination) => ((Array)JavaVm.Get(source).Value).CopyTo(destination, 0);
        public static void CopyArray<T>(T[] source, IntPtr destination) => source.CopyTo((Array)JavaVm.Get(destination).Value, 0);

        public static Array GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType) => (Array)(JavaVm.Get(handle)?.Value as Array)?.Clone();

        public static IntPtr GetObjectClass(IntPtr handle) => JavaVm.Class(JavaVm.Get(handle).ClassName);

        public static bool IsInstanceOf(IntPtr handle, IntPtr classHandle) => JavaVm.IsInstanceOf(handle, JavaVm.ClassNameOf(classHandle));

        public static string GetClassNameFromInstance(IntPtr handle) => JavaVm.Get(handle)?.ClassName.Replace('/', '.');

        /// <summary>
        /// Never fails and ignores the class, unlike JNI, which reports a method that the class
        /// lacks.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr classHandle, string name, string signature) => JavaVm.New("jmethodID", (name, signature));

        private static (string Name, string Signature) Method(IntPtr methodId) => ((string, string))JavaVm.Get(methodId).Value;

        private static IntPtr Object(IntPtr self, IntPtr methodId)
        {
            var (name, signature) = Method(methodId);
            return JavaVm.Result(self, name + "." + signature, JavaVm.ReturnClass(signature));
        }

        /// <summary>
        /// No Java call is made: void calls do nothing, boolean ones give false, int and long ones
        /// give 0, and object ones give what JavaVm.Result returns.
        /// </summary>
        public static void CallVoidMethod(IntPtr self, IntPtr methodId) { }
        public static void CallVoidMethod(IntPtr self, IntPtr methodId, JValue* args) { }
        public static IntPtr CallObjectMethod(IntPtr self, IntPtr methodId) => Object(self, methodId);
        public static IntPtr CallObjectMethod(IntPtr self, IntPtr methodId, JValue* args) => Object(self, methodId);
        public static bool CallBooleanMethod(IntPtr self, IntPtr methodId) => false;
        public static bool CallBooleanMethod(IntPtr self, IntPtr methodId, JValue* args) => false;
        public static int CallIntMethod(IntPtr self, IntPtr methodId) => 0;
        public static int CallIntMethod(IntPtr self, IntPtr methodId, JValue* args) => 0;
        public static long CallLongMethod(IntPtr self, IntPtr methodId) => 0;
        public static long CallLongMethod(IntPtr self, IntPtr methodId, JValue* args) => 0;
    }

    public class JavaList : Java.Lang.Object
    {
        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaVm.Get(handle)?.Value as IList;

        public static IntPtr ToLocalJniHandle(IList items) => items == null ? IntPtr.Zero : JavaVm.New("java/util/ArrayList", new ArrayList(items));
    }

    public class JavaList<T> : JavaList
    {
        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static new IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
            (JavaVm.Get(handle)?.Value as IList)?.Cast<T>().ToList();

        public static IntPtr ToLocalJniHandle(IList<T> items) => items == null ? IntPtr.Zero : JavaVm.New("java/util/ArrayList", new ArrayList(items.ToList()));
    }

    public class JavaDictionary : Java.Lang.Object
    {
        public JavaDictionary(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaVm.Get(handle)?.Value as IDictionary;

        public static IntPtr ToLocalJniHandle(IDictionary dictionary) => dictionary == null ? IntPtr.Zero : JavaVm.New("java/util/HashMap", new Hashtable(dictionary));
    }

    public class JavaArray<T> : Java.Lang.Object
    {
        public JavaArray(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (JavaVm.Get(handle)?.Value as Array)?.Cast<T>().ToList();
    }

    public class InputStreamAdapter : Java.Lang.Object
    {
        public InputStreamAdapter(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static IntPtr ToLocalJniHandle(Stream stream) => stream == null ? IntPtr.Zero : JavaVm.New("java/io/InputStream", stream);
    }
}
