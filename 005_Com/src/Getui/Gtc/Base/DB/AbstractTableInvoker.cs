/*
 * Gives the abstract AbstractTable binding a concrete class, so that Java AbstractTable objects
 * with no managed subclass can still be wrapped. TableName and CreateSql each call the Java method
 * by name and signature through the shared peer-member table. Each then turns the returned Java
 * string into a managed string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Getui.Gtc.Base.DB {

	[global::Android.Runtime.Register ("com/getui/gtc/base/db/AbstractTable", DoNotGenerateAcw=true)]
	internal partial class AbstractTableInvoker : AbstractTable {
		/// <summary>
		/// Wraps Java AbstractTable instances that have no managed subclass, so the abstract members
		/// are forwarded to Java.
		/// </summary>
		public AbstractTableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Static table keyed on the Java class name, and all method calls resolve through it.
		/// Unlike the interface wrappers, this class therefore keeps no per-instance class
		/// reference and overrides no Dispose.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/getui/gtc/base/db/AbstractTable", typeof (AbstractTableInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe string? TableName {
			[global::Android.Runtime.Register ("getTableName", "()Ljava/lang/String;", "GetGetTableNameHandler")]
			get {
				const string __id = "getTableName.()Ljava/lang/String;";
				// The id joins the Java method name and its JNI signature. The call is dispatched
				// virtually on the Java object, so the object's own override runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned local reference once the
				// text is copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("createSql", "()Ljava/lang/String;", "GetCreateSqlHandler")]
		public override unsafe string? CreateSql ()
		{
			// Same lookup-and-convert path as TableName, for createSql.
			const string __id = "createSql.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
