/*
 * Connects a Java table class to .NET in both directions. Calls from C# are forwarded to the Java
 * methods through JNI. Calls made from Java are routed back into managed overrides through the
 * static n_ callbacks and their lazily created delegates. Every call goes through the shared
 * _members cache, which looks up Java methods by "name.signature" keys. Each wrapper turns managed
 * strings and arrays into JNI local references, makes the call, then copies arrays back and frees
 * the references in a finally block. Subclasses must supply TableName and CreateSql. They may
 * override the virtual members.
 */
using System;
using Android.Runtime;

namespace Com.Getui.Gtc.Base.DB {
	/// <summary>
	/// DoNotGenerateAcw=true tells the build not to emit a Java wrapper class for this type,
	/// because a Java class with the registered name is expected to exist already.
	/// </summary>
	[global::Android.Runtime.Register ("com/getui/gtc/base/db/AbstractTable", DoNotGenerateAcw=true)]
	public abstract class AbstractTable : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all instances. It caches the Java class handle and the method IDs, which the
		/// Invoke* calls below look up by strings such as
		/// "insert.(Landroid/content/ContentValues;)J": the method name, a dot, then the JNI
		/// signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/getui/gtc/base/db/AbstractTable", typeof (AbstractTable));

		/// <summary>
		/// The raw JNI handle of the Java class, read from the same cache that _members holds.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member cache, so that inherited Java.Lang.Object
		/// machinery resolves methods against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class this binding's Java class handle, the same value as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type bound to the Java class, which the base class uses alongside
		/// ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor when it wraps a Java object that already exists.
		/// transfer says whether the wrapper takes over the incoming reference or leaves it to the
		/// caller.
		/// </summary>
		protected AbstractTable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AbstractTable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature of the Java no-argument constructor, which both create calls below
			// use.
			const string __id = "()V";

