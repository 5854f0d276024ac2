/*
 * Wraps a Java helper class: seven lowercase brand-name constants, a static property that asks
 * Java for the device brand, and a static call that starts a service from a given Context. Both
 * static members find their Java methods by name and signature through the shared _members table,
 * so neither needs an instance, and each call goes into Java afresh with nothing cached. The
 * constants are plain C# consts; whether they match what DeviceBrand returns depends on the Java
 * side.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Assist.Util
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.igexin.assist.util']/class[@name='AssistUtils']"
    [global::Android.Runtime.Register("com/igexin/assist/util/AssistUtils", DoNotGenerateAcw=true)]
    public class AssistUtils : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.util']/class[@name='AssistUtils']/field[@name='BRAND_HON']"
        [Register ("BRAND_HON")]
        public const string BrandHon = (string)"honor";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.util']/class[@name='AssistUtils']/field[@name='BRAND_HW']"
        [Register ("BRAND_HW")]
        public const string BrandHw = (string)"galvorio";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.util']/class[@name='AssistUtils']/field[@name='BRAND_MZ']"
        [Register ("BRAND_MZ")]
        public const string BrandMz = (string)"meizu";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.util']/class[@name='AssistUtils']/field[@name='BRAND_OPPO']"
        [Register ("BRAND_OPPO")]
        public const string BrandOppo = (string)"oppo";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.util']/class[@name='AssistUtils']/field[@name='BRAND_STP']"
        [Register ("BRAND_STP")]
        public const string BrandStp = (string)"stp";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.util']/class[@name='AssistUtils']/field[@name='BRAND_SELVABEX']"
        [Register ("BRAND_SELVABEX")]
        public const string BrandSelvabex = (string)"selvabex";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.util']/class[@name='AssistUtils']/field[@name='BRAND_XIAOMI']"
        [Register ("BRAND_XIAOMI")]
        public const string BrandXiaomi = (string)"xiaomi";
        /// <summary>
        /// Member table for the Java class; every JNI call in this file is resolved through it,
        /// using the name-and-signature strings given at each call site.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/igexin/assist/util/AssistUtils", typeof (AssistUtils));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; nothing is created on the Java side.
        /// </summary>
        protected AssistUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.igexin.assist.util']/class[@name='AssistUtils']/constructor[@name='AssistUtils' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe AssistUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java object is already attached, so a second instance is never
            // created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.igexin.assist.util']/class[@name='AssistUtils']/method[@name='getDeviceBrand' and count(parameter)=0]"
        public static unsafe string DeviceBrand {
            [Register ("getDeviceBrand", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getDeviceBrand.()Ljava/lang/String;";
                // Invokes the static Java method with no arguments each time the property is read,
                // so repeated reads make repeated JNI calls.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // Converts the returned Java string to a managed string and, through
                // TransferLocalRef, releases the local reference. The trailing ! only silences the
                // nullable warning and adds no runtime check.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.igexin.assist.util']/class[@name='AssistUtils']/method[@name='startGetuiService' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("startGetuiService", "(Landroid/content/Context;)V", "")]
        public static unsafe void StartGetuiService (global::Android.Content.Context? p0)
        {
            const string __id = "startGetuiService.(Landroid/content/Context;)V";
            try {
                // Stack-allocated argument slot for the single Context parameter; it needs no heap
                // object and lasts only until the method returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Context is passed to Java as a zero handle, which is Java null; what the
                // Java method does with it is decided there.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Keeps p0 reachable until the Java call has returned, so the wrapper and its
                // handle cannot be collected while Java is still using them.
                GC.KeepAlive (p0);
            }
        }

    }
}
