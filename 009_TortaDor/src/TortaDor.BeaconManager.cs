/*
 * Binds a Java beacon manager class and its nested listener interfaces to C# over JNI. Each public
 * method fetches and caches a Java method ID, packs its arguments into JValue slots and calls the
 * Java object behind Handle. It uses a virtual call for a plain BeaconManager and a nonvirtual one
 * for managed subclasses. Static n_ methods, reached through Get...Handler connectors, carry calls
 * from Java back into the virtual C# methods. For each listener interface, an Invoker wraps
 * Java-side implementations. An Implementor turns Java callbacks into C# events, whose add and
 * remove accessors install or clear the listener through the matching Set...Listener method.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;


namespace TortaDor {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']"
	[global::Android.Runtime.Register ("com/dravovia/sdk/BeaconManager", DoNotGenerateAcw=true)]
	public partial class BeaconManager : global::Java.Lang.Object {

		/// <summary>
		/// Caches the Java class reference. It is zero until class_ref first runs; after that, the
		/// FindClass overload that takes it by ref returns the stored value instead of searching
		/// again. Because the field is static, every instance and every method ID lookup shares one
		/// reference.
		/// </summary>
		internal	static	IntPtr java_class_handle;

		/// <summary>
		/// Every GetMethodID for the exact type, and the NewObject call in the constructor, read
		/// the class through this property. The first access anywhere therefore performs the lookup
		/// that fills java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/BeaconManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own method bodies the nonvirtual branches call. For BeaconManager
		/// it is the same reference as class_ref, which is also where the cached method IDs come
		/// from.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each bound method compares GetType() with this type. A plain BeaconManager matches and
		/// calls Java virtually; an instance of any managed subclass does not match and takes the
		/// nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BeaconManager); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists, such as one returned from a Java call or one
		/// created by Java for a managed subclass. transfer tells the wrapper whether it takes over
		/// the given reference or makes its own.
		/// </summary>
		protected BeaconManager (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{}

		/// <summary>
		/// Method ID of the Java constructor that takes a Context. It is filled the first time a
		/// plain BeaconManager is constructed and reused afterwards; the subclass path never reads
		/// it.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/constructor[@name='BeaconManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BeaconManager (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with a zero handle, so a nonzero Handle here means the
			// runtime already attached a Java peer, as when Java created the object and is now
			// building its managed side. Continuing would create a second Java object for the same
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java peer class so Java-side calls reach its overrides.
			if (GetType () != typeof (BeaconManager)) {
				// StartCreateInstance allocates an object of the subclass's own Java peer type,
				// and TransferLocalRef lets the wrapper take over the returned local reference.
				// The handle is set before FinishCreateInstance runs the Java constructor with
				// context.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (context)),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the (Context) signature on the object just
				// allocated, so the base Java initialisation also happens for subclasses.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (context));
				// Returning here stops the plain path below from creating a second, ordinary Java
				// BeaconManager for the same wrapper.
				return;
			}

			// Only the exact BeaconManager type reaches this point. Its constructor ID is fetched
			// once and kept in the static field for every later construction.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// NewObject allocates and constructs in one JNI call. Its local reference is handed to
			// SetHandle with TransferLocalRef, so the wrapper keeps its own reference from here on
			// and the local one is released.
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_, new JValue (context)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the wrapper delegate built by
		/// GetConnect_Lcom_tortador_BeaconManager_ServiceReadyCallback_Handler. It is null until
		/// that connector first runs, then kept so the delegate stays reachable while Java may call
		/// it.
		/// </summary>
		static Delegate cb_connect_Lcom_tortador_BeaconManager_ServiceReadyCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector used when a Java peer of a managed subclass is registered. It binds the Java
		/// native method to n_Connect_Lcom_tortador_BeaconManager_ServiceReadyCallback_ and
		/// returns the same delegate on every call.
		/// </summary>
		static Delegate GetConnect_Lcom_tortador_BeaconManager_ServiceReadyCallback_Handler ()
		{
			// CreateDelegate wraps n_Connect_Lcom_tortador_BeaconManager_ServiceReadyCallback_
			// with the runtime's handling for calls that arrive from Java. A managed exception
			// thrown inside is then dealt with by the runtime instead of unwinding through the JNI
			// frame.
			if (cb_connect_Lcom_tortador_BeaconManager_ServiceReadyCallback_ == null)
				cb_connect_Lcom_tortador_BeaconManager_ServiceReadyCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Connect_Lcom_tortador_BeaconManager_ServiceReadyCallback_);
			return cb_connect_Lcom_tortador_BeaconManager_ServiceReadyCallback_;
		}

		/// <summary>
		/// Entry point for Java calling connect on a managed subclass's peer. The raw this and
		/// callback handles are mapped to managed objects and the virtual Connect is called, so a
		/// C# override runs. Both use DoNotTransfer because the references belong to the Java
		/// caller.
		/// </summary>
		static void n_Connect_Lcom_tortador_BeaconManager_ServiceReadyCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// When the callback was made in C#, GetObject returns that same managed object. For a
			// Java-only callback it builds an IServiceReadyCallbackInvoker, the type named in the
			// interface's Register attribute.
			global::TortaDor.BeaconManager.IServiceReadyCallback callback = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager.IServiceReadyCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.Connect (callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of the Java disconnect on the base class. It is fetched on the first
		/// Disconnect call from any instance, then reused by the virtual branch of every later
		/// call.
		/// </summary>
		static IntPtr id_disconnect;
		/// <summary>
		/// Delegate cache for the Java-to-managed path of disconnect; it works like
		/// cb_connect_Lcom_tortador_BeaconManager_ServiceReadyCallback_.
		/// </summary>
		static Delegate cb_disconnect;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in Disconnect's Register attribute. The runtime calls it when
		/// registering a Java peer of a managed subclass, to bind that peer's native disconnect to
		/// n_Disconnect.
		/// </summary>
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Java-to-managed bridge for disconnect. It resolves the managed object behind
		/// native__this and calls the virtual Disconnect, so an override in a C# subclass is the
		/// code that runs.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			// The ID comes from class_ref, the Java BeaconManager class, so it also names the
			// inherited method when Handle refers to a subclass's Java peer.
			if (id_disconnect == IntPtr.Zero)
				id_disconnect = JNIEnv.GetMethodID (class_ref, "disconnect", "()V");
			try {

				// Example: for new BeaconManager(context), GetType() equals ThresholdType and a
				// normal virtual JNI call is made. In a managed subclass whose override calls
				// base.Disconnect(), the types differ and CallNonvirtualVoidMethod runs the Java
				// class's own disconnect. A virtual call there would be sent by Java back through
				// n_Disconnect into the override and recurse without end. The nonvirtual branch
				// looks up its method ID on every call rather than caching it.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_disconnect);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disconnect", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of setBackgroundScanPeriod, filled by
		/// GetSetBackgroundScanPeriod_JJHandler on first use.
		/// </summary>
		static Delegate cb_setBackgroundScanPeriod_JJ;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetBackgroundScanPeriod's Register attribute, used when a subclass
		/// peer's native method is bound.
		/// </summary>
		static Delegate GetSetBackgroundScanPeriod_JJHandler ()
		{
			if (cb_setBackgroundScanPeriod_JJ == null)
				cb_setBackgroundScanPeriod_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_SetBackgroundScanPeriod_JJ);
			return cb_setBackgroundScanPeriod_JJ;
		}

		/// <summary>
		/// The two Java long arguments arrive as 64-bit C# longs with no conversion. They are
		/// forwarded in order to the virtual SetBackgroundScanPeriod, so a subclass override sees
		/// them unchanged.
		/// </summary>
		static void n_SetBackgroundScanPeriod_JJ (IntPtr jnienv, IntPtr native__this, long scanPeriodMillis, long waitTimeMillis)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBackgroundScanPeriod (scanPeriodMillis, waitTimeMillis);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setBackgroundScanPeriod with signature (JJ)V, cached after the first call.
		/// </summary>
		static IntPtr id_setBackgroundScanPeriod_JJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='setBackgroundScanPeriod' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("setBackgroundScanPeriod", "(JJ)V", "GetSetBackgroundScanPeriod_JJHandler")]
		public virtual unsafe void SetBackgroundScanPeriod (long scanPeriodMillis, long waitTimeMillis)
		{
			if (id_setBackgroundScanPeriod_JJ == IntPtr.Zero)
				id_setBackgroundScanPeriod_JJ = JNIEnv.GetMethodID (class_ref, "setBackgroundScanPeriod", "(JJ)V");
			try {

				// Each long goes into its own JValue in signature order, scanPeriodMillis first:
				// SetBackgroundScanPeriod(1000, 5000) hands Java 1000 and then 5000. Nothing here
				// checks the values, so zero, negative or very large periods reach the Java method
				// as given.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBackgroundScanPeriod_JJ, new JValue (scanPeriodMillis), new JValue (waitTimeMillis));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundScanPeriod", "(JJ)V"), new JValue (scanPeriodMillis), new JValue (waitTimeMillis));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setEddystoneListener callback path, created once by its
		/// Get...Handler connector.
		/// </summary>
		static Delegate cb_setEddystoneListener_Lcom_tortador_BeaconManager_EddystoneListener_;
#pragma warning disable 0169
		static Delegate GetSetEddystoneListener_Lcom_tortador_BeaconManager_EddystoneListener_Handler ()
		{
			if (cb_setEddystoneListener_Lcom_tortador_BeaconManager_EddystoneListener_ == null)
				cb_setEddystoneListener_Lcom_tortador_BeaconManager_EddystoneListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEddystoneListener_Lcom_tortador_BeaconManager_EddystoneListener_);
			return cb_setEddystoneListener_Lcom_tortador_BeaconManager_EddystoneListener_;
		}

		/// <summary>
		/// Maps the incoming listener handle to a managed object. One of this file's implementors
		/// comes back as itself, while a Java-only listener is wrapped in
		/// IEddystoneListenerInvoker; either is passed to the virtual SetEddystoneListener.
		/// </summary>
		static void n_SetEddystoneListener_Lcom_tortador_BeaconManager_EddystoneListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.BeaconManager.IEddystoneListener listener = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager.IEddystoneListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetEddystoneListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setEddystoneListener, cached on first use. Its signature names the nested
		/// Java EddystoneListener interface.
		/// </summary>
		static IntPtr id_setEddystoneListener_Lcom_tortador_BeaconManager_EddystoneListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='setEddystoneListener' and count(parameter)=1 and parameter[1][@type='com.dravovia.sdk.BeaconManager.EddystoneListener']]"
		[Register ("setEddystoneListener", "(Lcom/dravovia/sdk/BeaconManager$EddystoneListener;)V", "GetSetEddystoneListener_Lcom_tortador_BeaconManager_EddystoneListener_Handler")]
		public virtual unsafe void SetEddystoneListener (global::TortaDor.BeaconManager.IEddystoneListener listener)
		{
			if (id_setEddystoneListener_Lcom_tortador_BeaconManager_EddystoneListener_ == IntPtr.Zero)
				id_setEddystoneListener_Lcom_tortador_BeaconManager_EddystoneListener_ = JNIEnv.GetMethodID (class_ref, "setEddystoneListener", "(Lcom/dravovia/sdk/BeaconManager$EddystoneListener;)V");
			try {
				// stackalloc gives a one-slot argument buffer on the stack. It needs no freeing
				// and lives until the method returns, which is after the JNI call has finished
				// reading it.
				JValue* __args = stackalloc JValue [1];
				// JValue stores the listener's Java handle, so a null listener becomes a zero
				// handle that Java receives as null. The Eddystone event's remove accessor relies
				// on this to clear the listener.
				__args [0] = new JValue (listener);

				// Makes the same exact-type or subclass choice as Disconnect. The subclass branch
				// looks up the method ID on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEddystoneListener_Lcom_tortador_BeaconManager_EddystoneListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEddystoneListener", "(Lcom/dravovia/sdk/BeaconManager$EddystoneListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setErrorListener callback path.
		/// </summary>
		static Delegate cb_setErrorListener_Lcom_tortador_BeaconManager_ErrorListener_;
#pragma warning disable 0169
		static Delegate GetSetErrorListener_Lcom_tortador_BeaconManager_ErrorListener_Handler ()
		{
			if (cb_setErrorListener_Lcom_tortador_BeaconManager_ErrorListener_ == null)
				cb_setErrorListener_Lcom_tortador_BeaconManager_ErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetErrorListener_Lcom_tortador_BeaconManager_ErrorListener_);
			return cb_setErrorListener_Lcom_tortador_BeaconManager_ErrorListener_;
		}

		/// <summary>
		/// Wraps the incoming error listener without taking ownership and forwards it to the
		/// virtual SetErrorListener, so a subclass override can inspect or replace it.
		/// </summary>
		static void n_SetErrorListener_Lcom_tortador_BeaconManager_ErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.BeaconManager.IErrorListener listener = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager.IErrorListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetErrorListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setErrorListener, fetched once on the first call.
		/// </summary>
		static IntPtr id_setErrorListener_Lcom_tortador_BeaconManager_ErrorListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='setErrorListener' and count(parameter)=1 and parameter[1][@type='com.dravovia.sdk.BeaconManager.ErrorListener']]"
		[Register ("setErrorListener", "(Lcom/dravovia/sdk/BeaconManager$ErrorListener;)V", "GetSetErrorListener_Lcom_tortador_BeaconManager_ErrorListener_Handler")]
		public virtual unsafe void SetErrorListener (global::TortaDor.BeaconManager.IErrorListener listener)
		{
			if (id_setErrorListener_Lcom_tortador_BeaconManager_ErrorListener_ == IntPtr.Zero)
				id_setErrorListener_Lcom_tortador_BeaconManager_ErrorListener_ = JNIEnv.GetMethodID (class_ref, "setErrorListener", "(Lcom/dravovia/sdk/BeaconManager$ErrorListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// As in SetEddystoneListener, passing null sends Java a null listener. The Error
				// event's remove accessor does this once its last handler is gone.
				__args [0] = new JValue (listener);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setErrorListener_Lcom_tortador_BeaconManager_ErrorListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setErrorListener", "(Lcom/dravovia/sdk/BeaconManager$ErrorListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setForegroundScanPeriod callback path.
		/// </summary>
		static Delegate cb_setForegroundScanPeriod_JJ;
#pragma warning disable 0169
		static Delegate GetSetForegroundScanPeriod_JJHandler ()
		{
			if (cb_setForegroundScanPeriod_JJ == null)
				cb_setForegroundScanPeriod_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_SetForegroundScanPeriod_JJ);
			return cb_setForegroundScanPeriod_JJ;
		}

		/// <summary>
		/// Forwards both Java longs to the virtual SetForegroundScanPeriod. The order matches the
		/// (JJ)V signature: scanPeriodMillis first, waitTimeMillis second.
		/// </summary>
		static void n_SetForegroundScanPeriod_JJ (IntPtr jnienv, IntPtr native__this, long scanPeriodMillis, long waitTimeMillis)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetForegroundScanPeriod (scanPeriodMillis, waitTimeMillis);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setForegroundScanPeriod, cached after the first call.
		/// </summary>
		static IntPtr id_setForegroundScanPeriod_JJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='setForegroundScanPeriod' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("setForegroundScanPeriod", "(JJ)V", "GetSetForegroundScanPeriod_JJHandler")]
		public virtual unsafe void SetForegroundScanPeriod (long scanPeriodMillis, long waitTimeMillis)
		{
			if (id_setForegroundScanPeriod_JJ == IntPtr.Zero)
				id_setForegroundScanPeriod_JJ = JNIEnv.GetMethodID (class_ref, "setForegroundScanPeriod", "(JJ)V");
			try {

				// Example: SetForegroundScanPeriod(200, 0) on a plain instance makes one virtual
				// call carrying 200 and 0. On a subclass, the same two values go through the
				// nonvirtual call to the Java class's implementation.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setForegroundScanPeriod_JJ, new JValue (scanPeriodMillis), new JValue (waitTimeMillis));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setForegroundScanPeriod", "(JJ)V"), new JValue (scanPeriodMillis), new JValue (waitTimeMillis));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setLocationListener callback path.
		/// </summary>
		static Delegate cb_setLocationListener_Lcom_tortador_BeaconManager_LocationListener_;
#pragma warning disable 0169
		static Delegate GetSetLocationListener_Lcom_tortador_BeaconManager_LocationListener_Handler ()
		{
			if (cb_setLocationListener_Lcom_tortador_BeaconManager_LocationListener_ == null)
				cb_setLocationListener_Lcom_tortador_BeaconManager_LocationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocationListener_Lcom_tortador_BeaconManager_LocationListener_);
			return cb_setLocationListener_Lcom_tortador_BeaconManager_LocationListener_;
		}

		/// <summary>
		/// Follows the same pattern as the other listener setters. The handle is resolved to an
		/// implementor or an ILocationListenerInvoker and passed to the virtual
		/// SetLocationListener.
		/// </summary>
		static void n_SetLocationListener_Lcom_tortador_BeaconManager_LocationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.BeaconManager.ILocationListener listener = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager.ILocationListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetLocationListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setLocationListener, cached on first use.
		/// </summary>
		static IntPtr id_setLocationListener_Lcom_tortador_BeaconManager_LocationListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='setLocationListener' and count(parameter)=1 and parameter[1][@type='com.dravovia.sdk.BeaconManager.LocationListener']]"
		[Register ("setLocationListener", "(Lcom/dravovia/sdk/BeaconManager$LocationListener;)V", "GetSetLocationListener_Lcom_tortador_BeaconManager_LocationListener_Handler")]
		public virtual unsafe void SetLocationListener (global::TortaDor.BeaconManager.ILocationListener listener)
		{
			if (id_setLocationListener_Lcom_tortador_BeaconManager_LocationListener_ == IntPtr.Zero)
				id_setLocationListener_Lcom_tortador_BeaconManager_LocationListener_ = JNIEnv.GetMethodID (class_ref, "setLocationListener", "(Lcom/dravovia/sdk/BeaconManager$LocationListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// A null listener reaches Java as null; the Location event uses this to detach its
				// implementor.
				__args [0] = new JValue (listener);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLocationListener_Lcom_tortador_BeaconManager_LocationListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocationListener", "(Lcom/dravovia/sdk/BeaconManager$LocationListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setMonitoringListener callback path.
		/// </summary>
		static Delegate cb_setMonitoringListener_Lcom_tortador_BeaconManager_MonitoringListener_;
#pragma warning disable 0169
		static Delegate GetSetMonitoringListener_Lcom_tortador_BeaconManager_MonitoringListener_Handler ()
		{
			if (cb_setMonitoringListener_Lcom_tortador_BeaconManager_MonitoringListener_ == null)
				cb_setMonitoringListener_Lcom_tortador_BeaconManager_MonitoringListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMonitoringListener_Lcom_tortador_BeaconManager_MonitoringListener_);
			return cb_setMonitoringListener_Lcom_tortador_BeaconManager_MonitoringListener_;
		}

		/// <summary>
		/// Resolves the monitoring listener handle and forwards it to the virtual
		/// SetMonitoringListener. DoNotTransfer leaves the Java caller's reference alone.
		/// </summary>
		static void n_SetMonitoringListener_Lcom_tortador_BeaconManager_MonitoringListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.BeaconManager.IMonitoringListener listener = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager.IMonitoringListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetMonitoringListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setMonitoringListener, cached on first use.
		/// </summary>
		static IntPtr id_setMonitoringListener_Lcom_tortador_BeaconManager_MonitoringListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='setMonitoringListener' and count(parameter)=1 and parameter[1][@type='com.dravovia.sdk.BeaconManager.MonitoringListener']]"
		[Register ("setMonitoringListener", "(Lcom/dravovia/sdk/BeaconManager$MonitoringListener;)V", "GetSetMonitoringListener_Lcom_tortador_BeaconManager_MonitoringListener_Handler")]
		public virtual unsafe void SetMonitoringListener (global::TortaDor.BeaconManager.IMonitoringListener listener)
		{
			if (id_setMonitoringListener_Lcom_tortador_BeaconManager_MonitoringListener_ == IntPtr.Zero)
				id_setMonitoringListener_Lcom_tortador_BeaconManager_MonitoringListener_ = JNIEnv.GetMethodID (class_ref, "setMonitoringListener", "(Lcom/dravovia/sdk/BeaconManager$MonitoringListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Both the EnteredRegion and ExitedRegion events install their shared implementor
				// through this call, and clear it by passing null here.
				__args [0] = new JValue (listener);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMonitoringListener_Lcom_tortador_BeaconManager_MonitoringListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMonitoringListener", "(Lcom/dravovia/sdk/BeaconManager$MonitoringListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setNearableListener callback path.
		/// </summary>
		static Delegate cb_setNearableListener_Lcom_tortador_BeaconManager_NearableListener_;
#pragma warning disable 0169
		static Delegate GetSetNearableListener_Lcom_tortador_BeaconManager_NearableListener_Handler ()
		{
			if (cb_setNearableListener_Lcom_tortador_BeaconManager_NearableListener_ == null)
				cb_setNearableListener_Lcom_tortador_BeaconManager_NearableListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNearableListener_Lcom_tortador_BeaconManager_NearableListener_);
			return cb_setNearableListener_Lcom_tortador_BeaconManager_NearableListener_;
		}

		/// <summary>
		/// Forwards a resolved INearableListener, either an implementor or an invoker, to the
		/// virtual SetNearableListener.
		/// </summary>
		static void n_SetNearableListener_Lcom_tortador_BeaconManager_NearableListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.BeaconManager.INearableListener listener = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager.INearableListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetNearableListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setNearableListener, cached on first use.
		/// </summary>
		static IntPtr id_setNearableListener_Lcom_tortador_BeaconManager_NearableListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='setNearableListener' and count(parameter)=1 and parameter[1][@type='com.dravovia.sdk.BeaconManager.NearableListener']]"
		[Register ("setNearableListener", "(Lcom/dravovia/sdk/BeaconManager$NearableListener;)V", "GetSetNearableListener_Lcom_tortador_BeaconManager_NearableListener_Handler")]
		public virtual unsafe void SetNearableListener (global::TortaDor.BeaconManager.INearableListener listener)
		{
			if (id_setNearableListener_Lcom_tortador_BeaconManager_NearableListener_ == IntPtr.Zero)
				id_setNearableListener_Lcom_tortador_BeaconManager_NearableListener_ = JNIEnv.GetMethodID (class_ref, "setNearableListener", "(Lcom/dravovia/sdk/BeaconManager$NearableListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The Nearable event passes its implementor here on first subscription, and null
				// after its last handler is removed.
				__args [0] = new JValue (listener);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setNearableListener_Lcom_tortador_BeaconManager_NearableListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNearableListener", "(Lcom/dravovia/sdk/BeaconManager$NearableListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setRangingListener callback path.
		/// </summary>
		static Delegate cb_setRangingListener_Lcom_tortador_BeaconManager_RangingListener_;
#pragma warning disable 0169
		static Delegate GetSetRangingListener_Lcom_tortador_BeaconManager_RangingListener_Handler ()
		{
			if (cb_setRangingListener_Lcom_tortador_BeaconManager_RangingListener_ == null)
				cb_setRangingListener_Lcom_tortador_BeaconManager_RangingListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRangingListener_Lcom_tortador_BeaconManager_RangingListener_);
			return cb_setRangingListener_Lcom_tortador_BeaconManager_RangingListener_;
		}

		/// <summary>
		/// Forwards the resolved IRangingListener to the virtual SetRangingListener without taking
		/// ownership of the Java reference.
		/// </summary>
		static void n_SetRangingListener_Lcom_tortador_BeaconManager_RangingListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.BeaconManager.IRangingListener listener = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager.IRangingListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetRangingListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setRangingListener, cached on first use.
		/// </summary>
		static IntPtr id_setRangingListener_Lcom_tortador_BeaconManager_RangingListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='setRangingListener' and count(parameter)=1 and parameter[1][@type='com.dravovia.sdk.BeaconManager.RangingListener']]"
		[Register ("setRangingListener", "(Lcom/dravovia/sdk/BeaconManager$RangingListener;)V", "GetSetRangingListener_Lcom_tortador_BeaconManager_RangingListener_Handler")]
		public virtual unsafe void SetRangingListener (global::TortaDor.BeaconManager.IRangingListener listener)
		{
			if (id_setRangingListener_Lcom_tortador_BeaconManager_RangingListener_ == IntPtr.Zero)
				id_setRangingListener_Lcom_tortador_BeaconManager_RangingListener_ = JNIEnv.GetMethodID (class_ref, "setRangingListener", "(Lcom/dravovia/sdk/BeaconManager$RangingListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The Ranging event installs and clears its implementor through this call.
				__args [0] = new JValue (listener);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRangingListener_Lcom_tortador_BeaconManager_RangingListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRangingListener", "(Lcom/dravovia/sdk/BeaconManager$RangingListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setRegionExitExpiration callback path.
		/// </summary>
		static Delegate cb_setRegionExitExpiration_J;
#pragma warning disable 0169
		static Delegate GetSetRegionExitExpiration_JHandler ()
		{
			if (cb_setRegionExitExpiration_J == null)
				cb_setRegionExitExpiration_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetRegionExitExpiration_J);
			return cb_setRegionExitExpiration_J;
		}

		/// <summary>
		/// The single Java long argument arrives as a C# long and is forwarded unchanged to the
		/// virtual SetRegionExitExpiration.
		/// </summary>
		static void n_SetRegionExitExpiration_J (IntPtr jnienv, IntPtr native__this, long period)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRegionExitExpiration (period);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setRegionExitExpiration with signature (J)V, cached after the first call.
		/// </summary>
		static IntPtr id_setRegionExitExpiration_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='setRegionExitExpiration' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setRegionExitExpiration", "(J)V", "GetSetRegionExitExpiration_JHandler")]
		public virtual unsafe void SetRegionExitExpiration (long period)
		{
			if (id_setRegionExitExpiration_J == IntPtr.Zero)
				id_setRegionExitExpiration_J = JNIEnv.GetMethodID (class_ref, "setRegionExitExpiration", "(J)V");
			try {

				// period goes to Java as one long JValue. For example,
				// SetRegionExitExpiration(30000) passes 30000 with no range check on this side.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRegionExitExpiration_J, new JValue (period));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRegionExitExpiration", "(J)V"), new JValue (period));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setScanStatusListener callback path.
		/// </summary>
		static Delegate cb_setScanStatusListener_Lcom_tortador_BeaconManager_ScanStatusListener_;
#pragma warning disable 0169
		static Delegate GetSetScanStatusListener_Lcom_tortador_BeaconManager_ScanStatusListener_Handler ()
		{
			if (cb_setScanStatusListener_Lcom_tortador_BeaconManager_ScanStatusListener_ == null)
				cb_setScanStatusListener_Lcom_tortador_BeaconManager_ScanStatusListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScanStatusListener_Lcom_tortador_BeaconManager_ScanStatusListener_);
			return cb_setScanStatusListener_Lcom_tortador_BeaconManager_ScanStatusListener_;
		}

		/// <summary>
		/// Forwards the resolved IScanStatusListener to the virtual SetScanStatusListener.
		/// </summary>
		static void n_SetScanStatusListener_Lcom_tortador_BeaconManager_ScanStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.BeaconManager.IScanStatusListener listener = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager.IScanStatusListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetScanStatusListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setScanStatusListener, cached on first use.
		/// </summary>
		static IntPtr id_setScanStatusListener_Lcom_tortador_BeaconManager_ScanStatusListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='setScanStatusListener' and count(parameter)=1 and parameter[1][@type='com.dravovia.sdk.BeaconManager.ScanStatusListener']]"
		[Register ("setScanStatusListener", "(Lcom/dravovia/sdk/BeaconManager$ScanStatusListener;)V", "GetSetScanStatusListener_Lcom_tortador_BeaconManager_ScanStatusListener_Handler")]
		public virtual unsafe void SetScanStatusListener (global::TortaDor.BeaconManager.IScanStatusListener listener)
		{
			if (id_setScanStatusListener_Lcom_tortador_BeaconManager_ScanStatusListener_ == IntPtr.Zero)
				id_setScanStatusListener_Lcom_tortador_BeaconManager_ScanStatusListener_ = JNIEnv.GetMethodID (class_ref, "setScanStatusListener", "(Lcom/dravovia/sdk/BeaconManager$ScanStatusListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// ScanStart and ScanStop share one implementor, which is installed and cleared
				// through this call.
				__args [0] = new JValue (listener);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setScanStatusListener_Lcom_tortador_BeaconManager_ScanStatusListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScanStatusListener", "(Lcom/dravovia/sdk/BeaconManager$ScanStatusListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setTelemetryListener callback path.
		/// </summary>
		static Delegate cb_setTelemetryListener_Lcom_tortador_BeaconManager_TelemetryListener_;
#pragma warning disable 0169
		static Delegate GetSetTelemetryListener_Lcom_tortador_BeaconManager_TelemetryListener_Handler ()
		{
			if (cb_setTelemetryListener_Lcom_tortador_BeaconManager_TelemetryListener_ == null)
				cb_setTelemetryListener_Lcom_tortador_BeaconManager_TelemetryListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTelemetryListener_Lcom_tortador_BeaconManager_TelemetryListener_);
			return cb_setTelemetryListener_Lcom_tortador_BeaconManager_TelemetryListener_;
		}

		/// <summary>
		/// Forwards the resolved ITelemetryListener to the virtual SetTelemetryListener.
		/// </summary>
		static void n_SetTelemetryListener_Lcom_tortador_BeaconManager_TelemetryListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.BeaconManager.ITelemetryListener listener = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager.ITelemetryListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetTelemetryListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setTelemetryListener, cached on first use.
		/// </summary>
		static IntPtr id_setTelemetryListener_Lcom_tortador_BeaconManager_TelemetryListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='setTelemetryListener' and count(parameter)=1 and parameter[1][@type='com.dravovia.sdk.BeaconManager.TelemetryListener']]"
		[Register ("setTelemetryListener", "(Lcom/dravovia/sdk/BeaconManager$TelemetryListener;)V", "GetSetTelemetryListener_Lcom_tortador_BeaconManager_TelemetryListener_Handler")]
		public virtual unsafe void SetTelemetryListener (global::TortaDor.BeaconManager.ITelemetryListener listener)
		{
			if (id_setTelemetryListener_Lcom_tortador_BeaconManager_TelemetryListener_ == IntPtr.Zero)
				id_setTelemetryListener_Lcom_tortador_BeaconManager_TelemetryListener_ = JNIEnv.GetMethodID (class_ref, "setTelemetryListener", "(Lcom/dravovia/sdk/BeaconManager$TelemetryListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The Telemetry event passes its implementor here, and passes null once the
				// implementor has no handlers left.
				__args [0] = new JValue (listener);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTelemetryListener_Lcom_tortador_BeaconManager_TelemetryListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTelemetryListener", "(Lcom/dravovia/sdk/BeaconManager$TelemetryListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Func rather than Action, because startEddystoneScanning returns a value: the IntPtr the
		/// n_ method returns becomes the Java method's result.
		/// </summary>
		static Delegate cb_startEddystoneScanning;
#pragma warning disable 0169
		static Delegate GetStartEddystoneScanningHandler ()
		{
			if (cb_startEddystoneScanning == null)
				cb_startEddystoneScanning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_StartEddystoneScanning);
			return cb_startEddystoneScanning;
		}

		/// <summary>
		/// Calls the virtual StartEddystoneScanning and turns the managed string into a new Java
		/// string. That local reference goes back to Java as the return value.
		/// </summary>
		static IntPtr n_StartEddystoneScanning (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.StartEddystoneScanning ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for startEddystoneScanning with signature ()Ljava/lang/String;, cached on
		/// first use.
		/// </summary>
		static IntPtr id_startEddystoneScanning;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='startEddystoneScanning' and count(parameter)=0]"
		[Register ("startEddystoneScanning", "()Ljava/lang/String;", "GetStartEddystoneScanningHandler")]
		public virtual unsafe string StartEddystoneScanning ()
		{
			if (id_startEddystoneScanning == IntPtr.Zero)
				id_startEddystoneScanning = JNIEnv.GetMethodID (class_ref, "startEddystoneScanning", "()Ljava/lang/String;");
			try {

				// CallObjectMethod returns a local reference to the Java string. GetString with
				// TransferLocalRef converts it to a managed string and deletes that reference, so
				// repeated calls leave none behind. A Java null result comes back as a null
				// string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_startEddystoneScanning), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startEddystoneScanning", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for startLocationDiscovery; a Func because the Java method returns a
		/// string handle.
		/// </summary>
		static Delegate cb_startLocationDiscovery;
#pragma warning disable 0169
		static Delegate GetStartLocationDiscoveryHandler ()
		{
			if (cb_startLocationDiscovery == null)
				cb_startLocationDiscovery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_StartLocationDiscovery);
			return cb_startLocationDiscovery;
		}

		/// <summary>
		/// Works like n_StartEddystoneScanning: the managed result is converted to a Java string
		/// and returned to the Java caller.
		/// </summary>
		static IntPtr n_StartLocationDiscovery (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.StartLocationDiscovery ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for startLocationDiscovery, cached on first use.
		/// </summary>
		static IntPtr id_startLocationDiscovery;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='startLocationDiscovery' and count(parameter)=0]"
		[Register ("startLocationDiscovery", "()Ljava/lang/String;", "GetStartLocationDiscoveryHandler")]
		public virtual unsafe string StartLocationDiscovery ()
		{
			if (id_startLocationDiscovery == IntPtr.Zero)
				id_startLocationDiscovery = JNIEnv.GetMethodID (class_ref, "startLocationDiscovery", "()Ljava/lang/String;");
			try {

				// Whichever branch runs, the local reference to the Java string is consumed by
				// GetString as the managed result is built.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_startLocationDiscovery), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startLocationDiscovery", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the startMonitoring callback path.
		/// </summary>
		static Delegate cb_startMonitoring_Lcom_tortador_Region_;
#pragma warning disable 0169
		static Delegate GetStartMonitoring_Lcom_tortador_Region_Handler ()
		{
			if (cb_startMonitoring_Lcom_tortador_Region_ == null)
				cb_startMonitoring_Lcom_tortador_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartMonitoring_Lcom_tortador_Region_);
			return cb_startMonitoring_Lcom_tortador_Region_;
		}

		/// <summary>
		/// Java-to-managed bridge for startMonitoring. It resolves the manager and the region, then
		/// calls the virtual StartMonitoring.
		/// </summary>
		static void n_StartMonitoring_Lcom_tortador_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_region)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the existing managed Region if one already wraps this Java object,
			// and a new wrapper otherwise. DoNotTransfer keeps the caller's reference untouched.
			global::TortaDor.Region region = global::Java.Lang.Object.GetObject<global::TortaDor.Region> (native_region, JniHandleOwnership.DoNotTransfer);
			__this.StartMonitoring (region);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for startMonitoring, cached on first use.
		/// </summary>
		static IntPtr id_startMonitoring_Lcom_tortador_Region_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='startMonitoring' and count(parameter)=1 and parameter[1][@type='com.dravovia.sdk.Region']]"
		[Register ("startMonitoring", "(Lcom/dravovia/sdk/Region;)V", "GetStartMonitoring_Lcom_tortador_Region_Handler")]
		public virtual unsafe void StartMonitoring (global::TortaDor.Region region)
		{
			if (id_startMonitoring_Lcom_tortador_Region_ == IntPtr.Zero)
				id_startMonitoring_Lcom_tortador_Region_ = JNIEnv.GetMethodID (class_ref, "startMonitoring", "(Lcom/dravovia/sdk/Region;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The region is passed by its handle. No local reference is created, so unlike the
				// string methods there is nothing to release afterwards.
				__args [0] = new JValue (region);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startMonitoring_Lcom_tortador_Region_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startMonitoring", "(Lcom/dravovia/sdk/Region;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for startNearableDiscovery, which returns a string handle to Java.
		/// </summary>
		static Delegate cb_startNearableDiscovery;
#pragma warning disable 0169
		static Delegate GetStartNearableDiscoveryHandler ()
		{
			if (cb_startNearableDiscovery == null)
				cb_startNearableDiscovery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_StartNearableDiscovery);
			return cb_startNearableDiscovery;
		}

		/// <summary>
		/// Returns the managed result of StartNearableDiscovery to Java as a newly created Java
		/// string.
		/// </summary>
		static IntPtr n_StartNearableDiscovery (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.StartNearableDiscovery ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for startNearableDiscovery, cached on first use.
		/// </summary>
		static IntPtr id_startNearableDiscovery;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='startNearableDiscovery' and count(parameter)=0]"
		[Register ("startNearableDiscovery", "()Ljava/lang/String;", "GetStartNearableDiscoveryHandler")]
		public virtual unsafe string StartNearableDiscovery ()
		{
			if (id_startNearableDiscovery == IntPtr.Zero)
				id_startNearableDiscovery = JNIEnv.GetMethodID (class_ref, "startNearableDiscovery", "()Ljava/lang/String;");
			try {

				// The returned Java string's local reference is converted and released by
				// GetString in both branches.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_startNearableDiscovery), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startNearableDiscovery", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the startRanging callback path.
		/// </summary>
		static Delegate cb_startRanging_Lcom_tortador_Region_;
#pragma warning disable 0169
		static Delegate GetStartRanging_Lcom_tortador_Region_Handler ()
		{
			if (cb_startRanging_Lcom_tortador_Region_ == null)
				cb_startRanging_Lcom_tortador_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartRanging_Lcom_tortador_Region_);
			return cb_startRanging_Lcom_tortador_Region_;
		}

		/// <summary>
		/// Java-to-managed bridge for startRanging. It resolves the manager behind native__this and
		/// then the region before calling the virtual StartRanging.
		/// </summary>
		static void n_StartRanging_Lcom_tortador_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_region)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The region is wrapped without ownership, as in
			// n_StartMonitoring_Lcom_tortador_Region_.
			global::TortaDor.Region region = global::Java.Lang.Object.GetObject<global::TortaDor.Region> (native_region, JniHandleOwnership.DoNotTransfer);
			__this.StartRanging (region);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for startRanging, cached on first use.
		/// </summary>
		static IntPtr id_startRanging_Lcom_tortador_Region_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='startRanging' and count(parameter)=1 and parameter[1][@type='com.dravovia.sdk.Region']]"
		[Register ("startRanging", "(Lcom/dravovia/sdk/Region;)V", "GetStartRanging_Lcom_tortador_Region_Handler")]
		public virtual unsafe void StartRanging (global::TortaDor.Region region)
		{
			if (id_startRanging_Lcom_tortador_Region_ == IntPtr.Zero)
				id_startRanging_Lcom_tortador_Region_ = JNIEnv.GetMethodID (class_ref, "startRanging", "(Lcom/dravovia/sdk/Region;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the region by handle, as StartMonitoring does; nothing is allocated that
				// would need releasing.
				__args [0] = new JValue (region);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startRanging_Lcom_tortador_Region_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startRanging", "(Lcom/dravovia/sdk/Region;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for startTelemetryDiscovery, a Func because of its string result.
		/// </summary>
		static Delegate cb_startTelemetryDiscovery;
#pragma warning disable 0169
		static Delegate GetStartTelemetryDiscoveryHandler ()
		{
			if (cb_startTelemetryDiscovery == null)
				cb_startTelemetryDiscovery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_StartTelemetryDiscovery);
			return cb_startTelemetryDiscovery;
		}

		/// <summary>
		/// Converts the managed StartTelemetryDiscovery result into a Java string for the Java
		/// caller.
		/// </summary>
		static IntPtr n_StartTelemetryDiscovery (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.StartTelemetryDiscovery ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for startTelemetryDiscovery, cached on first use.
		/// </summary>
		static IntPtr id_startTelemetryDiscovery;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='startTelemetryDiscovery' and count(parameter)=0]"
		[Register ("startTelemetryDiscovery", "()Ljava/lang/String;", "GetStartTelemetryDiscoveryHandler")]
		public virtual unsafe string StartTelemetryDiscovery ()
		{
			if (id_startTelemetryDiscovery == IntPtr.Zero)
				id_startTelemetryDiscovery = JNIEnv.GetMethodID (class_ref, "startTelemetryDiscovery", "()Ljava/lang/String;");
			try {

				// GetString takes ownership of the returned local reference and frees it after
				// conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_startTelemetryDiscovery), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startTelemetryDiscovery", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the stopEddystoneScanning callback path.
		/// </summary>
		static Delegate cb_stopEddystoneScanning_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStopEddystoneScanning_Ljava_lang_String_Handler ()
		{
			if (cb_stopEddystoneScanning_Ljava_lang_String_ == null)
				cb_stopEddystoneScanning_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopEddystoneScanning_Ljava_lang_String_);
			return cb_stopEddystoneScanning_Ljava_lang_String_;
		}

		/// <summary>
		/// scanId is read with DoNotTransfer because the Java caller owns the string reference. It
		/// is converted to a managed string but not deleted here.
		/// </summary>
		static void n_StopEddystoneScanning_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scanId)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string scanId = JNIEnv.GetString (native_scanId, JniHandleOwnership.DoNotTransfer);
			__this.StopEddystoneScanning (scanId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for stopEddystoneScanning, cached on first use.
		/// </summary>
		static IntPtr id_stopEddystoneScanning_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='stopEddystoneScanning' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stopEddystoneScanning", "(Ljava/lang/String;)V", "GetStopEddystoneScanning_Ljava_lang_String_Handler")]
		public virtual unsafe void StopEddystoneScanning (string scanId)
		{
			if (id_stopEddystoneScanning_Ljava_lang_String_ == IntPtr.Zero)
				id_stopEddystoneScanning_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "stopEddystoneScanning", "(Ljava/lang/String;)V");
			// NewString creates a local Java string before the try block, so the finally can
			// always release it. Without that delete, each call would leave a local reference in
			// the current JNI frame until the frame ends.
			IntPtr native_scanId = JNIEnv.NewString (scanId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_scanId);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopEddystoneScanning_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopEddystoneScanning", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Runs after either branch, and also when the Java call throws, so the string
				// reference never outlives the call.
				JNIEnv.DeleteLocalRef (native_scanId);
			}
		}

		/// <summary>
		/// Delegate cache for the stopLocationDiscovery callback path.
		/// </summary>
		static Delegate cb_stopLocationDiscovery_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStopLocationDiscovery_Ljava_lang_String_Handler ()
		{
			if (cb_stopLocationDiscovery_Ljava_lang_String_ == null)
				cb_stopLocationDiscovery_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopLocationDiscovery_Ljava_lang_String_);
			return cb_stopLocationDiscovery_Ljava_lang_String_;
		}

		/// <summary>
		/// Same as n_StopEddystoneScanning: it reads the caller's string without releasing it and
		/// forwards the managed copy.
		/// </summary>
		static void n_StopLocationDiscovery_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scanId)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string scanId = JNIEnv.GetString (native_scanId, JniHandleOwnership.DoNotTransfer);
			__this.StopLocationDiscovery (scanId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for stopLocationDiscovery, cached on first use.
		/// </summary>
		static IntPtr id_stopLocationDiscovery_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='stopLocationDiscovery' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stopLocationDiscovery", "(Ljava/lang/String;)V", "GetStopLocationDiscovery_Ljava_lang_String_Handler")]
		public virtual unsafe void StopLocationDiscovery (string scanId)
		{
			if (id_stopLocationDiscovery_Ljava_lang_String_ == IntPtr.Zero)
				id_stopLocationDiscovery_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "stopLocationDiscovery", "(Ljava/lang/String;)V");
			// Java string for scanId, owned by this method and deleted in the finally below.
			IntPtr native_scanId = JNIEnv.NewString (scanId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_scanId);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopLocationDiscovery_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopLocationDiscovery", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the string after the call, whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_scanId);
			}
		}

		/// <summary>
		/// Delegate cache for the stopMonitoring callback path.
		/// </summary>
		static Delegate cb_stopMonitoring_Lcom_tortador_Region_;
#pragma warning disable 0169
		static Delegate GetStopMonitoring_Lcom_tortador_Region_Handler ()
		{
			if (cb_stopMonitoring_Lcom_tortador_Region_ == null)
				cb_stopMonitoring_Lcom_tortador_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopMonitoring_Lcom_tortador_Region_);
			return cb_stopMonitoring_Lcom_tortador_Region_;
		}

		/// <summary>
		/// Resolves the manager and the region, then forwards to the virtual StopMonitoring.
		/// </summary>
		static void n_StopMonitoring_Lcom_tortador_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_region)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.Region region = global::Java.Lang.Object.GetObject<global::TortaDor.Region> (native_region, JniHandleOwnership.DoNotTransfer);
			__this.StopMonitoring (region);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for stopMonitoring, cached on first use.
		/// </summary>
		static IntPtr id_stopMonitoring_Lcom_tortador_Region_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='stopMonitoring' and count(parameter)=1 and parameter[1][@type='com.dravovia.sdk.Region']]"
		[Register ("stopMonitoring", "(Lcom/dravovia/sdk/Region;)V", "GetStopMonitoring_Lcom_tortador_Region_Handler")]
		public virtual unsafe void StopMonitoring (global::TortaDor.Region region)
		{
			if (id_stopMonitoring_Lcom_tortador_Region_ == IntPtr.Zero)
				id_stopMonitoring_Lcom_tortador_Region_ = JNIEnv.GetMethodID (class_ref, "stopMonitoring", "(Lcom/dravovia/sdk/Region;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the region by handle, the same way StartMonitoring does, so there is no
				// reference to clean up.
				__args [0] = new JValue (region);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopMonitoring_Lcom_tortador_Region_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopMonitoring", "(Lcom/dravovia/sdk/Region;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the stopNearableDiscovery callback path.
		/// </summary>
		static Delegate cb_stopNearableDiscovery_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStopNearableDiscovery_Ljava_lang_String_Handler ()
		{
			if (cb_stopNearableDiscovery_Ljava_lang_String_ == null)
				cb_stopNearableDiscovery_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopNearableDiscovery_Ljava_lang_String_);
			return cb_stopNearableDiscovery_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java scanId without taking ownership and forwards it to the virtual
		/// StopNearableDiscovery.
		/// </summary>
		static void n_StopNearableDiscovery_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scanId)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string scanId = JNIEnv.GetString (native_scanId, JniHandleOwnership.DoNotTransfer);
			__this.StopNearableDiscovery (scanId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for stopNearableDiscovery, cached on first use.
		/// </summary>
		static IntPtr id_stopNearableDiscovery_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='stopNearableDiscovery' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stopNearableDiscovery", "(Ljava/lang/String;)V", "GetStopNearableDiscovery_Ljava_lang_String_Handler")]
		public virtual unsafe void StopNearableDiscovery (string scanId)
		{
			if (id_stopNearableDiscovery_Ljava_lang_String_ == IntPtr.Zero)
				id_stopNearableDiscovery_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "stopNearableDiscovery", "(Ljava/lang/String;)V");
			// Creates the Java string argument; its local reference belongs to this method until
			// the finally deletes it.
			IntPtr native_scanId = JNIEnv.NewString (scanId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_scanId);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopNearableDiscovery_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopNearableDiscovery", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deletes the string even if the call threw.
				JNIEnv.DeleteLocalRef (native_scanId);
			}
		}

		/// <summary>
		/// Delegate cache for the stopRanging callback path.
		/// </summary>
		static Delegate cb_stopRanging_Lcom_tortador_Region_;
#pragma warning disable 0169
		static Delegate GetStopRanging_Lcom_tortador_Region_Handler ()
		{
			if (cb_stopRanging_Lcom_tortador_Region_ == null)
				cb_stopRanging_Lcom_tortador_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopRanging_Lcom_tortador_Region_);
			return cb_stopRanging_Lcom_tortador_Region_;
		}

		/// <summary>
		/// Forwards the resolved region to the virtual StopRanging, pairing with
		/// n_StartRanging_Lcom_tortador_Region_.
		/// </summary>
		static void n_StopRanging_Lcom_tortador_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_region)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.Region region = global::Java.Lang.Object.GetObject<global::TortaDor.Region> (native_region, JniHandleOwnership.DoNotTransfer);
			__this.StopRanging (region);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for stopRanging, cached on first use.
		/// </summary>
		static IntPtr id_stopRanging_Lcom_tortador_Region_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='stopRanging' and count(parameter)=1 and parameter[1][@type='com.dravovia.sdk.Region']]"
		[Register ("stopRanging", "(Lcom/dravovia/sdk/Region;)V", "GetStopRanging_Lcom_tortador_Region_Handler")]
		public virtual unsafe void StopRanging (global::TortaDor.Region region)
		{
			if (id_stopRanging_Lcom_tortador_Region_ == IntPtr.Zero)
				id_stopRanging_Lcom_tortador_Region_ = JNIEnv.GetMethodID (class_ref, "stopRanging", "(Lcom/dravovia/sdk/Region;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the region's handle only; no new reference is made.
				__args [0] = new JValue (region);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopRanging_Lcom_tortador_Region_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopRanging", "(Lcom/dravovia/sdk/Region;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the stopTelemetryDiscovery callback path.
		/// </summary>
		static Delegate cb_stopTelemetryDiscovery_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStopTelemetryDiscovery_Ljava_lang_String_Handler ()
		{
			if (cb_stopTelemetryDiscovery_Ljava_lang_String_ == null)
				cb_stopTelemetryDiscovery_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopTelemetryDiscovery_Ljava_lang_String_);
			return cb_stopTelemetryDiscovery_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the caller-owned scanId string and forwards it to the virtual
		/// StopTelemetryDiscovery.
		/// </summary>
		static void n_StopTelemetryDiscovery_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scanId)
		{
			global::TortaDor.BeaconManager __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string scanId = JNIEnv.GetString (native_scanId, JniHandleOwnership.DoNotTransfer);
			__this.StopTelemetryDiscovery (scanId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for stopTelemetryDiscovery, cached on first use.
		/// </summary>
		static IntPtr id_stopTelemetryDiscovery_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager']/method[@name='stopTelemetryDiscovery' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stopTelemetryDiscovery", "(Ljava/lang/String;)V", "GetStopTelemetryDiscovery_Ljava_lang_String_Handler")]
		public virtual unsafe void StopTelemetryDiscovery (string scanId)
		{
			if (id_stopTelemetryDiscovery_Ljava_lang_String_ == IntPtr.Zero)
				id_stopTelemetryDiscovery_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "stopTelemetryDiscovery", "(Ljava/lang/String;)V");
			// Local Java string for scanId, released in the finally whatever the call does.
			IntPtr native_scanId = JNIEnv.NewString (scanId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_scanId);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopTelemetryDiscovery_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopTelemetryDiscovery", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the argument's local reference once the Java call returns or throws.
				JNIEnv.DeleteLocalRef (native_scanId);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravovia.sdk']/interface[@name='BeaconManager.EddystoneListener']"
		[global::Android.Runtime.Register ("com/dravovia/sdk/BeaconManager$EddystoneListener", "", "TortaDor.BeaconManager/IEddystoneListenerInvoker")]
		public interface IEddystoneListener : IJavaObject, IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/interface[@name='BeaconManager.EddystoneListener']/method[@name='onEddystonesFound' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("onEddystonesFound", "(Ljava/util/List;)V", "GetOnEddystonesFound_Ljava_util_List_Handler:TortaDor.BeaconManager/IEddystoneListenerInvoker, Xamarin.Dravovia.Android")]
			void OnEddystonesFound (IList<global::TortaDor.EddystoneSdk.Eddystone> eddystones);
		}

		/// <summary>
		/// Wraps a Java object that implements the Eddystone listener interface but has no managed
		/// counterpart, so C# can call onEddystonesFound on it. GetObject produces one of these
		/// when it needs an IEddystoneListener for such a handle.
		/// </summary>
		[global::Android.Runtime.Register ("com/dravovia/sdk/BeaconManager$EddystoneListener", DoNotGenerateAcw=true)]
		internal class IEddystoneListenerInvoker : global::Java.Lang.Object, IEddystoneListener {

			/// <summary>
			/// Reference to the interface class itself, found once when the type initialises and
			/// used only by Validate. The per-instance class_ref is the concrete class of each
			/// wrapped object instead.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dravovia/sdk/BeaconManager$EddystoneListener");

			/// <summary>
			/// Global reference to the wrapped object's own class. This invoker owns it, looks up
			/// method IDs on it and releases it in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed listener for a handle: the existing managed object if one wraps
			/// it, or a wrapper built by the runtime.
			/// </summary>
			public static IEddystoneListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<TortaDor.BeaconManager.IEddystoneListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. A handle whose object does not
			/// implement the interface throws InvalidCastException naming both types, and never
			/// becomes a wrapper.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.dravovia.sdk.BeaconManager.EddystoneListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference only once: the field is zeroed after the delete, so a
			/// second Dispose skips DeleteGlobalRef before the base class releases the object
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that would lapse with the JNI frame. It is
			/// promoted to a global reference for the invoker's lifetime, and the local reference
			/// is deleted at once.
			/// </summary>
			public IEddystoneListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Points the threshold at the wrapped object's actual class rather than the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IEddystoneListenerInvoker); }
			}

			/// <summary>
			/// Delegate cache for Java calls to onEddystonesFound on a managed implementation.
			/// </summary>
			static Delegate cb_onEddystonesFound_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetOnEddystonesFound_Ljava_util_List_Handler ()
			{
				if (cb_onEddystonesFound_Ljava_util_List_ == null)
					cb_onEddystonesFound_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEddystonesFound_Ljava_util_List_);
				return cb_onEddystonesFound_Ljava_util_List_;
			}

			/// <summary>
			/// Called when Java invokes onEddystonesFound on any managed implementation of the
			/// interface, including IEddystoneListenerImplementor. The list handle is wrapped as a
			/// JavaList without taking ownership and passed to the managed OnEddystonesFound.
			/// </summary>
			static void n_OnEddystonesFound_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eddystones)
			{
				global::TortaDor.BeaconManager.IEddystoneListener __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager.IEddystoneListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IList<global::TortaDor.EddystoneSdk.Eddystone> eddystones = global::Android.Runtime.JavaList<global::TortaDor.EddystoneSdk.Eddystone>.FromJniHandle (native_eddystones, JniHandleOwnership.DoNotTransfer);
				__this.OnEddystonesFound (eddystones);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance rather than static, because two invokers can wrap objects of different
			/// Java classes, and a method ID belongs to the class it was looked up on.
			/// </summary>
			IntPtr id_onEddystonesFound_Ljava_util_List_;
			public unsafe void OnEddystonesFound (IList<global::TortaDor.EddystoneSdk.Eddystone> eddystones)
			{
				if (id_onEddystonesFound_Ljava_util_List_ == IntPtr.Zero)
					id_onEddystonesFound_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onEddystonesFound", "(Ljava/util/List;)V");
				// ToLocalJniHandle produces a Java list for the managed list as a local reference.
				// The finally deletes it even if the Java call throws.
				IntPtr native_eddystones = global::Android.Runtime.JavaList<global::TortaDor.EddystoneSdk.Eddystone>.ToLocalJniHandle (eddystones);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_eddystones);

					// Always a virtual call: an invoker wraps only Java objects, so there is no
					// managed override to bypass.
					JNIEnv.CallVoidMethod (Handle, id_onEddystonesFound_Ljava_util_List_, __args);
				} finally {
					global::Android.Runtime.JavaList<global::TortaDor.EddystoneSdk.Eddystone>.DeleteLocalRef (native_eddystones);
				}
			}

		}
		/// <summary>
		/// Subscribing goes through EventHelper.AddEventHandler. If
		/// weak_implementor_SetEddystoneListener holds no live implementor,
		/// __CreateIEddystoneListenerImplementor makes one and SetEddystoneListener installs it;
		/// value is then added to its Handler. Removing takes value off Handler and, once __IsEmpty
		/// reports nothing left, calls SetEddystoneListener(null) so Java stops calling back.
		/// </summary>
		public	event EventHandler<EddystoneEventArgs> Eddystone {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IEddystoneListener, IEddystoneListenerImplementor>(
						ref weak_implementor_SetEddystoneListener,
						__CreateIEddystoneListenerImplementor,
						SetEddystoneListener,
						(h) => h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IEddystoneListener, IEddystoneListenerImplementor>(
						ref weak_implementor_SetEddystoneListener,
						IEddystoneListenerImplementor.__IsEmpty,
						__v => SetEddystoneListener (null),
						(h) => h.Handler -= value);
			}
		}
		/// <summary>
		/// Carries the list from one onEddystonesFound call. A new instance is made per callback,
		/// and the list is stored as passed, not copied.
		/// </summary>
		public class EddystoneEventArgs : EventArgs {
			public EddystoneEventArgs (IList<global::TortaDor.EddystoneSdk.Eddystone> eddystones)
			{
				this.eddystones = eddystones;
			}

			IList<global::TortaDor.EddystoneSdk.Eddystone> eddystones;
			public IList<global::TortaDor.EddystoneSdk.Eddystone> Eddystones {
				get { return eddystones; }
			}
		}

		/// <summary>
		/// Weak reference to the implementor serving the Eddystone event, or null. Adding reuses it
		/// while its target is alive, and removing the last handler clears it.
		/// </summary>
		WeakReference weak_implementor_SetEddystoneListener;

		/// <summary>
		/// Passes this manager as sender, so every EddystoneEventArgs is raised with the
		/// BeaconManager as the event's sender.
		/// </summary>
		IEddystoneListenerImplementor __CreateIEddystoneListenerImplementor ()
		{
			return new IEddystoneListenerImplementor (this);
		}

		/// <summary>
		/// A C# object with its own Java peer class that implements the Java listener interface.
		/// Java calls on that peer arrive through IEddystoneListenerInvoker's connector and land in
		/// OnEddystonesFound here.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dravovia/sdk/BeaconManager_EddystoneListenerImplementor")]
		internal sealed class IEddystoneListenerImplementor : global::Java.Lang.Object, IEddystoneListener {
			object sender;

			/// <summary>
			/// Creates the Java peer in two steps with the no-argument constructor, taking over
			/// StartCreateInstance's local reference. sender is stored only after the Java
			/// constructor has run.
			/// </summary>
			public IEddystoneListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dravovia/sdk/BeaconManager_EddystoneListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Multicast delegate changed by the event's add and remove lambdas; null means no
			/// subscribers.
			/// </summary>
			public EventHandler<EddystoneEventArgs> Handler;
#pragma warning restore 0649

			public void OnEddystonesFound (IList<global::TortaDor.EddystoneSdk.Eddystone> eddystones)
			{
				// Copies the delegate to a local first, so a removal on another thread between the
				// null check and the call cannot turn into a call on null.
				var __h = Handler;
				if (__h != null)
					__h (sender, new EddystoneEventArgs (eddystones));
			}

			/// <summary>
			/// EventHelper asks this after each removal; true means the listener can be cleared on
			/// the Java side.
			/// </summary>
			internal static bool __IsEmpty (IEddystoneListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravovia.sdk']/interface[@name='BeaconManager.ErrorListener']"
		[global::Android.Runtime.Register ("com/dravovia/sdk/BeaconManager$ErrorListener", "", "TortaDor.BeaconManager/IErrorListenerInvoker")]
		public interface IErrorListener : IJavaObject, IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/interface[@name='BeaconManager.ErrorListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("onError", "(Ljava/lang/Integer;)V", "GetOnError_Ljava_lang_Integer_Handler:TortaDor.BeaconManager/IErrorListenerInvoker, Xamarin.Dravovia.Android")]
			void OnError (Java.Lang.Integer errorId);
		}

		/// <summary>
		/// Wraps Java-only implementations of the error listener so C# can call onError on them.
		/// </summary>
		[global::Android.Runtime.Register ("com/dravovia/sdk/BeaconManager$ErrorListener", DoNotGenerateAcw=true)]
		internal class IErrorListenerInvoker : global::Java.Lang.Object, IErrorListener {

			/// <summary>
			/// Interface class used only to check handles in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dravovia/sdk/BeaconManager$ErrorListener");

			/// <summary>
			/// Global reference to the wrapped object's concrete class, released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IErrorListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<TortaDor.BeaconManager.IErrorListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose object does not implement the error listener interface, before
			/// any wrapper exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.dravovia.sdk.BeaconManager.ErrorListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference at most once, then lets the base class release the
			/// object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Turns the object's class into a global reference so the cached onError method ID
			/// stays usable for the invoker's lifetime.
			/// </summary>
			public IErrorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IErrorListenerInvoker); }
			}

			/// <summary>
			/// Delegate cache for Java calls to onError on a managed implementation.
			/// </summary>
			static Delegate cb_onError_Ljava_lang_Integer_;
#pragma warning disable 0169
			static Delegate GetOnError_Ljava_lang_Integer_Handler ()
			{
				if (cb_onError_Ljava_lang_Integer_ == null)
					cb_onError_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Integer_);
				return cb_onError_Ljava_lang_Integer_;
			}

			/// <summary>
			/// errorId arrives as a boxed java.lang.Integer reference, not a primitive, so it is
			/// wrapped as Java.Lang.Integer. Whether it holds a number is left to the receiver.
			/// </summary>
			static void n_OnError_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorId)
			{
				global::TortaDor.BeaconManager.IErrorListener __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager.IErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Integer errorId = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_errorId, JniHandleOwnership.DoNotTransfer);
				__this.OnError (errorId);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, looked up on the wrapped object's own class.
			/// </summary>
			IntPtr id_onError_Ljava_lang_Integer_;
			public unsafe void OnError (global::Java.Lang.Integer errorId)
			{
				if (id_onError_Ljava_lang_Integer_ == IntPtr.Zero)
					id_onError_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Integer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue takes the Integer's handle, so the number is passed as an object
					// reference, as the (Ljava/lang/Integer;)V signature requires.
					__args [0] = new JValue (errorId);
					JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Integer_, __args);
				} finally {
				}
			}

		}
		/// <summary>
		/// Follows the Eddystone event's pattern: the first handler creates and installs an
		/// IErrorListenerImplementor, and removing the last handler sets the listener to null.
		/// </summary>
		public	event EventHandler<ErrorEventArgs> Error {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IErrorListener, IErrorListenerImplementor>(
						ref weak_implementor_SetErrorListener,
						__CreateIErrorListenerImplementor,
						SetErrorListener,
						(h) => h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IErrorListener, IErrorListenerImplementor>(
						ref weak_implementor_SetErrorListener,
						IErrorListenerImplementor.__IsEmpty,
						__v => SetErrorListener (null),
						(h) => h.Handler -= value);
			}
		}
		/// <summary>
		/// ErrorId keeps the Java Integer object as received; read the number through its IntValue
		/// method, and check for null, since the Java reference type allows it.
		/// </summary>
		public class ErrorEventArgs : EventArgs {
			public ErrorEventArgs (global::Java.Lang.Integer errorId)
			{
				this.errorId = errorId;
			}

			global::Java.Lang.Integer errorId;
			public global::Java.Lang.Integer ErrorId {
				get { return errorId; }
			}
		}

		/// <summary>
		/// Weak reference to the implementor behind the Error event, or null when none is
		/// installed.
		/// </summary>
		WeakReference weak_implementor_SetErrorListener;

		IErrorListenerImplementor __CreateIErrorListenerImplementor ()
		{
			return new IErrorListenerImplementor (this);
		}

		/// <summary>
		/// Java-visible error listener whose OnError raises the Error event with the manager as
		/// sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dravovia/sdk/BeaconManager_ErrorListenerImplementor")]
		internal sealed class IErrorListenerImplementor : global::Java.Lang.Object, IErrorListener {
			object sender;

			/// <summary>
			/// Builds the Java peer with the no-argument constructor before storing sender.
			/// </summary>
			public IErrorListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dravovia/sdk/BeaconManager_ErrorListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Error subscribers; null when the event has none.
			/// </summary>
			public EventHandler<ErrorEventArgs> Handler;
#pragma warning restore 0649

			public void OnError (global::Java.Lang.Integer errorId)
			{
				// Takes a local copy of the delegate so a concurrent removal cannot null it
				// mid-call.
				var __h = Handler;
				if (__h != null)
					__h (sender, new ErrorEventArgs (errorId));
			}

			internal static bool __IsEmpty (IErrorListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager.IncomingHandler']"
		[global::Android.Runtime.Register ("com/dravovia/sdk/BeaconManager$IncomingHandler", DoNotGenerateAcw=true)]
		public class IncomingHandler : global::Android.OS.Handler {

			/// <summary>
			/// The only constructor is the protected wrapping one, so outside subclasses C# code
			/// does not create an IncomingHandler; instances come from Java handles being wrapped.
			/// </summary>
			protected IncomingHandler (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='BeaconManager.InternalServiceConnection']"
		[global::Android.Runtime.Register ("com/dravovia/sdk/BeaconManager$InternalServiceConnection", DoNotGenerateAcw=true)]
		public partial class InternalServiceConnection : global::Java.Lang.Object, global::Android.Content.IServiceConnection {

			/// <summary>
			/// Class reference cache for the nested service connection class, filled on first use
			/// of class_ref.
			/// </summary>
			internal	static	IntPtr java_class_handle;

			/// <summary>
			/// Looks up the nested Java class through the ref overload, so the search runs once.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dravovia/sdk/BeaconManager$InternalServiceConnection", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold class for this wrapper: the nested Java class itself.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InternalServiceConnection); }
			}

			/// <summary>
			/// Wraps an existing Java service connection; the runtime uses it when one is handed
			/// over from Java.
			/// </summary>
			protected InternalServiceConnection (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{}

			static Delegate cb_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_;
#pragma warning disable 0169
			/// <summary>
			/// Connector binding a subclass peer's onServiceConnected to the n_ method below.
			/// </summary>
			static Delegate GetOnServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_Handler ()
			{
				if (cb_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_ == null)
					cb_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_);
				return cb_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_;
			}

			/// <summary>
			/// Java calls this when the service binding connects. native_p0 and native_p1 keep the
			/// Java signature's order, component name first and binder second, and both are wrapped
			/// without taking ownership.
			/// </summary>
			static void n_OnServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::TortaDor.BeaconManager.InternalServiceConnection __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager.InternalServiceConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.ComponentName p0 = global::Java.Lang.Object.GetObject<global::Android.Content.ComponentName> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.IBinder p1 = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnServiceConnected (p0, p1);
			}
#pragma warning restore 0169

			static Delegate cb_onServiceDisconnected_Landroid_content_ComponentName_;
#pragma warning disable 0169
			/// <summary>
			/// Connector binding onServiceDisconnected for subclass peers.
			/// </summary>
			static Delegate GetOnServiceDisconnected_Landroid_content_ComponentName_Handler ()
			{
				if (cb_onServiceDisconnected_Landroid_content_ComponentName_ == null)
					cb_onServiceDisconnected_Landroid_content_ComponentName_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceDisconnected_Landroid_content_ComponentName_);
				return cb_onServiceDisconnected_Landroid_content_ComponentName_;
			}

			/// <summary>
			/// Wraps the component name without ownership and forwards it to OnServiceDisconnected.
			/// </summary>
			static void n_OnServiceDisconnected_Landroid_content_ComponentName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::TortaDor.BeaconManager.InternalServiceConnection __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager.InternalServiceConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.ComponentName p0 = global::Java.Lang.Object.GetObject<global::Android.Content.ComponentName> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnServiceDisconnected (p0);
			}
#pragma warning restore 0169
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravovia.sdk']/interface[@name='BeaconManager.LocationListener']"
		[global::Android.Runtime.Register ("com/dravovia/sdk/BeaconManager$LocationListener", "", "TortaDor.BeaconManager/ILocationListenerInvoker")]
		public interface ILocationListener : IJavaObject, IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/interface[@name='BeaconManager.LocationListener']/method[@name='onLocationsFound' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;DravoviaLocation&gt;']]"
			[Register ("onLocationsFound", "(Ljava/util/List;)V", "GetOnLocationsFound_Ljava_util_List_Handler:TortaDor.BeaconManager/ILocationListenerInvoker, Xamarin.Dravovia.Android")]
			void OnLocationsFound (IList<global::TortaDor.Location.DravoviaLocation> p0);
		}

		/// <summary>
		/// Wraps Java-only location listeners so C# can call onLocationsFound on them.
		/// </summary>
		[global::Android.Runtime.Register ("com/dravovia/sdk/BeaconManager$LocationListener", DoNotGenerateAcw=true)]
		internal class ILocationListenerInvoker : global::Java.Lang.Object, ILocationListener {

			/// <summary>
			/// Interface class used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dravovia/sdk/BeaconManager$LocationListener");

			IntPtr class_ref;

			public static ILocationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<TortaDor.BeaconManager.ILocationListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException before wrapping when the handle's object is not a
			/// location listener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.dravovia.sdk.BeaconManager.LocationListener"));
				return handle;
			}

			/// <summary>
			/// Zeroes class_ref after deleting it, so disposing twice does not delete the same
			/// global reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Keeps a global reference to the object's class for the per-instance method ID below.
			/// </summary>
			public ILocationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ILocationListenerInvoker); }
			}

			static Delegate cb_onLocationsFound_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetOnLocationsFound_Ljava_util_List_Handler ()
			{
				if (cb_onLocationsFound_Ljava_util_List_ == null)
					cb_onLocationsFound_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationsFound_Ljava_util_List_);
				return cb_onLocationsFound_Ljava_util_List_;
			}

			/// <summary>
			/// Java-side onLocationsFound calls on managed implementations arrive here; the list is
			/// wrapped without ownership before being forwarded.
			/// </summary>
			static void n_OnLocationsFound_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::TortaDor.BeaconManager.ILocationListener __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager.ILocationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IList<global::TortaDor.Location.DravoviaLocation> p0 = global::Android.Runtime.JavaList<global::TortaDor.Location.DravoviaLocation>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnLocationsFound (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per instance, because the class it came from is per instance.
			/// </summary>
			IntPtr id_onLocationsFound_Ljava_util_List_;
			public unsafe void OnLocationsFound (IList<global::TortaDor.Location.DravoviaLocation> p0)
			{
				if (id_onLocationsFound_Ljava_util_List_ == IntPtr.Zero)
					id_onLocationsFound_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onLocationsFound", "(Ljava/util/List;)V");
				// Converts the managed list into a local Java list that the finally releases.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::TortaDor.Location.DravoviaLocation>.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);

					JNIEnv.CallVoidMethod (Handle, id_onLocationsFound_Ljava_util_List_, __args);
				} finally {
					global::Android.Runtime.JavaList<global::TortaDor.Location.DravoviaLocation>.DeleteLocalRef (native_p0);
				}
			}

		}
		/// <summary>
		/// First subscription creates an ILocationListenerImplementor and installs it with
		/// SetLocationListener. Removing the last handler calls SetLocationListener(null) and drops
		/// the weak reference.
		/// </summary>
		public	event EventHandler<LocationEventArgs> Location {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<ILocationListener, ILocationListenerImplementor>(
						ref weak_implementor_SetLocationListener,
						__CreateILocationListenerImplementor,
						SetLocationListener,
						(h) => h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<ILocationListener, ILocationListenerImplementor>(
						ref weak_implementor_SetLocationListener,
						ILocationListenerImplementor.__IsEmpty,
						__v => SetLocationListener (null),
						(h) => h.Handler -= value);
			}
		}
		/// <summary>
		/// Exposes the list from one onLocationsFound callback as P0, stored without copying.
		/// </summary>
		public class LocationEventArgs : EventArgs {
			public LocationEventArgs (IList<global::TortaDor.Location.DravoviaLocation> p0)
			{
				this.p0 = p0;
			}

			IList<global::TortaDor.Location.DravoviaLocation> p0;
			public IList<global::TortaDor.Location.DravoviaLocation> P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Weak reference to the location implementor, reused while alive.
		/// </summary>
		WeakReference weak_implementor_SetLocationListener;

		ILocationListenerImplementor __CreateILocationListenerImplementor ()
		{
			return new ILocationListenerImplementor (this);
		}

		/// <summary>
		/// Java-visible location listener that raises the Location event with the manager as
		/// sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dravovia/sdk/BeaconManager_LocationListenerImplementor")]
		internal sealed class ILocationListenerImplementor : global::Java.Lang.Object, ILocationListener {
			object sender;

			public ILocationListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dravovia/sdk/BeaconManager_LocationListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Location subscribers, changed only through the event accessors.
			/// </summary>
			public EventHandler<LocationEventArgs> Handler;
#pragma warning restore 0649

			public void OnLocationsFound (IList<global::TortaDor.Location.DravoviaLocation> p0)
			{
				// Snapshots the delegate before checking it for null.
				var __h = Handler;
				if (__h != null)
					__h (sender, new LocationEventArgs (p0));
			}

			internal static bool __IsEmpty (ILocationListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravovia.sdk']/interface[@name='BeaconManager.MonitoringListener']"
		[global::Android.Runtime.Register ("com/dravovia/sdk/BeaconManager$MonitoringListener", "", "TortaDor.BeaconManager/IMonitoringListenerInvoker")]
		public interface IMonitoringListener : IJavaObject, IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/interface[@name='BeaconManager.MonitoringListener']/method[@name='onEnteredRegion' and count(parameter)=2 and parameter[1][@type='com.dravovia.sdk.Region'] and parameter[2][@type='java.util.List']]"
			[Register ("onEnteredRegion", "(Lcom/dravovia/sdk/Region;Ljava/util/List;)V", "GetOnEnteredRegion_Lcom_tortador_Region_Ljava_util_List_Handler:TortaDor.BeaconManager/IMonitoringListenerInvoker, Xamarin.Dravovia.Android")]
			void OnEnteredRegion (global::TortaDor.Region region, IList<global::TortaDor.Beacon> beacons);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/interface[@name='BeaconManager.MonitoringListener']/method[@name='onExitedRegion' and count(parameter)=1 and parameter[1][@type='com.dravovia.sdk.Region']]"
			[Register ("onExitedRegion", "(Lcom/dravovia/sdk/Region;)V", "GetOnExitedRegion_Lcom_tortador_Region_Handler:TortaDor.BeaconManager/IMonitoringListenerInvoker, Xamarin.Dravovia.Android")]
			void OnExitedRegion (global::TortaDor.Region p0);
		}

		/// <summary>
		/// Wraps Java-only monitoring listeners and forwards both region callbacks to them.
		/// </summary>
		[global::Android.Runtime.Register ("com/dravovia/sdk/BeaconManager$MonitoringListener", DoNotGenerateAcw=true)]
		internal class IMonitoringListenerInvoker : global::Java.Lang.Object, IMonitoringListener {

			/// <summary>
			/// Interface class used for the instance check in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dravovia/sdk/BeaconManager$MonitoringListener");

			IntPtr class_ref;

			public static IMonitoringListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<TortaDor.BeaconManager.IMonitoringListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects objects that do not implement the monitoring listener before they are
			/// wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.dravovia.sdk.BeaconManager.MonitoringListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference once, then disposes the base wrapper.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference; both method IDs of this invoker
			/// are looked up on it.
			/// </summary>
			public IMonitoringListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IMonitoringListenerInvoker); }
			}

			static Delegate cb_onEnteredRegion_Lcom_tortador_Region_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetOnEnteredRegion_Lcom_tortador_Region_Ljava_util_List_Handler ()
			{
				if (cb_onEnteredRegion_Lcom_tortador_Region_Ljava_util_List_ == null)
					cb_onEnteredRegion_Lcom_tortador_Region_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnEnteredRegion_Lcom_tortador_Region_Ljava_util_List_);
				return cb_onEnteredRegion_Lcom_tortador_Region_Ljava_util_List_;
			}

			/// <summary>
			/// Java's onEnteredRegion on a managed implementation lands here: the region and beacon
			/// list are wrapped without ownership and forwarded together.
			/// </summary>
			static void n_OnEnteredRegion_Lcom_tortador_Region_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_region, IntPtr native_beacons)
			{
				global::TortaDor.BeaconManager.IMonitoringListener __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager.IMonitoringListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::TortaDor.Region region = global::Java.Lang.Object.GetObject<global::TortaDor.Region> (native_region, JniHandleOwnership.DoNotTransfer);
				IList<global::TortaDor.Beacon> beacons = global::Android.Runtime.JavaList<global::TortaDor.Beacon>.FromJniHandle (native_beacons, JniHandleOwnership.DoNotTransfer);
				__this.OnEnteredRegion (region, beacons);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onEnteredRegion.
			/// </summary>
			IntPtr id_onEnteredRegion_Lcom_tortador_Region_Ljava_util_List_;
			public unsafe void OnEnteredRegion (global::TortaDor.Region region, IList<global::TortaDor.Beacon> beacons)
			{
				if (id_onEnteredRegion_Lcom_tortador_Region_Ljava_util_List_ == IntPtr.Zero)
					id_onEnteredRegion_Lcom_tortador_Region_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onEnteredRegion", "(Lcom/dravovia/sdk/Region;Ljava/util/List;)V");
				// Only the list needs conversion; the region already has a Java handle.
				IntPtr native_beacons = global::Android.Runtime.JavaList<global::TortaDor.Beacon>.ToLocalJniHandle (beacons);
				try {
					// Two slots follow the Java signature's order (Region, List): slot 0 holds the
					// region's handle and slot 1 the converted list. Swapping them would hand Java
					// a list where it expects a Region.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (region);
					__args [1] = new JValue (native_beacons);

					JNIEnv.CallVoidMethod (Handle, id_onEnteredRegion_Lcom_tortador_Region_Ljava_util_List_, __args);
				} finally {
					// Deletes only the list reference created above; the region's handle belongs
					// to its wrapper.
					global::Android.Runtime.JavaList<global::TortaDor.Beacon>.DeleteLocalRef (native_beacons);
				}
			}

			static Delegate cb_onExitedRegion_Lcom_tortador_Region_;
#pragma warning disable 0169
			static Delegate GetOnExitedRegion_Lcom_tortador_Region_Handler ()
			{
				if (cb_onExitedRegion_Lcom_tortador_Region_ == null)
					cb_onExitedRegion_Lcom_tortador_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnExitedRegion_Lcom_tortador_Region_);
				return cb_onExitedRegion_Lcom_tortador_Region_;
			}

			/// <summary>
			/// Wraps the exited region and forwards it to OnExitedRegion.
			/// </summary>
			static void n_OnExitedRegion_Lcom_tortador_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::TortaDor.BeaconManager.IMonitoringListener __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager.IMonitoringListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::TortaDor.Region p0 = global::Java.Lang.Object.GetObject<global::TortaDor.Region> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnExitedRegion (p0);
			}
#pragma warning restore 0169

			IntPtr id_onExitedRegion_Lcom_tortador_Region_;
			/// <summary>
			/// One object argument and no conversion, so nothing is left to release after the call.
			/// </summary>
			public unsafe void OnExitedRegion (global::TortaDor.Region p0)
			{
				if (id_onExitedRegion_Lcom_tortador_Region_ == IntPtr.Zero)
					id_onExitedRegion_Lcom_tortador_Region_ = JNIEnv.GetMethodID (class_ref, "onExitedRegion", "(Lcom/dravovia/sdk/Region;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod (Handle, id_onExitedRegion_Lcom_tortador_Region_, __args);
				} finally {
				}
			}

		}
		/// <summary>
		/// EnteredRegion and ExitedRegion share weak_implementor_SetMonitoringListener, so both
		/// feed one IMonitoringListenerImplementor and one Java listener. Example: add a handler to
		/// EnteredRegion and then one to ExitedRegion; the second add finds the live implementor
		/// and only sets OnExitedRegionHandler. Removing the EnteredRegion handler afterwards
		/// leaves __IsEmpty false, and the listener stays installed.
		/// </summary>
		public	event EventHandler<EnteredRegionEventArgs> EnteredRegion {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IMonitoringListener, IMonitoringListenerImplementor>(
						ref weak_implementor_SetMonitoringListener,
						__CreateIMonitoringListenerImplementor,
						SetMonitoringListener,
						(h) => h.OnEnteredRegionHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IMonitoringListener, IMonitoringListenerImplementor>(
						ref weak_implementor_SetMonitoringListener,
						IMonitoringListenerImplementor.__IsEmpty,
						__v => SetMonitoringListener (null),
						(h) => h.OnEnteredRegionHandler -= value);
			}
		}
		/// <summary>
		/// Holds the region and beacon list from one onEnteredRegion callback, both as received.
		/// </summary>
		public class EnteredRegionEventArgs : EventArgs {
			public EnteredRegionEventArgs (global::TortaDor.Region region, IList<global::TortaDor.Beacon> beacons)
			{
				this.region = region;
				this.beacons = beacons;
			}

			global::TortaDor.Region region;
			public global::TortaDor.Region Region {
				get { return region; }
			}

			IList<global::TortaDor.Beacon> beacons;
			public IList<global::TortaDor.Beacon> Beacons {
				get { return beacons; }
			}
		}
		/// <summary>
		/// Uses the same implementor and weak reference as EnteredRegion. Only
		/// OnExitedRegionHandler changes here.
		/// </summary>
		public	event EventHandler<ExitedRegionEventArgs> ExitedRegion {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IMonitoringListener, IMonitoringListenerImplementor>(
						ref weak_implementor_SetMonitoringListener,
						__CreateIMonitoringListenerImplementor,
						SetMonitoringListener,
						(h) => h.OnExitedRegionHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IMonitoringListener, IMonitoringListenerImplementor>(
						ref weak_implementor_SetMonitoringListener,
						IMonitoringListenerImplementor.__IsEmpty,
						__v => SetMonitoringListener (null),
						(h) => h.OnExitedRegionHandler -= value);
			}
		}
		/// <summary>
		/// Carries the region from one onExitedRegion callback as P0.
		/// </summary>
		public class ExitedRegionEventArgs : EventArgs {
			public ExitedRegionEventArgs (global::TortaDor.Region p0)
			{
				this.p0 = p0;
			}

			global::TortaDor.Region p0;
			public global::TortaDor.Region P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Weak reference shared by the two monitoring events.
		/// </summary>
		WeakReference weak_implementor_SetMonitoringListener;

		IMonitoringListenerImplementor __CreateIMonitoringListenerImplementor ()
		{
			return new IMonitoringListenerImplementor (this);
		}

		/// <summary>
		/// Java-visible monitoring listener dispatching each callback to its own delegate field.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dravovia/sdk/BeaconManager_MonitoringListenerImplementor")]
		internal sealed class IMonitoringListenerImplementor : global::Java.Lang.Object, IMonitoringListener {
			object sender;

			public IMonitoringListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dravovia/sdk/BeaconManager_MonitoringListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Entered and exited subscribers are kept separately, so each callback raises only its
			/// own event.
			/// </summary>
			public EventHandler<EnteredRegionEventArgs> OnEnteredRegionHandler;
			public EventHandler<ExitedRegionEventArgs> OnExitedRegionHandler;
#pragma warning restore 0649

			public void OnEnteredRegion (global::TortaDor.Region region, IList<global::TortaDor.Beacon> beacons)
			{
				// Local copy guards against a concurrent removal between the check and the call.
				var __h = OnEnteredRegionHandler;
				if (__h != null)
					__h (sender, new EnteredRegionEventArgs (region, beacons));
			}

			public void OnExitedRegion (global::TortaDor.Region p0)
			{
				var __h = OnExitedRegionHandler;
				if (__h != null)
					__h (sender, new ExitedRegionEventArgs (p0));
			}

			/// <summary>
			/// True only when both delegates are null. With one EnteredRegion handler and no
			/// ExitedRegion handler, it returns false and the Java listener is kept.
			/// </summary>
			internal static bool __IsEmpty (IMonitoringListenerImplementor value)
			{
				return value.OnEnteredRegionHandler == null && value.OnExitedRegionHandler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravovia.sdk']/interface[@name='BeaconManager.NearableListener']"
		[global::Android.Runtime.Register ("com/dravovia/sdk/BeaconManager$NearableListener", "", "TortaDor.BeaconManager/INearableListenerInvoker")]
		public interface INearableListener : IJavaObject, IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/interface[@name='BeaconManager.NearableListener']/method[@name='onNearablesDiscovered' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("onNearablesDiscovered", "(Ljava/util/List;)V", "GetOnNearablesDiscovered_Ljava_util_List_Handler:TortaDor.BeaconManager/INearableListenerInvoker, Xamarin.Dravovia.Android")]
			void OnNearablesDiscovered (IList<global::TortaDor.Nearable> nearables);
		}

		/// <summary>
		/// Wraps Java-only nearable listeners for calls from C#.
		/// </summary>
		[global::Android.Runtime.Register ("com/dravovia/sdk/BeaconManager$NearableListener", DoNotGenerateAcw=true)]
		internal class INearableListenerInvoker : global::Java.Lang.Object, INearableListener {

			/// <summary>
			/// Interface class used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dravovia/sdk/BeaconManager$NearableListener");

			IntPtr class_ref;

			public static INearableListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<TortaDor.BeaconManager.INearableListener> (handle, transfer);
			}

			/// <summary>
			/// Fails with InvalidCastException before wrapping a handle that is not a nearable
			/// listener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.dravovia.sdk.BeaconManager.NearableListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference once and clears it.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Keeps the object's class as a global reference for method lookups.
			/// </summary>
			public INearableListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (INearableListenerInvoker); }
			}

			static Delegate cb_onNearablesDiscovered_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetOnNearablesDiscovered_Ljava_util_List_Handler ()
			{
				if (cb_onNearablesDiscovered_Ljava_util_List_ == null)
					cb_onNearablesDiscovered_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNearablesDiscovered_Ljava_util_List_);
				return cb_onNearablesDiscovered_Ljava_util_List_;
			}

			/// <summary>
			/// Incoming onNearablesDiscovered calls wrap the Java list without ownership and
			/// forward it.
			/// </summary>
			static void n_OnNearablesDiscovered_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nearables)
			{
				global::TortaDor.BeaconManager.INearableListener __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager.INearableListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IList<global::TortaDor.Nearable> nearables = global::Android.Runtime.JavaList<global::TortaDor.Nearable>.FromJniHandle (native_nearables, JniHandleOwnership.DoNotTransfer);
				__this.OnNearablesDiscovered (nearables);
			}
#pragma warning restore 0169

			IntPtr id_onNearablesDiscovered_Ljava_util_List_;
			public unsafe void OnNearablesDiscovered (IList<global::TortaDor.Nearable> nearables)
			{
				if (id_onNearablesDiscovered_Ljava_util_List_ == IntPtr.Zero)
					id_onNearablesDiscovered_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onNearablesDiscovered", "(Ljava/util/List;)V");
				// Local Java list for the managed argument, released in the finally.
				IntPtr native_nearables = global::Android.Runtime.JavaList<global::TortaDor.Nearable>.ToLocalJniHandle (nearables);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_nearables);

					JNIEnv.CallVoidMethod (Handle, id_onNearablesDiscovered_Ljava_util_List_, __args);
				} finally {
					global::Android.Runtime.JavaList<global::TortaDor.Nearable>.DeleteLocalRef (native_nearables);
				}
			}

		}
		/// <summary>
		/// First handler installs an INearableListenerImplementor through SetNearableListener;
		/// removing the last one clears it with null.
		/// </summary>
		public	event EventHandler<NearableEventArgs> Nearable {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<INearableListener, INearableListenerImplementor>(
						ref weak_implementor_SetNearableListener,
						__CreateINearableListenerImplementor,
						SetNearableListener,
						(h) => h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<INearableListener, INearableListenerImplementor>(
						ref weak_implementor_SetNearableListener,
						INearableListenerImplementor.__IsEmpty,
						__v => SetNearableListener (null),
						(h) => h.Handler -= value);
			}
		}
		/// <summary>
		/// Holds the nearables list from one callback, uncopied.
		/// </summary>
		public class NearableEventArgs : EventArgs {
			public NearableEventArgs (IList<global::TortaDor.Nearable> nearables)
			{
				this.nearables = nearables;
			}

			IList<global::TortaDor.Nearable> nearables;
			public IList<global::TortaDor.Nearable> Nearables {
				get { return nearables; }
			}
		}

		/// <summary>
		/// Weak reference to the nearable implementor.
		/// </summary>
		WeakReference weak_implementor_SetNearableListener;

		INearableListenerImplementor __CreateINearableListenerImplementor ()
		{
			return new INearableListenerImplementor (this);
		}

		/// <summary>
		/// Java-visible nearable listener raising the Nearable event with the manager as sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dravovia/sdk/BeaconManager_NearableListenerImplementor")]
		internal sealed class INearableListenerImplementor : global::Java.Lang.Object, INearableListener {
			object sender;

			public INearableListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dravovia/sdk/BeaconManager_NearableListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Nearable subscribers; null when none.
			/// </summary>
			public EventHandler<NearableEventArgs> Handler;
#pragma warning restore 0649

			public void OnNearablesDiscovered (IList<global::TortaDor.Nearable> nearables)
			{
				// Reads the delegate once so it cannot change between check and invoke.
				var __h = Handler;
				if (__h != null)
					__h (sender, new NearableEventArgs (nearables));
			}

			internal static bool __IsEmpty (INearableListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravovia.sdk']/interface[@name='BeaconManager.RangingListener']"
		[global::Android.Runtime.Register ("com/dravovia/sdk/BeaconManager$RangingListener", "", "TortaDor.BeaconManager/IRangingListenerInvoker")]
		public interface IRangingListener : IJavaObject, IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/interface[@name='BeaconManager.RangingListener']/method[@name='onBeaconsDiscovered' and count(parameter)=2 and parameter[1][@type='com.dravovia.sdk.Region'] and parameter[2][@type='java.util.List']]"
			[Register ("onBeaconsDiscovered", "(Lcom/dravovia/sdk/Region;Ljava/util/List;)V", "GetOnBeaconsDiscovered_Lcom_tortador_Region_Ljava_util_List_Handler:TortaDor.BeaconManager/IRangingListenerInvoker, Xamarin.Dravovia.Android")]
			void OnBeaconsDiscovered (global::TortaDor.Region region, IList<global::TortaDor.Beacon> beacons);
		}

		/// <summary>
		/// Wraps Java-only ranging listeners for calls from C#.
		/// </summary>
		[global::Android.Runtime.Register ("com/dravovia/sdk/BeaconManager$RangingListener", DoNotGenerateAcw=true)]
		internal class IRangingListenerInvoker : global::Java.Lang.Object, IRangingListener {

			/// <summary>
			/// Interface class used for the check in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dravovia/sdk/BeaconManager$RangingListener");

			IntPtr class_ref;

			public static IRangingListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<TortaDor.BeaconManager.IRangingListener> (handle, transfer);
			}

			/// <summary>
			/// Refuses handles that do not implement the ranging listener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.dravovia.sdk.BeaconManager.RangingListener"));
				return handle;
			}

			/// <summary>
			/// Single release of the class reference before base disposal.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Class reference kept global for the invoker's lifetime.
			/// </summary>
			public IRangingListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IRangingListenerInvoker); }
			}

			static Delegate cb_onBeaconsDiscovered_Lcom_tortador_Region_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetOnBeaconsDiscovered_Lcom_tortador_Region_Ljava_util_List_Handler ()
			{
				if (cb_onBeaconsDiscovered_Lcom_tortador_Region_Ljava_util_List_ == null)
					cb_onBeaconsDiscovered_Lcom_tortador_Region_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBeaconsDiscovered_Lcom_tortador_Region_Ljava_util_List_);
				return cb_onBeaconsDiscovered_Lcom_tortador_Region_Ljava_util_List_;
			}

			/// <summary>
			/// Java's onBeaconsDiscovered on a managed implementation arrives here, with the region
			/// and list wrapped without ownership.
			/// </summary>
			static void n_OnBeaconsDiscovered_Lcom_tortador_Region_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_region, IntPtr native_beacons)
			{
				global::TortaDor.BeaconManager.IRangingListener __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager.IRangingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::TortaDor.Region region = global::Java.Lang.Object.GetObject<global::TortaDor.Region> (native_region, JniHandleOwnership.DoNotTransfer);
				IList<global::TortaDor.Beacon> beacons = global::Android.Runtime.JavaList<global::TortaDor.Beacon>.FromJniHandle (native_beacons, JniHandleOwnership.DoNotTransfer);
				__this.OnBeaconsDiscovered (region, beacons);
			}
#pragma warning restore 0169

			IntPtr id_onBeaconsDiscovered_Lcom_tortador_Region_Ljava_util_List_;
			public unsafe void OnBeaconsDiscovered (global::TortaDor.Region region, IList<global::TortaDor.Beacon> beacons)
			{
				if (id_onBeaconsDiscovered_Lcom_tortador_Region_Ljava_util_List_ == IntPtr.Zero)
					id_onBeaconsDiscovered_Lcom_tortador_Region_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onBeaconsDiscovered", "(Lcom/dravovia/sdk/Region;Ljava/util/List;)V");
				// Converts the beacons into a local Java list; the region travels by handle.
				IntPtr native_beacons = global::Android.Runtime.JavaList<global::TortaDor.Beacon>.ToLocalJniHandle (beacons);
				try {
					// Slot order matches (Region, List): the region first, the list second.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (region);
					__args [1] = new JValue (native_beacons);

					JNIEnv.CallVoidMethod (Handle, id_onBeaconsDiscovered_Lcom_tortador_Region_Ljava_util_List_, __args);
				} finally {
					// Only the converted list is released; the region handle stays with its
					// wrapper.
					global::Android.Runtime.JavaList<global::TortaDor.Beacon>.DeleteLocalRef (native_beacons);
				}
			}

		}
		/// <summary>
		/// First subscription installs an IRangingListenerImplementor via SetRangingListener;
		/// removing the last handler passes null.
		/// </summary>
		public	event EventHandler<RangingEventArgs> Ranging {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IRangingListener, IRangingListenerImplementor>(
						ref weak_implementor_SetRangingListener,
						__CreateIRangingListenerImplementor,
						SetRangingListener,
						(h) => h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IRangingListener, IRangingListenerImplementor>(
						ref weak_implementor_SetRangingListener,
						IRangingListenerImplementor.__IsEmpty,
						__v => SetRangingListener (null),
						(h) => h.Handler -= value);
			}
		}
		/// <summary>
		/// Region and beacons from one onBeaconsDiscovered callback, stored as received.
		/// </summary>
		public class RangingEventArgs : EventArgs {
			public RangingEventArgs (global::TortaDor.Region region, IList<global::TortaDor.Beacon> beacons)
			{
				this.region = region;
				this.beacons = beacons;
			}

			global::TortaDor.Region region;
			public global::TortaDor.Region Region {
				get { return region; }
			}

			IList<global::TortaDor.Beacon> beacons;
			public IList<global::TortaDor.Beacon> Beacons {
				get { return beacons; }
			}
		}

		/// <summary>
		/// Weak reference to the ranging implementor.
		/// </summary>
		WeakReference weak_implementor_SetRangingListener;

		IRangingListenerImplementor __CreateIRangingListenerImplementor ()
		{
			return new IRangingListenerImplementor (this);
		}

		/// <summary>
		/// Java-visible ranging listener raising the Ranging event.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dravovia/sdk/BeaconManager_RangingListenerImplementor")]
		internal sealed class IRangingListenerImplementor : global::Java.Lang.Object, IRangingListener {
			object sender;

			public IRangingListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dravovia/sdk/BeaconManager_RangingListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Ranging subscribers; null when none remain.
			/// </summary>
			public EventHandler<RangingEventArgs> Handler;
#pragma warning restore 0649

			public void OnBeaconsDiscovered (global::TortaDor.Region region, IList<global::TortaDor.Beacon> beacons)
			{
				// Snapshot before the null check.
				var __h = Handler;
				if (__h != null)
					__h (sender, new RangingEventArgs (region, beacons));
			}

			internal static bool __IsEmpty (IRangingListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravovia.sdk']/interface[@name='BeaconManager.ScanStatusListener']"
		[global::Android.Runtime.Register ("com/dravovia/sdk/BeaconManager$ScanStatusListener", "", "TortaDor.BeaconManager/IScanStatusListenerInvoker")]
		public interface IScanStatusListener : IJavaObject, IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/interface[@name='BeaconManager.ScanStatusListener']/method[@name='onScanStart' and count(parameter)=0]"
			[Register ("onScanStart", "()V", "GetOnScanStartHandler:TortaDor.BeaconManager/IScanStatusListenerInvoker, Xamarin.Dravovia.Android")]
			void OnScanStart ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/interface[@name='BeaconManager.ScanStatusListener']/method[@name='onScanStop' and count(parameter)=0]"
			[Register ("onScanStop", "()V", "GetOnScanStopHandler:TortaDor.BeaconManager/IScanStatusListenerInvoker, Xamarin.Dravovia.Android")]
			void OnScanStop ();
		}

		/// <summary>
		/// Wraps Java-only scan status listeners for the start and stop callbacks.
		/// </summary>
		[global::Android.Runtime.Register ("com/dravovia/sdk/BeaconManager$ScanStatusListener", DoNotGenerateAcw=true)]
		internal class IScanStatusListenerInvoker : global::Java.Lang.Object, IScanStatusListener {

			/// <summary>
			/// Interface class used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dravovia/sdk/BeaconManager$ScanStatusListener");

			IntPtr class_ref;

			public static IScanStatusListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<TortaDor.BeaconManager.IScanStatusListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose object is not a scan status listener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.dravovia.sdk.BeaconManager.ScanStatusListener"));
				return handle;
			}

			/// <summary>
			/// Clears class_ref after deleting it, so a repeated Dispose is harmless.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Global class reference for the two per-instance method IDs.
			/// </summary>
			public IScanStatusListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IScanStatusListenerInvoker); }
			}

			static Delegate cb_onScanStart;
#pragma warning disable 0169
			static Delegate GetOnScanStartHandler ()
			{
				if (cb_onScanStart == null)
					cb_onScanStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnScanStart);
				return cb_onScanStart;
			}

			/// <summary>
			/// Java's onScanStart on a managed implementation forwards here with no arguments to
			/// convert.
			/// </summary>
			static void n_OnScanStart (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.BeaconManager.IScanStatusListener __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager.IScanStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnScanStart ();
			}
#pragma warning restore 0169

			IntPtr id_onScanStart;
			public unsafe void OnScanStart ()
			{
				if (id_onScanStart == IntPtr.Zero)
					id_onScanStart = JNIEnv.GetMethodID (class_ref, "onScanStart", "()V");
				// No arguments, so there is no JValue buffer and no reference to release.
				JNIEnv.CallVoidMethod (Handle, id_onScanStart);
			}

			static Delegate cb_onScanStop;
#pragma warning disable 0169
			static Delegate GetOnScanStopHandler ()
			{
				if (cb_onScanStop == null)
					cb_onScanStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnScanStop);
				return cb_onScanStop;
			}

			/// <summary>
			/// Forwards onScanStop from Java to the managed implementation.
			/// </summary>
			static void n_OnScanStop (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.BeaconManager.IScanStatusListener __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager.IScanStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnScanStop ();
			}
#pragma warning restore 0169

			IntPtr id_onScanStop;
			public unsafe void OnScanStop ()
			{
				if (id_onScanStop == IntPtr.Zero)
					id_onScanStop = JNIEnv.GetMethodID (class_ref, "onScanStop", "()V");
				// Plain virtual call with no arguments.
				JNIEnv.CallVoidMethod (Handle, id_onScanStop);
			}

		}
		/// <summary>
		/// ScanStart and ScanStop share one IScanStatusListenerImplementor through
		/// weak_implementor_SetScanStatusListener; the listener is cleared only when neither event
		/// has handlers.
		/// </summary>
		public	event EventHandler ScanStart {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IScanStatusListener, IScanStatusListenerImplementor>(
						ref weak_implementor_SetScanStatusListener,
						__CreateIScanStatusListenerImplementor,
						SetScanStatusListener,
						(h) => h.OnScanStartHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IScanStatusListener, IScanStatusListenerImplementor>(
						ref weak_implementor_SetScanStatusListener,
						IScanStatusListenerImplementor.__IsEmpty,
						__v => SetScanStatusListener (null),
						(h) => h.OnScanStartHandler -= value);
			}
		}
		/// <summary>
		/// Changes only OnScanStopHandler on the shared implementor, installing the implementor
		/// first if none is alive.
		/// </summary>
		public	event EventHandler ScanStop {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IScanStatusListener, IScanStatusListenerImplementor>(
						ref weak_implementor_SetScanStatusListener,
						__CreateIScanStatusListenerImplementor,
						SetScanStatusListener,
						(h) => h.OnScanStopHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IScanStatusListener, IScanStatusListenerImplementor>(
						ref weak_implementor_SetScanStatusListener,
						IScanStatusListenerImplementor.__IsEmpty,
						__v => SetScanStatusListener (null),
						(h) => h.OnScanStopHandler -= value);
			}
		}

		/// <summary>
		/// Weak reference shared by the ScanStart and ScanStop events.
		/// </summary>
		WeakReference weak_implementor_SetScanStatusListener;

		IScanStatusListenerImplementor __CreateIScanStatusListenerImplementor ()
		{
			return new IScanStatusListenerImplementor (this);
		}

		/// <summary>
		/// Java-visible scan status listener dispatching start and stop to separate delegates.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dravovia/sdk/BeaconManager_ScanStatusListenerImplementor")]
		internal sealed class IScanStatusListenerImplementor : global::Java.Lang.Object, IScanStatusListener {
			object sender;

			public IScanStatusListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dravovia/sdk/BeaconManager_ScanStatusListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Separate delegates, so each Java callback raises only its own event.
			/// </summary>
			public EventHandler OnScanStartHandler;
			public EventHandler OnScanStopHandler;
#pragma warning restore 0649

			public void OnScanStart ()
			{
				var __h = OnScanStartHandler;
				// Each raise passes a new empty EventArgs with the manager as sender.
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			public void OnScanStop ()
			{
				var __h = OnScanStopHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// True only when both start and stop have no handlers; one remaining ScanStart handler
			/// keeps the listener installed.
			/// </summary>
			internal static bool __IsEmpty (IScanStatusListenerImplementor value)
			{
				return value.OnScanStartHandler == null && value.OnScanStopHandler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravovia.sdk']/interface[@name='BeaconManager.ServiceReadyCallback']"
		[global::Android.Runtime.Register ("com/dravovia/sdk/BeaconManager$ServiceReadyCallback", "", "TortaDor.BeaconManager/IServiceReadyCallbackInvoker")]
		public interface IServiceReadyCallback : IJavaObject, IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/interface[@name='BeaconManager.ServiceReadyCallback']/method[@name='onServiceReady' and count(parameter)=0]"
			[Register ("onServiceReady", "()V", "GetOnServiceReadyHandler:TortaDor.BeaconManager/IServiceReadyCallbackInvoker, Xamarin.Dravovia.Android")]
			void OnServiceReady ();
		}

		/// <summary>
		/// Wraps Java-only service-ready callbacks, for example one passed into connect from Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/dravovia/sdk/BeaconManager$ServiceReadyCallback", DoNotGenerateAcw=true)]
		internal class IServiceReadyCallbackInvoker : global::Java.Lang.Object, IServiceReadyCallback {

			/// <summary>
			/// Interface class used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dravovia/sdk/BeaconManager$ServiceReadyCallback");

			IntPtr class_ref;

			public static IServiceReadyCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<TortaDor.BeaconManager.IServiceReadyCallback> (handle, transfer);
			}

			/// <summary>
			/// Throws before wrapping a handle that is not a service-ready callback.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.dravovia.sdk.BeaconManager.ServiceReadyCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference once, then disposes the base wrapper.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Keeps the object's class global so the onServiceReady ID stays valid.
			/// </summary>
			public IServiceReadyCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IServiceReadyCallbackInvoker); }
			}

			static Delegate cb_onServiceReady;
#pragma warning disable 0169
			static Delegate GetOnServiceReadyHandler ()
			{
				if (cb_onServiceReady == null)
					cb_onServiceReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnServiceReady);
				return cb_onServiceReady;
			}

			/// <summary>
			/// Java's onServiceReady on a managed callback arrives here and is forwarded without
			/// arguments.
			/// </summary>
			static void n_OnServiceReady (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.BeaconManager.IServiceReadyCallback __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager.IServiceReadyCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnServiceReady ();
			}
#pragma warning restore 0169

			IntPtr id_onServiceReady;
			public unsafe void OnServiceReady ()
			{
				if (id_onServiceReady == IntPtr.Zero)
					id_onServiceReady = JNIEnv.GetMethodID (class_ref, "onServiceReady", "()V");
				// No arguments; a plain virtual call on the wrapped object.
				JNIEnv.CallVoidMethod (Handle, id_onServiceReady);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravovia.sdk']/interface[@name='BeaconManager.TelemetryListener']"
		[global::Android.Runtime.Register ("com/dravovia/sdk/BeaconManager$TelemetryListener", "", "TortaDor.BeaconManager/ITelemetryListenerInvoker")]
		public interface ITelemetryListener : IJavaObject, IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/interface[@name='BeaconManager.TelemetryListener']/method[@name='onTelemetriesFound' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;DravoviaTelemetry&gt;']]"
			[Register ("onTelemetriesFound", "(Ljava/util/List;)V", "GetOnTelemetriesFound_Ljava_util_List_Handler:TortaDor.BeaconManager/ITelemetryListenerInvoker, Xamarin.Dravovia.Android")]
			void OnTelemetriesFound (IList<global::TortaDor.Telemetry.DravoviaTelemetry> p0);
		}

		/// <summary>
		/// Wraps Java-only telemetry listeners for calls from C#.
		/// </summary>
		[global::Android.Runtime.Register ("com/dravovia/sdk/BeaconManager$TelemetryListener", DoNotGenerateAcw=true)]
		internal class ITelemetryListenerInvoker : global::Java.Lang.Object, ITelemetryListener {

			/// <summary>
			/// Interface class used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dravovia/sdk/BeaconManager$TelemetryListener");

			IntPtr class_ref;

			public static ITelemetryListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<TortaDor.BeaconManager.ITelemetryListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles that do not implement the telemetry listener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.dravovia.sdk.BeaconManager.TelemetryListener"));
				return handle;
			}

			/// <summary>
			/// Single release of the class reference before the base class disposes.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Global class reference for the per-instance method ID.
			/// </summary>
			public ITelemetryListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ITelemetryListenerInvoker); }
			}

			static Delegate cb_onTelemetriesFound_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetOnTelemetriesFound_Ljava_util_List_Handler ()
			{
				if (cb_onTelemetriesFound_Ljava_util_List_ == null)
					cb_onTelemetriesFound_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTelemetriesFound_Ljava_util_List_);
				return cb_onTelemetriesFound_Ljava_util_List_;
			}

			/// <summary>
			/// Incoming onTelemetriesFound calls wrap the Java list without ownership and forward
			/// it.
			/// </summary>
			static void n_OnTelemetriesFound_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::TortaDor.BeaconManager.ITelemetryListener __this = global::Java.Lang.Object.GetObject<global::TortaDor.BeaconManager.ITelemetryListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IList<global::TortaDor.Telemetry.DravoviaTelemetry> p0 = global::Android.Runtime.JavaList<global::TortaDor.Telemetry.DravoviaTelemetry>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnTelemetriesFound (p0);
			}
#pragma warning restore 0169

			IntPtr id_onTelemetriesFound_Ljava_util_List_;
			public unsafe void OnTelemetriesFound (IList<global::TortaDor.Telemetry.DravoviaTelemetry> p0)
			{
				if (id_onTelemetriesFound_Ljava_util_List_ == IntPtr.Zero)
					id_onTelemetriesFound_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onTelemetriesFound", "(Ljava/util/List;)V");
				// Local Java list for the managed argument; the finally deletes it.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::TortaDor.Telemetry.DravoviaTelemetry>.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);

					JNIEnv.CallVoidMethod (Handle, id_onTelemetriesFound_Ljava_util_List_, __args);
				} finally {
					global::Android.Runtime.JavaList<global::TortaDor.Telemetry.DravoviaTelemetry>.DeleteLocalRef (native_p0);
				}
			}

		}
		/// <summary>
		/// First handler installs an ITelemetryListenerImplementor via SetTelemetryListener;
		/// removing the last handler passes null and drops the weak reference.
		/// </summary>
		public	event EventHandler<TelemetryEventArgs> Telemetry {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<ITelemetryListener, ITelemetryListenerImplementor>(
						ref weak_implementor_SetTelemetryListener,
						__CreateITelemetryListenerImplementor,
						SetTelemetryListener,
						(h) => h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<ITelemetryListener, ITelemetryListenerImplementor>(
						ref weak_implementor_SetTelemetryListener,
						ITelemetryListenerImplementor.__IsEmpty,
						__v => SetTelemetryListener (null),
						(h) => h.Handler -= value);
			}
		}
		/// <summary>
		/// Telemetry list from one callback, exposed as P0 without copying.
		/// </summary>
		public class TelemetryEventArgs : EventArgs {
			public TelemetryEventArgs (IList<global::TortaDor.Telemetry.DravoviaTelemetry> p0)
			{
				this.p0 = p0;
			}

			IList<global::TortaDor.Telemetry.DravoviaTelemetry> p0;
			public IList<global::TortaDor.Telemetry.DravoviaTelemetry> P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Weak reference to the telemetry implementor.
		/// </summary>
		WeakReference weak_implementor_SetTelemetryListener;

		ITelemetryListenerImplementor __CreateITelemetryListenerImplementor ()
		{
			return new ITelemetryListenerImplementor (this);
		}

		/// <summary>
		/// Java-visible telemetry listener raising the Telemetry event with the manager as sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dravovia/sdk/BeaconManager_TelemetryListenerImplementor")]
		internal sealed class ITelemetryListenerImplementor : global::Java.Lang.Object, ITelemetryListener {
			object sender;

			public ITelemetryListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dravovia/sdk/BeaconManager_TelemetryListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Telemetry subscribers; null when none.
			/// </summary>
			public EventHandler<TelemetryEventArgs> Handler;
#pragma warning restore 0649

			public void OnTelemetriesFound (IList<global::TortaDor.Telemetry.DravoviaTelemetry> p0)
			{
				// Local snapshot so a concurrent removal cannot cause a call on null.
				var __h = Handler;
				if (__h != null)
					__h (sender, new TelemetryEventArgs (p0));
			}

			/// <summary>
			/// True when no Telemetry handler remains, which lets the remove accessor clear the
			/// Java listener.
			/// </summary>
			internal static bool __IsEmpty (ITelemetryListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
