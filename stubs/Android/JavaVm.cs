// Stand-in for the Android platform: the Java side, as a table of handles. Each handle is a Java
// object (its class name, its fields, a value for strings, arrays and lists) or a class or method
// id, and may have a managed peer. A Java method has no body here: it gives the default of its
// return type, and an object-returning one gives an object of the declared class, the same one on
// each call, so that singletons such as PushManager.Instance stay one object.
using System.Collections;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Android.Runtime
{
    internal sealed class JavaRecord
    {
        public string ClassName;
        public object Value;
        public IJavaPeerable Peer;
        public readonly Dictionary<string, object> Fields = new();
        public readonly Dictionary<string, IntPtr> Results = new();
    }

    internal static class JavaVm
    {
        private static readonly object Gate = new();
        private static readonly Dictionary<IntPtr, JavaRecord> Records = new();
        private static readonly Dictionary<string, IntPtr> Classes = new();
        private static long _next = 0x1000;

        public static IntPtr New(string className, object value = null)
        {
            lock (Gate)
            {
                var handle = (IntPtr)(_next += 4);
                Records[handle] = new JavaRecord { ClassName = className, Value = value };
                return handle;
            }
        }

        public static JavaRecord Get(IntPtr handle)
        {
            lock (Gate)
            {
                return handle != IntPtr.Zero && Records.TryGetValue(handle, out var record) ? record : null;
            }
        }

        public static IntPtr Class(string className)
        {
            lock (Gate)
            {
                if (!Classes.TryGetValue(className, out var handle))
                {
                    Classes[className] = handle = New("java/lang/Class", className);
                }
                return handle;
            }
        }

        public static string ClassNameOf(IntPtr classHandle) => Get(classHandle)?.Value as string;

        /// <summary>The class of a JNI type such as "Lcom/a/B;" or "[B"; null for primitives and void.</summary>
        public static string ReturnClass(string signature)
        {
            var type = signature[(signature.LastIndexOf(')') + 1)..];
            return type.StartsWith('L') ? type[1..^1] : type.StartsWith('[') ? type : null;
        }

        /// <summary>What a Java method of this signature gives back, kept per receiver and member.</summary>
        public static IntPtr Result(IntPtr receiver, string member, string typeClass)
        {
            if (typeClass is null or "java/lang/String" || typeClass.StartsWith('['))
            {
                return IntPtr.Zero;
            }
            var record = Get(receiver);
            lock (Gate)
            {
                if (!record.Results.TryGetValue(member, out var result))
                {
                    record.Results[member] = result = typeClass is "java/util/List" or "java/util/ArrayList"
                        ? New(typeClass, new ArrayList())
                        : New(typeClass);
                }
                return result;
            }
        }

        public static void Bind(IntPtr handle, IJavaPeerable peer, string className)
        {
            var record = Get(handle);
            if (record != null)
            {
                record.Peer = peer;
                if (record.ClassName == "java/lang/Object" && className != null)
                {
                    record.ClassName = className;
                }
            }
        }

        public static string JniName(Type type) => type.GetCustomAttribute<RegisterAttribute>(false)?.Name;

        /// <summary>Whether a Java object is of a class: the same class, or a managed peer whose types register it.</summary>
        public static bool IsInstanceOf(IntPtr handle, string className)
        {
            var record = Get(handle);
            if (record == null || className == null)
            {
                return false;
            }
            if (record.ClassName == className || className == "java/lang/Object")
            {
                return true;
            }
            var type = record.Peer?.GetType();
            return type != null && (Ancestors(type).Any(t => JniName(t) == className) || type.GetInterfaces().Any(t => JniName(t) == className));
        }

        public static IEnumerable<Type> Ancestors(Type type)
        {
            for (; type != null; type = type.BaseType)
            {
                yield return type;
            }
        }

        /// <summary>The managed peer of a handle, made through the (IntPtr, JniHandleOwnership) constructor of the
        /// type, or of its Invoker where the type is an interface or abstract.</summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            var record = Get(handle);
            if (record == null)
            {
                return null;
            }
            if (record.Peer is T peer)
            {
                return peer;
            }
            if (typeof(T) == typeof(string))
            {
                return record.Value as T;
            }
            var type = PeerType(typeof(T), record.ClassName);
            return (T)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, [handle, transfer], null);
        }

        private static Type PeerType(Type wanted, string className)
        {
            var registered = AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); } })
                .FirstOrDefault(t => !t.IsAbstract && !t.IsInterface && wanted.IsAssignableFrom(t) && JniName(t) == className && !t.Name.EndsWith("Invoker"));
            if (registered != null)
            {
                return registered;
            }
            if (!wanted.IsAbstract && !wanted.IsInterface)
            {
                return wanted;
            }
            var register = wanted.GetCustomAttribute<RegisterAttribute>(false);
            var invokerName = string.IsNullOrEmpty(register?.Connector) ? wanted.FullName + "Invoker" : register.Connector;
            return wanted.Assembly.GetType(invokerName) ?? wanted.Assembly.GetType(wanted.FullName + "Invoker")
                ?? throw new InvalidCastException($"No type to wrap a Java object of class '{className}' as '{wanted}'.");
        }

        /// <summary>A Java value for a managed one: strings become Java strings, peers their handles.</summary>
        public static IntPtr Handle(object value) => value switch
        {
            null => IntPtr.Zero,
            string s => New("java/lang/String", s),
            IJavaObject o => o.Handle,
            IntPtr p => p,
            _ => throw new ArgumentException($"No Java value for {value.GetType()}.")
        };
    }
}

namespace Java.Interop
{
    /// <summary>Stand-in only: what the Java side does when Java code calls a method that a managed type overrides or
    /// implements. It finds the [Register] of that Java method on the peer's types, asks its connector for the native
    /// delegate and calls it, as the runtime does for a registered native.</summary>
    public static class JavaCallbacks
    {
        public static object Invoke(IJavaPeerable target, string name, string signature, params object[] args)
        {
            var type = target.GetType();
            var member = new[] { type }.Concat(type.GetInterfaces())
                .SelectMany(t => JavaVm.Ancestors(t).SelectMany(h => h.GetMembers(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)))
                .Select(m => (Member: m, Register: m.GetCustomAttribute<RegisterAttribute>(false)))
                .FirstOrDefault(m => m.Register != null && m.Register.Name == name && m.Register.Signature == signature && !string.IsNullOrEmpty(m.Register.Connector));
            if (member.Register == null)
            {
                throw new MissingMethodException($"No Java method {name}{signature} registered on {type}.");
            }
            var connector = member.Register.Connector.Split(':', 2);
            var declaring = connector.Length > 1 ? Type.GetType(connector[1], true) : member.Member.DeclaringType;
            var handler = declaring.GetMethod(connector[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            var native = (Delegate)handler.Invoke(null, null);
            var values = new object[] { IntPtr.Zero, ((IJavaObject)target).Handle }.Concat(args.Select(a => a is bool or int or long or float or double ? a : JavaVm.Handle(a))).ToArray();
            return native.DynamicInvoke(values);
        }
    }
}
