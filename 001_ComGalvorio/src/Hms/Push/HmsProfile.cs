/*
 * Exposes a Java profile class to managed code through JNI. Each managed member forwards to the
 * Java method of the same name and signature: strings go out as JNI local references, and returned
 * Java objects come back as managed wrappers. Calls in the other direction come through the static
 * n_ callbacks, which the runtime finds through the handler name in each Register attribute. Those
 * handlers build one delegate per method on first use and cache it. All calls share one static
 * peer-members table that finds methods by their "name.signature" strings, and instances come only
 * from GetInstance or from the runtime wrapping an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Push
{
    /// <summary>
    /// DoNotGenerateAcw = true stops the build from making an Android callable wrapper, so this
    /// type binds the existing Java class rather than declaring a new one.
    /// </summary>
    [Register("com/galvorio/hms/push/HmsProfile", DoNotGenerateAcw = true)]
    public class HmsProfile : Java.Lang.Object
    {
        /// <summary>
        /// Register ties each constant to the Java static field of that name. Being const, the
        /// values 2 and 1 are copied into any calling assembly at compile time.
        /// </summary>
        [Register("CUSTOM_PROFILE")]
        public const int CustomProfile = 2;

        [Register("GALVORIO_PROFILE")]
        public const int GalvorioProfile = 1;

        /// <summary>
        /// Every instance and static call goes through this table, which locates Java methods by
        /// the "name.signature" strings passed to InstanceMethods and StaticMethods.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/hms/push/HmsProfile", typeof(HmsProfile));

        /// <summary>
        /// These stay null until their Get...Handler runs for the first time; after that the same
        /// marshalling delegate is handed back on each request.
        /// </summary>
        static Delegate cb_isSupportProfile;
        static Delegate cb_addProfile_ILjava_lang_String_;
        static Delegate cb_addProfile_Ljava_lang_String_ILjava_lang_String_;
        static Delegate cb_deleteProfile_Ljava_lang_String_;
        static Delegate cb_deleteProfile_Ljava_lang_String_Ljava_lang_String_;

        /// <summary>
        /// This is the JNI handle of the Java class itself, not of any instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// The binding runtime uses ThresholdClass and ThresholdType to tell an exact HmsProfile
        /// apart from a managed subclass when choosing how to dispatch a virtual call.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime calls this when wrapping an existing Java object; transfer says whether the
        /// new wrapper takes over javaReference or leaves it with the caller.
        /// </summary>
        protected HmsProfile(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The runtime requests this by the name in the Register attribute on IsSupportProfile when
        /// a managed subclass overrides that property and Java needs a native entry point for it.
        /// </summary>
        static Delegate GetIsSupportProfileHandler()
        {
            if (cb_isSupportProfile == null)
                cb_isSupportProfile = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsSupportProfile));
            return cb_isSupportProfile;
        }

        /// <summary>
        /// Java calls this when the property is overridden in managed code. DoNotTransfer is used
        /// because the JNI caller still owns native__this, so the wrapper must not free it.
        /// </summary>
        static bool n_IsSupportProfile(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<HmsProfile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.IsSupportProfile;
        }

        public virtual unsafe bool IsSupportProfile
        {
            [Register("isSupportProfile", "()Z", "GetIsSupportProfileHandler")]
            get
            {
                // The argument pointer is null because "()Z" takes no parameters, and the Java
                // boolean comes back as a bool.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isSupportProfile.()Z", this, null);
            }
        }

        static Delegate GetAddProfile_ILjava_lang_String_Handler()
        {
            if (cb_addProfile_ILjava_lang_String_ == null)
                cb_addProfile_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_L(n_AddProfile_ILjava_lang_String_));
            return cb_addProfile_ILjava_lang_String_;
        }

        /// <summary>
        /// The int passes through unchanged and the string handle becomes a managed string. The
        /// Task that comes back is turned into a fresh local reference, which becomes Java's return
        /// value.
        /// </summary>
        static IntPtr n_AddProfile_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var self = GetObject<HmsProfile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var profileId = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.AddProfile(p0, profileId));
        }

        [Register("addProfile", "(ILjava/lang/String;)Lcom/galvorio/hmf/tasks/Task;", "GetAddProfile_ILjava_lang_String_Handler")]
        public virtual unsafe Com.Galvorio.Hmf.Tasks.Task AddProfile(int p0, string p1)
        {
            // NewString makes a local reference that nothing else frees, so the finally block
            // deletes it after Java returns, whether or not the call throws.
            IntPtr nativeP1 = JNIEnv.NewString(p1);
            try
            {
                // The two slots follow the order in the signature "(ILjava/lang/String;)": the int
                // first, then the string handle.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(nativeP1);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("addProfile.(ILjava/lang/String;)Lcom/galvorio/hmf/tasks/Task;", this, args);
                // TransferLocalRef lets the wrapper take ownership of the returned local
                // reference, so no separate delete is needed here.
                return GetObject<Com.Galvorio.Hmf.Tasks.Task>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeP1);
            }
        }

        static Delegate GetAddProfile_Ljava_lang_String_ILjava_lang_String_Handler()
        {
            if (cb_addProfile_Ljava_lang_String_ILjava_lang_String_ == null)
                cb_addProfile_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIL_L(n_AddProfile_Ljava_lang_String_ILjava_lang_String_));
            return cb_addProfile_Ljava_lang_String_ILjava_lang_String_;
        }

        /// <summary>
        /// In this overload the int sits between two strings, so p0 and p2 are the string handles
        /// and p1 is the int.
        /// </summary>
        static IntPtr n_AddProfile_Ljava_lang_String_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            var self = GetObject<HmsProfile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var subjectId = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var profileId = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.AddProfile(subjectId, p1, profileId));
        }

        [Register("addProfile", "(Ljava/lang/String;ILjava/lang/String;)Lcom/galvorio/hmf/tasks/Task;", "GetAddProfile_Ljava_lang_String_ILjava_lang_String_Handler")]
        public virtual unsafe Com.Galvorio.Hmf.Tasks.Task AddProfile(string p0, int p1, string p2)
        {
            IntPtr nativeP0 = JNIEnv.NewString(p0);
            IntPtr nativeP2 = JNIEnv.NewString(p2);
            try
            {
                // Three slots follow the signature order String, int, String; swapping them would
                // pass the wrong JNI types to Java.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeP0);
                args[1] = new JniArgumentValue(p1);
                args[2] = new JniArgumentValue(nativeP2);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("addProfile.(Ljava/lang/String;ILjava/lang/String;)Lcom/galvorio/hmf/tasks/Task;", this, args);
                return GetObject<Com.Galvorio.Hmf.Tasks.Task>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both string references are released on every exit path, including when the Java
                // call throws.
                JNIEnv.DeleteLocalRef(nativeP0);
                JNIEnv.DeleteLocalRef(nativeP2);
            }
        }

        static Delegate GetDeleteProfile_Ljava_lang_String_Handler()
        {
            if (cb_deleteProfile_Ljava_lang_String_ == null)
                cb_deleteProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_DeleteProfile_Ljava_lang_String_));
            return cb_deleteProfile_Ljava_lang_String_;
        }

        /// <summary>
        /// This works like the other callbacks: the string handle is read without taking ownership,
        /// and the Task is returned as a new local reference.
        /// </summary>
        static IntPtr n_DeleteProfile_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = GetObject<HmsProfile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var profileId = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.DeleteProfile(profileId));
        }

        [Register("deleteProfile", "(Ljava/lang/String;)Lcom/galvorio/hmf/tasks/Task;", "GetDeleteProfile_Ljava_lang_String_Handler")]
        public virtual unsafe Com.Galvorio.Hmf.Tasks.Task DeleteProfile(string p0)
        {
            IntPtr nativeP0 = JNIEnv.NewString(p0);
            try
            {
                // A single slot holds the one string handle that "(Ljava/lang/String;)" expects.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeP0);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("deleteProfile.(Ljava/lang/String;)Lcom/galvorio/hmf/tasks/Task;", this, args);
                return GetObject<Com.Galvorio.Hmf.Tasks.Task>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeP0);
            }
        }

        static Delegate GetDeleteProfile_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_deleteProfile_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_deleteProfile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_DeleteProfile_Ljava_lang_String_Ljava_lang_String_));
            return cb_deleteProfile_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both strings are read without taking ownership. The first becomes the first argument to
        /// DeleteProfile and the second becomes the second.
        /// </summary>
        static IntPtr n_DeleteProfile_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var self = GetObject<HmsProfile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var subjectId = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var profileId = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.DeleteProfile(subjectId, profileId));
        }

        [Register("deleteProfile", "(Ljava/lang/String;Ljava/lang/String;)Lcom/galvorio/hmf/tasks/Task;", "GetDeleteProfile_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe Com.Galvorio.Hmf.Tasks.Task DeleteProfile(string p0, string p1)
        {
            IntPtr nativeP0 = JNIEnv.NewString(p0);
            IntPtr nativeP1 = JNIEnv.NewString(p1);
            try
            {
                // The two string handles go in the order the signature lists them, nativeP0 first.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeP0);
                args[1] = new JniArgumentValue(nativeP1);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("deleteProfile.(Ljava/lang/String;Ljava/lang/String;)Lcom/galvorio/hmf/tasks/Task;", this, args);
                return GetObject<Com.Galvorio.Hmf.Tasks.Task>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeP0);
                JNIEnv.DeleteLocalRef(nativeP1);
            }
        }

        /// <summary>
        /// The empty handler name reflects that a static method cannot be overridden from managed
        /// code, so no callback is registered for it.
        /// </summary>
        [Register("getInstance", "(Landroid/content/Context;)Lcom/galvorio/hms/push/HmsProfile;", "")]
        public static unsafe HmsProfile GetInstance(global::Android.Content.Context p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null context is passed as a zero handle, which Java receives as null.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                var result = _members.StaticMethods.InvokeObjectMethod("getInstance.(Landroid/content/Context;)Lcom/galvorio/hms/push/HmsProfile;", args);
                // The Java result is wrapped as an HmsProfile, and the wrapper takes ownership of
                // the returned local reference.
                return GetObject<HmsProfile>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // KeepAlive keeps p0 reachable until the Java call has returned, so its handle
                // stays valid for the whole call.
                GC.KeepAlive(p0);
            }
        }
    }
}
