/*
 * Exposes three int result codes of the Java BinderCode interface as C# constants.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Adapter.Internal
{
	[global::Android.Runtime.Register ("com/galvorio/hms/adapter/internal/BinderCode", "", "Com.Galvorio.Hms.Adapter.Internal.IBinderCodeInvoker")]
	public interface IBinderCode : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Const values are inlined into calling assemblies, so changing one needs those callers
		/// rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("BINDER_SYSTEM_ERROR")]
		public const int BinderSystemError = -1;

        [global::Android.Runtime.Register("OK")]
        public const int Ok = 0;

        [global::Android.Runtime.Register("PARAM_ERROR")]
		public const int ParamError = -2;
	}
}