			// A non-zero handle means the Java object already exists and the runtime is attaching
			// this managed peer to it, so creating a second Java object would orphan one of them.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The object's actual runtime type is passed, so a managed subclass gets its own Java
			// counterpart built instead of a bare instance of this class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The wrapper takes ownership of the new local reference. Every later call on this
			// instance goes through the handle stored here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above. Only after this step is the
			// Java side fully constructed.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate cache, one field per overridable Java method. Each is built the first time its
		/// Get...Handler is asked for and then reused by every instance.
		/// </summary>
		static Delegate cb_getTableName;
		static Delegate cb_createSql;
		static Delegate cb_delete_Ljava_lang_String_arrayLjava_lang_String_;
		static Delegate cb_execSql_Ljava_lang_String_;
		static Delegate cb_initCache;
		static Delegate cb_insert_Landroid_content_ContentValues_;
		static Delegate cb_onDowngradle_Landroid_database_sqlite_SQLiteDatabase_II;
		static Delegate cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
		static Delegate cb_query_Ljava_lang_String_;
		static Delegate cb_query_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_;
		static Delegate cb_query_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_replace_Ljava_lang_String_Landroid_content_ContentValues_;
		static Delegate cb_update_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on TableName names this method. The runtime calls it when
		/// registering a managed subclass, so Java calls to getTableName land in n_GetTableName.
		/// </summary>
		static Delegate GetGetTableNameHandler ()
		{
			if (cb_getTableName == null)
				cb_getTableName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTableName);
			return cb_getTableName;
		}

		/// <summary>
		/// Entry point for Java calls to getTableName. It finds the managed peer without taking
		/// over the reference Java passed, reads the managed TableName, and returns it as a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetTableName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Getui.Gtc.Base.DB.AbstractTable __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.DB.AbstractTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TableName);
		}

		static Delegate GetCreateSqlHandler ()
		{
			if (cb_createSql == null)
				cb_createSql = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateSql);
			return cb_createSql;
		}

		/// <summary>
		/// Entry point for Java calls to createSql. It returns the managed CreateSql result to Java
		/// as a new string reference.
		/// </summary>
		static IntPtr n_CreateSql (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Getui.Gtc.Base.DB.AbstractTable __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.DB.AbstractTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CreateSql ());
		}

		static Delegate GetDelete_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_delete_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_delete_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Delete_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_delete_Ljava_lang_String_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls to delete. The Java string and array are turned into managed
		/// copies, and the managed Delete runs on them.
		/// </summary>
		static int n_Delete_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Getui.Gtc.Base.DB.AbstractTable __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.DB.AbstractTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string[]? p1 = (string[]?)JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			int __ret = __this.Delete (p0, p1);
			// Copies the managed array back into the Java array, so that element changes made by a
			// managed override are also visible to the Java caller. A null array has nothing to
			// copy back.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

		/// <summary>
		/// Calls the Java delete through virtual dispatch, so a Java override or a registered
		/// managed override runs. The int result comes back unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("delete", "(Ljava/lang/String;[Ljava/lang/String;)I", "GetDelete_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe int Delete (string? p0, string[]? p1)
		{
			// Both arguments become new JNI local references. They must be freed in the finally
			// block, or local references pile up on the calling thread.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("delete.(Ljava/lang/String;[Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// Copies Java-side changes back into the caller's array. Example: if p1 is
					// {"a"} and the Java side sets element 0 to "b", then p1[0] reads "b" after
					// this returns.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p1 reachable until the native call and the copy-back are done.
				GC.KeepAlive (p1);
			}
		}

		static Delegate GetExecSql_Ljava_lang_String_Handler ()
		{
			if (cb_execSql_Ljava_lang_String_ == null)
				cb_execSql_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ExecSql_Ljava_lang_String_);
			return cb_execSql_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls to execSql. It converts the string and passes it to the
		/// managed ExecSql.
		/// </summary>
		static void n_ExecSql_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Getui.Gtc.Base.DB.AbstractTable __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.DB.AbstractTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExecSql (p0);
		}

		/// <summary>
		/// Forwards a single string to the Java execSql. Nothing comes back.
		/// </summary>
		[global::Android.Runtime.Register ("execSql", "(Ljava/lang/String;)V", "GetExecSql_Ljava_lang_String_Handler")]
		public virtual unsafe void ExecSql (string? p0)
		{
			// The string becomes a local reference, which the finally block deletes even if the
			// Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("execSql.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetInitCacheHandler ()
		{
			if (cb_initCache == null)
				cb_initCache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InitCache);
			return cb_initCache;
		}

		/// <summary>
		/// Entry point for Java calls to initCache. It takes no arguments and returns nothing.
		/// </summary>
		static void n_InitCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Getui.Gtc.Base.DB.AbstractTable __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.DB.AbstractTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InitCache ();
		}

		/// <summary>
		/// Protected, so only subclasses can call it. A call is dispatched to whichever initCache
		/// implementation the Java object has.
		/// </summary>
		[global::Android.Runtime.Register ("initCache", "()V", "GetInitCacheHandler")]
		protected virtual unsafe void InitCache ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("initCache.()V", this, null);
		}

		static Delegate GetInsert_Landroid_content_ContentValues_Handler ()
		{
			if (cb_insert_Landroid_content_ContentValues_ == null)
				cb_insert_Landroid_content_ContentValues_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_Insert_Landroid_content_ContentValues_);
			return cb_insert_Landroid_content_ContentValues_;
		}

		/// <summary>
		/// Entry point for Java calls to insert. The ContentValues wrapper is looked up without
		/// taking over the reference, and the long from the managed Insert goes straight back.
		/// </summary>
		static long n_Insert_Landroid_content_ContentValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Getui.Gtc.Base.DB.AbstractTable __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.DB.AbstractTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.ContentValues? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues> (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.Insert (p0);
			return __ret;
		}

		/// <summary>
		/// Sends the ContentValues to the Java insert and returns its long result.
		/// </summary>
		[global::Android.Runtime.Register ("insert", "(Landroid/content/ContentValues;)J", "GetInsert_Landroid_content_ContentValues_Handler")]
		public virtual unsafe long Insert (global::Android.Content.ContentValues? p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The existing handle is passed directly, so no new reference has to be freed. A
				// null argument reaches Java as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("insert.(Landroid/content/ContentValues;)J", this, __args);
				return __rm;
			} finally {
				// Keeps p0 and its handle alive until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetOnDowngradle_Landroid_database_sqlite_SQLiteDatabase_IIHandler ()
		{
			if (cb_onDowngradle_Landroid_database_sqlite_SQLiteDatabase_II == null)
				cb_onDowngradle_Landroid_database_sqlite_SQLiteDatabase_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnDowngradle_Landroid_database_sqlite_SQLiteDatabase_II);
			return cb_onDowngradle_Landroid_database_sqlite_SQLiteDatabase_II;
		}

		/// <summary>
		/// Entry point for Java calls to onDowngradle. The database object is wrapped without
		/// taking ownership, and the two ints pass through unchanged.
		/// </summary>
		static void n_OnDowngradle_Landroid_database_sqlite_SQLiteDatabase_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Getui.Gtc.Base.DB.AbstractTable __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.DB.AbstractTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Database.Sqlite.SQLiteDatabase? p0 = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDowngradle (p0, p1, p2);
		}

		/// <summary>
		/// Forwards the database and the two ints to the Java onDowngradle. For example, arguments
		/// 3 and 2 arrive in Java as 3 and 2, with no conversion.
		/// </summary>
		[global::Android.Runtime.Register ("onDowngradle", "(Landroid/database/sqlite/SQLiteDatabase;II)V", "GetOnDowngradle_Landroid_database_sqlite_SQLiteDatabase_IIHandler")]
		public virtual unsafe void OnDowngradle (global::Android.Database.Sqlite.SQLiteDatabase? p0, int p1, int p2)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onDowngradle.(Landroid/database/sqlite/SQLiteDatabase;II)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler ()
		{
			if (cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II == null)
				cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II);
			return cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
		}

		/// <summary>
		/// Entry point for Java calls to onUpgrade. It uses the same conversion as n_OnDowngradle.
		/// </summary>
		static void n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Getui.Gtc.Base.DB.AbstractTable __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.DB.AbstractTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Database.Sqlite.SQLiteDatabase? p0 = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUpgrade (p0, p1, p2);
		}

		/// <summary>
		/// Forwards the database and the two ints to the Java onUpgrade. The database handle is
		/// passed as is, and GC.KeepAlive keeps its wrapper alive for the whole call.
		/// </summary>
		[global::Android.Runtime.Register ("onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V", "GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler")]
		public virtual unsafe void OnUpgrade (global::Android.Database.Sqlite.SQLiteDatabase? p0, int p1, int p2)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onUpgrade.(Landroid/database/sqlite/SQLiteDatabase;II)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetQuery_Ljava_lang_String_Handler ()
		{
			if (cb_query_Ljava_lang_String_ == null)
				cb_query_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Query_Ljava_lang_String_);
			return cb_query_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls to the one-string query. The managed cursor is returned as a
		/// new local reference, which Java receives as the method result.
		/// </summary>
		static IntPtr n_Query_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Getui.Gtc.Base.DB.AbstractTable __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.DB.AbstractTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Query (p0));
		}

		/// <summary>
		/// Runs the Java one-string query and returns the Cursor it produces, or null.
		/// </summary>
		[global::Android.Runtime.Register ("query", "(Ljava/lang/String;)Landroid/database/Cursor;", "GetQuery_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Database.ICursor? Query (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("query.(Ljava/lang/String;)Landroid/database/Cursor;", this, __args);
				// TransferLocalRef lets the returned wrapper take over the local reference, so
				// this method does not delete it. The caller then owns the cursor.
				return global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetQuery_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_query_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_query_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Query_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_query_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Entry point for the three-argument query. It converts two arrays and a string, calls the
		/// managed overload, and converts its cursor.
		/// </summary>
		static IntPtr n_Query_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Getui.Gtc.Base.DB.AbstractTable __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.DB.AbstractTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string[]? p0 = (string[]?)JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string[]? p2 = (string[]?)JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Query (p0, p1, p2));
			// Both arrays are copied back to Java only after the managed call, so changes made by
			// the override become visible to the Java caller.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}

		/// <summary>
		/// Forwards the arguments in the String[], String, String[] order of the Java signature,
		/// and returns the resulting cursor, or null.
		/// </summary>
		[global::Android.Runtime.Register ("query", "([Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)Landroid/database/Cursor;", "GetQuery_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Android.Database.ICursor? Query (string[]? p0, string? p1, string[]? p2)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("query.([Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)Landroid/database/Cursor;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each array is copied back and freed only if the caller passed one. The string
				// reference is deleted either way.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				JNIEnv.DeleteLocalRef (native_p1);
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		static Delegate GetQuery_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_query_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_query_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_L) n_Query_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_query_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for the six-argument query. Only the two array arguments need copying back.
		/// The four strings are one-way.
		/// </summary>
		static IntPtr n_Query_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Getui.Gtc.Base.DB.AbstractTable __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.DB.AbstractTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string[]? p0 = (string[]?)JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string[]? p2 = (string[]?)JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (string));
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string? p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string? p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Query (p0, p1, p2, p3, p4, p5));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}

		/// <summary>
		/// Like the three-argument query, with three more strings. Six local references are
		/// created, and the finally block releases every one whether the call succeeds or throws.
		/// </summary>
		[global::Android.Runtime.Register ("query", "([Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Landroid/database/Cursor;", "GetQuery_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Database.ICursor? Query (string[]? p0, string? p1, string[]? p2, string? p3, string? p4, string? p5)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (native_p5);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("query.([Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Landroid/database/Cursor;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup runs in the same order as the three-argument query: copy back and free
				// the first array, free the string, copy back and free the second array, then free
				// the remaining three strings.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				JNIEnv.DeleteLocalRef (native_p1);
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		static Delegate GetReplace_Ljava_lang_String_Landroid_content_ContentValues_Handler ()
		{
			if (cb_replace_Ljava_lang_String_Landroid_content_ContentValues_ == null)
				cb_replace_Ljava_lang_String_Landroid_content_ContentValues_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_J) n_Replace_Ljava_lang_String_Landroid_content_ContentValues_);
			return cb_replace_Ljava_lang_String_Landroid_content_ContentValues_;
		}

		/// <summary>
		/// Entry point for Java calls to replace. It converts the string and wraps the
		/// ContentValues without taking ownership.
		/// </summary>
		static long n_Replace_Ljava_lang_String_Landroid_content_ContentValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Getui.Gtc.Base.DB.AbstractTable __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.DB.AbstractTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.ContentValues? p1 = global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues> (native_p1, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.Replace (p0, p1);
			return __ret;
		}

		/// <summary>
		/// Sends a string and a ContentValues to the Java replace and returns its long result.
		/// </summary>
		[global::Android.Runtime.Register ("replace", "(Ljava/lang/String;Landroid/content/ContentValues;)J", "GetReplace_Ljava_lang_String_Landroid_content_ContentValues_Handler")]
		public virtual unsafe long Replace (string? p0, global::Android.Content.ContentValues? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The ContentValues goes by its existing handle, so only the string needs a local
				// reference that is deleted afterwards.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("replace.(Ljava/lang/String;Landroid/content/ContentValues;)J", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate GetUpdate_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_update_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_update_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_Update_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_update_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls to update. Only the array argument is copied back after the
		/// managed call.
		/// </summary>
		static int n_Update_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Getui.Gtc.Base.DB.AbstractTable __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.DB.AbstractTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.ContentValues? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string[]? p2 = (string[]?)JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (string));
			int __ret = __this.Update (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}

		/// <summary>
		/// Forwards the ContentValues, the string and the array to the Java update, and returns its
		/// int result.
		/// </summary>
		[global::Android.Runtime.Register ("update", "(Landroid/content/ContentValues;Ljava/lang/String;[Ljava/lang/String;)I", "GetUpdate_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe int Update (global::Android.Content.ContentValues? p0, string? p1, string[]? p2)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("update.(Landroid/content/ContentValues;Ljava/lang/String;[Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// As in Delete, Java-side changes to the array elements are copied back into p2
				// before its reference is freed.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

#pragma warning restore 0169

		/// <summary>
		/// Every subclass must implement this. Java reaches it through getTableName and
		/// n_GetTableName, so the Java class and the managed subclass see the same value.
		/// </summary>
		public abstract string? TableName {
			[global::Android.Runtime.Register ("getTableName", "()Ljava/lang/String;", "GetGetTableNameHandler")]
			get;
		}

		/// <summary>
		/// Every subclass must implement this. Java reaches it through createSql and n_CreateSql.
		/// </summary>
		[global::Android.Runtime.Register ("createSql", "()Ljava/lang/String;", "GetCreateSqlHandler")]
		public abstract string? CreateSql ();

		/// <summary>
		/// Uses a nonvirtual call, so the Java getReadableDatabase declared on this class always
		/// runs and no override is consulted. The result is wrapped and owned by the returned
		/// object, and may be null.
		/// </summary>
		public unsafe global::Android.Database.Sqlite.SQLiteDatabase? ReadableDatabase {
			[global::Android.Runtime.Register ("getReadableDatabase", "()Landroid/database/sqlite/SQLiteDatabase;", "")]
			get {
				const string __id = "getReadableDatabase.()Landroid/database/sqlite/SQLiteDatabase;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Also a nonvirtual call, to the Java getWritableDatabase. Ownership of the returned
		/// reference passes to the wrapper, and the result may be null.
		/// </summary>
		public unsafe global::Android.Database.Sqlite.SQLiteDatabase? WritableDatabase {
			[global::Android.Runtime.Register ("getWritableDatabase", "()Landroid/database/sqlite/SQLiteDatabase;", "")]
			get {
				const string __id = "getWritableDatabase.()Landroid/database/sqlite/SQLiteDatabase;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
