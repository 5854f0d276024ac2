/*
 * Mirrors the Java ConnectCode result codes. Ok and ParamError match IBinderCode, while -1 here
 * means ConnectResultNull.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Adapter.Internal
{
	[global::Android.Runtime.Register ("com/galvorio/hms/adapter/internal/ConnectCode", "", "Com.Galvorio.Hms.Adapter.Internal.IConnectCodeInvoker")]
	public interface IConnectCode : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Register maps this constant to the Java field CONNECT_RESULT_NULL.
		/// </summary>
		[global::Android.Runtime.Register ("CONNECT_RESULT_NULL")]
		public const int ConnectResultNull = -1;

        [global::Android.Runtime.Register("OK")]
        public const int Ok = 0;

        [global::Android.Runtime.Register("PARAM_ERROR")]
		public const int ParamError = -2;
	}
}
