/// <summary>
/// Delegate shapes for native JNI callbacks. Each takes the JNI environment and a class or object
/// handle, then the arguments its name lists before the last underscore, and returns the type named
/// after it: L a reference handle, J a long, Z a bool, V nothing.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPJ_L (global::System.IntPtr jnienv, global::System.IntPtr klass, long p0);
internal delegate global::System.IntPtr _JniMarshal_PPL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
internal delegate void _JniMarshal_PPL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
internal delegate global::System.IntPtr _JniMarshal_PPZ_L (global::System.IntPtr jnienv, global::System.IntPtr klass, bool p0);
internal delegate void _JniMarshal_PPZ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, bool p0);
internal delegate long _JniMarshal_PP_J (global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate global::System.IntPtr _JniMarshal_PP_L (global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate bool _JniMarshal_PP_Z (global::System.IntPtr jnienv, global::System.IntPtr klass);
