// Stand-in for the Android platform: the Java.Interop types that the bindings call.
using Android.Runtime;

namespace Java.Interop
{
    public interface IJavaPeerable
    {
    }

    public readonly struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle) => Handle = handle;

        public IntPtr Handle { get; }
    }

    /// <summary>One argument of a Java call: a handle, or a number held in its bits.</summary>
    public readonly struct JniArgumentValue
    {
        private readonly long _value;

        public JniArgumentValue(IntPtr value) => _value = (long)value;
        public JniArgumentValue(bool value) => _value = value ? 1 : 0;
        public JniArgumentValue(sbyte value) => _value = value;
        public JniArgumentValue(char value) => _value = value;
        public JniArgumentValue(short value) => _value = value;
        public JniArgumentValue(int value) => _value = value;
        public JniArgumentValue(long value) => _value = value;
        public JniArgumentValue(float value) => _value = BitConverter.SingleToInt32Bits(value);
        public JniArgumentValue(double value) => _value = BitConverter.DoubleToInt64Bits(value);
        public JniArgumentValue(JniObjectReference value) => _value = (long)value.Handle;
        public JniArgumentValue(IJavaPeerable value) => _value = (long)((value as IJavaObject)?.Handle ?? IntPtr.Zero);

        internal IntPtr Handle => (IntPtr)_value;
        internal bool Boolean => _value != 0;
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters) => TypeParameters = typeParameters;

        public string[] TypeParameters { get; }
    }

    /// <summary>Maps Java packages to the lookups that find their managed types.</summary>
    public static class TypeManager
    {
        private static readonly Dictionary<string, Converter<string, Type>> Packages = new();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            for (var i = 0; i < packages.Length; i++)
            {
                Packages[packages[i]] = lookups[i];
            }
        }

        /// <summary>The managed name of a Java type from "java/Name:Managed.Name" entries; nested types use '/' there and '+' in the result.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType) =>
            mappings.Select(m => m.Split(':', 2)).FirstOrDefault(m => m[0] == javaType)?[1].Replace('/', '+');
    }

    /// <summary>The Java members of one bound class: its methods and fields, called by id "name.signature".</summary>
    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields();
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }

        public Type ManagedPeerType { get; }

        public JniType JniPeerType { get; }

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniInstanceFields InstanceFields { get; }

        public JniStaticFields StaticFields { get; }

        private static (string Name, string Signature) Split(string id)
        {
            var dot = id.IndexOf('.');
            return (id[..dot], id[(dot + 1)..]);
        }

        private static IntPtr Self(IJavaPeerable self) => ((IJavaObject)self).Handle;

        public sealed class JniType
        {
            internal JniType(string name) => PeerReference = new JniObjectReference(JavaVm.Class(name));

            public JniObjectReference PeerReference { get; }
        }

        public sealed unsafe class JniInstanceMethods
        {
            private readonly JniPeerMembers _members;

            internal JniInstanceMethods(JniPeerMembers members) => _members = members;

            /// <summary>A new Java object of this class, or of the class that a managed subclass registers.</summary>
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
                new(JavaVm.New(JavaVm.JniName(declaringType) ?? _members.JniPeerTypeName));

            /// <summary>
            /// Does nothing here, so no Java constructor runs for the new object.
            /// </summary>
            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
            }

            private JniObjectReference Object(string id, IJavaPeerable self) => new(JavaVm.Result(Self(self), id, JavaVm.ReturnClass(Split(id).Signature)));

            /// <summary>
            /// Hands the call to PushServices.Call with the class name, id, arguments and object
            /// handle instead of calling Java.
            /// </summary>
            public void InvokeVirtualVoidMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => PushServices.Call(_members.JniPeerTypeName, id, parameters, Self(self));
            public void InvokeNonvirtualVoidMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) { }
            public void InvokeAbstractVoidMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) { }
            /// <summary>
            /// A non-null handle from PushServices.Call is the result; otherwise JavaVm.Result
            /// supplies one for the return class in the signature.
            /// </summary>
            public JniObjectReference InvokeVirtualObjectMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) =>
                PushServices.Call(_members.JniPeerTypeName, id, parameters, Self(self)) is { } result ? new(result) : Object(id, self);
            public JniObjectReference InvokeNonvirtualObjectMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => Object(id, self);
            public JniObjectReference InvokeAbstractObjectMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => Object(id, self);
            public bool InvokeVirtualBooleanMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => PushServices.Flag(_members.JniPeerTypeName, id, Self(self));
            /// <summary>
            /// These make no Java call and give false or 0.
            /// </summary>
            public bool InvokeNonvirtualBooleanMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => false;
            public bool InvokeAbstractBooleanMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => false;
            public int InvokeVirtualInt32Method(string id, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public int InvokeNonvirtualInt32Method(string id, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public int InvokeAbstractInt32Method(string id, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public long InvokeVirtualInt64Method(string id, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public long InvokeAbstractInt64Method(string id, IJavaPeerable self, JniArgumentValue* parameters) => 0;
        }

        public sealed unsafe class JniStaticMethods
        {
            private readonly JniPeerMembers _members;

            internal JniStaticMethods(JniPeerMembers members) => _members = members;

            public JniObjectReference InvokeObjectMethod(string id, JniArgumentValue* parameters) =>
                new(JavaVm.Result(_members.JniPeerType.PeerReference.Handle, id, JavaVm.ReturnClass(Split(id).Signature)));

            /// <summary>
            /// Static calls make no Java call: void ones do nothing, boolean ones give false, and
            /// number ones give 0.
            /// </summary>
            public void InvokeVoidMethod(string id, JniArgumentValue* parameters) { }
            public bool InvokeBooleanMethod(string id, JniArgumentValue* parameters) => false;
            public int InvokeInt32Method(string id, JniArgumentValue* parameters) => 0;
            public long InvokeInt64Method(string id, JniArgumentValue* parameters) => 0;
        }

        /// <summary>Fields keep what is set; an object field that was never set holds one object of its declared class.</summary>
        public sealed class JniStaticFields
        {
            private readonly JniPeerMembers _members;

            internal JniStaticFields(JniPeerMembers members) => _members = members;

            private JavaRecord Class => JavaVm.Get(_members.JniPeerType.PeerReference.Handle);

            public JniObjectReference GetObjectValue(string id) =>
                new(Class.Fields.TryGetValue(id, out var value) ? (IntPtr)value : JavaVm.Result(_members.JniPeerType.PeerReference.Handle, id, JavaVm.ReturnClass(")" + Split(id).Signature)));

            public bool GetBooleanValue(string id) => Class.Fields.TryGetValue(id, out var value) && (bool)value;
            public int GetInt32Value(string id) => Class.Fields.TryGetValue(id, out var value) ? (int)value : 0;
            public void SetValue(string id, JniObjectReference value) => Class.Fields[id] = value.Handle;
            public void SetValue(string id, bool value) => Class.Fields[id] = value;
            public void SetValue(string id, int value) => Class.Fields[id] = value;
        }

        public sealed class JniInstanceFields
        {
            /// <summary>
            /// Only int fields are offered here; one that was never set reads 0.
            /// </summary>
            public int GetInt32Value(string id, IJavaPeerable self) => JavaVm.Get(Self(self)).Fields.TryGetValue(id, out var value) ? (int)value : 0;
            public void SetValue(string id, IJavaPeerable self, int value) => JavaVm.Get(Self(self)).Fields[id] = value;
        }
    }
}
