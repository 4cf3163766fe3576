/*
 * Exposes a Java device-connection class to C# through JNI. Each member looks up a Java field or
 * method ID once, caches it in a static, and forwards the call to the Java object held in Handle.
 * Calls also run the other way: the static n_ methods are entry points that Java calls when a
 * managed subclass overrides a registered method. Java reaches each one through a lazily created
 * delegate whose getter is named in a RegisterAttribute. Two nested invoker classes wrap Java
 * objects that implement the firmware callback interfaces, so those objects can be used where C#
 * expects ICheckFirmwareCallback or IFirmwareUpdateCallback. class_ref must resolve before any
 * field or method ID can be looked up.
 */
using System;
using Android.Runtime;

namespace TortaDor.Connection
{
	[global::Android.Runtime.RegisterAttribute ("com/dravovia/sdk/connection/DeviceConnection", DoNotGenerateAcw=true)]
	public partial class DeviceConnection : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for the Java "settings" field. Zero means it has not been looked up
		/// yet. The getter and the setter each fill it on first use, so either one may run first.
		/// </summary>
		static IntPtr settings_jfieldId;

		/// <summary>
		/// Java class handle that FindClass fills in through its ref argument. Later reads of
		/// class_ref reuse it instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class that every ID lookup in the outer type needs. The nested invoker
		/// classes declare their own class_ref field, and inside them that field hides this
		/// property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/connection/DeviceConnection", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together choose the dispatch. When GetType() equals
		/// ThresholdType, members call Java virtually. Otherwise a managed subclass is calling, so
		/// members call the Java implementation on ThresholdClass nonvirtually; a virtual call
		/// there would route back into the managed override and recurse.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every forwarding member. Any managed subclass fails this
		/// equality and takes the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DeviceConnection); }
		}

		[global::Android.Runtime.RegisterAttribute ("settings")]
		public TortaDor.Connection.Settings.Settings Settings {
			// Both accessors look up the field ID lazily because the getter or the setter may be
			// the first member of Settings to run.
			get {
				if (settings_jfieldId == IntPtr.Zero)
					settings_jfieldId = JNIEnv.GetFieldID (class_ref, "settings", "Lcom/dravovia/sdk/connection/settings/Settings;");
				// The Java field arrives as a local reference. TransferLocalRef lets GetObject
				// take ownership of it while producing the managed wrapper, so __ret must not be
				// deleted here.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, settings_jfieldId);
				return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.Settings> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (settings_jfieldId == IntPtr.Zero)
					settings_jfieldId = JNIEnv.GetFieldID (class_ref, "settings", "Lcom/dravovia/sdk/connection/settings/Settings;");
				// Makes a fresh local reference for SetField. The finally block deletes it whether
				// or not SetField throws, and the Java field holds its own reference to the stored
				// object afterwards.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, settings_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance. The transfer argument says
		/// whether the wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected DeviceConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Holds the delegate that Java uses to reach n_IsConnected. It is created once and kept in
		/// this static so the same delegate stays reachable for later calls.
		/// </summary>
		static Delegate cb_isConnected;
		#pragma warning disable 0169
		/// <summary>
		/// This method's name is the third argument of the RegisterAttribute on IsConnected, so
		/// renaming it breaks the lookup of the override entry point. CreateDelegate wraps
		/// n_IsConnected so it can be called from JNI.
		/// </summary>
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides IsConnected. It finds the managed peer
		/// for native__this with DoNotTransfer, because the reference belongs to the Java caller,
		/// then reads the property, which runs the override.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.Connection.DeviceConnection __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.DeviceConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for isConnected with JNI signature "()Z", meaning no arguments and a boolean
		/// result. It is looked up once on class_ref.
		/// </summary>
		static IntPtr id_isConnected;
		public virtual bool IsConnected {
			[global::Android.Runtime.RegisterAttribute ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				if (id_isConnected == IntPtr.Zero)
					id_isConnected = JNIEnv.GetMethodID (class_ref, "isConnected", "()Z");
				try {

					// A plain DeviceConnection takes the first branch and uses the cached
					// id_isConnected. A managed subclass takes the second branch, whose method ID
					// is looked up on ThresholdClass on every call rather than cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isConnected);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isConnected", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_checkForFirmwareUpdate_Lcom_tortador_connection_DeviceConnection_CheckFirmwareCallback_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_CheckForFirmwareUpdate on the first request and returns the
		/// same instance afterwards.
		/// </summary>
		static Delegate GetCheckForFirmwareUpdate_Lcom_tortador_connection_DeviceConnection_CheckFirmwareCallback_Handler ()
		{
			if (cb_checkForFirmwareUpdate_Lcom_tortador_connection_DeviceConnection_CheckFirmwareCallback_ == null)
				cb_checkForFirmwareUpdate_Lcom_tortador_connection_DeviceConnection_CheckFirmwareCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckForFirmwareUpdate_Lcom_tortador_connection_DeviceConnection_CheckFirmwareCallback_);
			return cb_checkForFirmwareUpdate_Lcom_tortador_connection_DeviceConnection_CheckFirmwareCallback_;
		}

		/// <summary>
		/// Converts the Java callback to its managed interface with DoNotTransfer, since Java still
		/// owns native_callback. It then calls the managed CheckForFirmwareUpdate and returns the
		/// result to Java as a new local reference.
		/// </summary>
		static IntPtr n_CheckForFirmwareUpdate_Lcom_tortador_connection_DeviceConnection_CheckFirmwareCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::TortaDor.Connection.DeviceConnection __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.DeviceConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.Connection.DeviceConnection.ICheckFirmwareCallback callback = global::Java.Lang.Object.GetObject<TortaDor.Connection.DeviceConnection.ICheckFirmwareCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CheckForFirmwareUpdate (callback));
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_checkForFirmwareUpdate_Lcom_tortador_connection_DeviceConnection_CheckFirmwareCallback_;

		static Delegate cb_close;
		#pragma warning disable 0169
		/// <summary>
		/// Same lazy, create-once pattern for the close entry point. The name is referenced by the
		/// RegisterAttribute on Close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Resolves the managed peer and runs its Close, which for a managed subclass is that
		/// subclass's override.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.Connection.DeviceConnection __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.DeviceConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
		#pragma warning restore 0169

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection']/class[@name='DeviceConnection']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Close follows the same lookup and dispatch rule as IsConnected. Its signature "()V"
			// means no arguments and no return value.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_close);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
			} finally {
			}
		}

		static Delegate cb_connect_Lcom_tortador_connection_DeviceConnectionCallback_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates, once, the delegate that lets Java reach n_Connect.
		/// </summary>
		static Delegate GetConnect_Lcom_tortador_connection_DeviceConnectionCallback_Handler ()
		{
			if (cb_connect_Lcom_tortador_connection_DeviceConnectionCallback_ == null)
				cb_connect_Lcom_tortador_connection_DeviceConnectionCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Connect_Lcom_tortador_connection_DeviceConnectionCallback_);
			return cb_connect_Lcom_tortador_connection_DeviceConnectionCallback_;
		}

		/// <summary>
		/// Both references come from the Java caller, so both are wrapped with DoNotTransfer before
		/// the managed Connect runs with the callback.
		/// </summary>
		static void n_Connect_Lcom_tortador_connection_DeviceConnectionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::TortaDor.Connection.DeviceConnection __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.DeviceConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.Connection.IDeviceConnectionCallback callback = global::Java.Lang.Object.GetObject<TortaDor.Connection.IDeviceConnectionCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.Connect (callback);
		}
		#pragma warning restore 0169

		static IntPtr id_connect_Lcom_tortador_connection_DeviceConnectionCallback_;

		static Delegate cb_destroy;
		#pragma warning disable 0169
		/// <summary>
		/// The name is referenced by the RegisterAttribute on Destroy, so it must stay in step with
		/// that string.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Resolves the managed peer and runs its Destroy, which for a managed subclass is that
		/// subclass's override.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.Connection.DeviceConnection __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.DeviceConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
		#pragma warning restore 0169

		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection']/class[@name='DeviceConnection']/method[@name='destroy' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// Same dispatch rule as Close: a virtual call for a plain instance, or a nonvirtual
			// call on ThresholdClass for a managed subclass.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_destroy);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
			} finally {
			}
		}

		static Delegate cb_edit;
		#pragma warning disable 0169
		/// <summary>
		/// The name is referenced by the RegisterAttribute on Edit.
		/// </summary>
		static Delegate GetEditHandler ()
		{
			if (cb_edit == null)
				cb_edit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Edit);
			return cb_edit;
		}

		/// <summary>
		/// Returns the editor from the managed Edit as a new local reference, so Java receives a
		/// handle it can use once this call returns.
		/// </summary>
		static IntPtr n_Edit (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.Connection.DeviceConnection __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.DeviceConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Edit ());
		}
		#pragma warning restore 0169

		static IntPtr id_edit;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection']/class[@name='DeviceConnection']/method[@name='edit' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("edit", "()Lcom/dravovia/sdk/connection/settings/SettingsEditor;", "GetEditHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.ISettingsEditor Edit ()
		{
			// The signature declares a SettingsEditor result. In both branches the object arrives
			// as a local reference, and TransferLocalRef lets GetObject take it over while
			// returning it typed as ISettingsEditor.
			if (id_edit == IntPtr.Zero)
				id_edit = JNIEnv.GetMethodID (class_ref, "edit", "()Lcom/dravovia/sdk/connection/settings/SettingsEditor;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ISettingsEditor> (JNIEnv.CallObjectMethod  (Handle, id_edit), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ISettingsEditor> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "edit", "()Lcom/dravovia/sdk/connection/settings/SettingsEditor;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_readRssi_Lcom_tortador_connection_settings_SettingCallback_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates, once, the delegate for the readRssi entry point, which takes a settings
		/// callback and returns an object.
		/// </summary>
		static Delegate GetReadRssi_Lcom_tortador_connection_settings_SettingCallback_Handler ()
		{
			if (cb_readRssi_Lcom_tortador_connection_settings_SettingCallback_ == null)
				cb_readRssi_Lcom_tortador_connection_settings_SettingCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadRssi_Lcom_tortador_connection_settings_SettingCallback_);
			return cb_readRssi_Lcom_tortador_connection_settings_SettingCallback_;
		}

		/// <summary>
		/// Wraps the Java callback as ISettingCallback without taking ownership, calls the managed
		/// ReadRssi, and hands its result back to Java as a new local reference.
		/// </summary>
		static IntPtr n_ReadRssi_Lcom_tortador_connection_settings_SettingCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::TortaDor.Connection.DeviceConnection __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.DeviceConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.Connection.Settings.ISettingCallback callback = global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.ISettingCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReadRssi (callback));
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_readRssi_Lcom_tortador_connection_settings_SettingCallback_;

		static Delegate cb_reconnect;
		#pragma warning disable 0169
		/// <summary>
		/// The name is referenced by the RegisterAttribute on Reconnect.
		/// </summary>
		static Delegate GetReconnectHandler ()
		{
			if (cb_reconnect == null)
				cb_reconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reconnect);
			return cb_reconnect;
		}

		/// <summary>
		/// Resolves the managed peer and runs its Reconnect, which for a managed subclass is that
		/// subclass's override.
		/// </summary>
		static void n_Reconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.Connection.DeviceConnection __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.DeviceConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reconnect ();
		}
		#pragma warning restore 0169

		static IntPtr id_reconnect;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection']/class[@name='DeviceConnection']/method[@name='reconnect' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("reconnect", "()V", "GetReconnectHandler")]
		public virtual unsafe void Reconnect ()
		{
			// Same lookup and dispatch rule as Close and Destroy, with the void, no-argument
			// signature "()V".
			if (id_reconnect == IntPtr.Zero)
				id_reconnect = JNIEnv.GetMethodID (class_ref, "reconnect", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reconnect);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reconnect", "()V"));
			} finally {
			}
		}

		static Delegate cb_updateDevice_Lcom_tortador_connection_DeviceConnection_FirmwareUpdateCallback_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates, once, the delegate for the updateDevice entry point.
		/// </summary>
		static Delegate GetUpdateDevice_Lcom_tortador_connection_DeviceConnection_FirmwareUpdateCallback_Handler ()
		{
			if (cb_updateDevice_Lcom_tortador_connection_DeviceConnection_FirmwareUpdateCallback_ == null)
				cb_updateDevice_Lcom_tortador_connection_DeviceConnection_FirmwareUpdateCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateDevice_Lcom_tortador_connection_DeviceConnection_FirmwareUpdateCallback_);
			return cb_updateDevice_Lcom_tortador_connection_DeviceConnection_FirmwareUpdateCallback_;
		}

		/// <summary>
		/// Wraps the Java callback as IFirmwareUpdateCallback without taking ownership, calls the
		/// managed UpdateDevice, and returns its result as a new local reference.
		/// </summary>
		static IntPtr n_UpdateDevice_Lcom_tortador_connection_DeviceConnection_FirmwareUpdateCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::TortaDor.Connection.DeviceConnection __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.DeviceConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.Connection.DeviceConnection.IFirmwareUpdateCallback callback = global::Java.Lang.Object.GetObject<TortaDor.Connection.DeviceConnection.IFirmwareUpdateCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UpdateDevice (callback));
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_updateDevice_Lcom_tortador_connection_DeviceConnection_FirmwareUpdateCallback_;

		[global::Android.Runtime.RegisterAttribute ("com/dravovia/sdk/connection/DeviceConnection$CheckFirmwareCallback", DoNotGenerateAcw=true)]
		internal partial class ICheckFirmwareCallbackInvoker : global::Java.Lang.Object, global::TortaDor.Connection.DeviceConnection.ICheckFirmwareCallback {
			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object. Inside this class
			/// it hides the outer class_ref, and it is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs as the base-constructor argument, so a handle that is not a
			/// CheckFirmwareCallback is rejected before the base wraps it. GetObjectClass returns a
			/// local reference that would expire with the current JNI frame. It is therefore
			/// promoted to a global reference and the local one is deleted at once.
			/// </summary>
			public ICheckFirmwareCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the wrapped object's own class rather than the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ICheckFirmwareCallbackInvoker); }
			}

			/// <summary>
			/// Hides Java.Lang.Object.GetObject with a version whose result is typed as
			/// ICheckFirmwareCallback.
			/// </summary>
			new public static DeviceConnection.ICheckFirmwareCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<DeviceConnection.ICheckFirmwareCallback> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException, naming the instance's Java class, when handle is not an
			/// instance of the interface. It relies on the static java_class_ref, which is set when
			/// this type is initialized.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dravovia.sdk.connection.DeviceConnection.CheckFirmwareCallback"));
				return handle;
			}

			/// <summary>
			/// Zeroing class_ref after DeleteGlobalRef makes a second Dispose skip the delete.
			/// base.Dispose runs last and handles the object's own handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_onDeviceNeedsUpdate_Lcom_tortador_cloud_model_DeviceFirmware_;
			#pragma warning disable 0169
			static Delegate GetOnDeviceNeedsUpdate_Lcom_tortador_cloud_model_DeviceFirmware_Handler ()
			{
				if (cb_onDeviceNeedsUpdate_Lcom_tortador_cloud_model_DeviceFirmware_ == null)
					cb_onDeviceNeedsUpdate_Lcom_tortador_cloud_model_DeviceFirmware_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDeviceNeedsUpdate_Lcom_tortador_cloud_model_DeviceFirmware_);
				return cb_onDeviceNeedsUpdate_Lcom_tortador_cloud_model_DeviceFirmware_;
			}

			/// <summary>
			/// Java calls this on a managed CheckFirmwareCallback implementation. The peer and the
			/// DeviceFirmware argument are both fetched with DoNotTransfer, then
			/// OnDeviceNeedsUpdate runs on the peer.
			/// </summary>
			static void n_OnDeviceNeedsUpdate_Lcom_tortador_cloud_model_DeviceFirmware_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::TortaDor.Connection.DeviceConnection.ICheckFirmwareCallback __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.DeviceConnection.ICheckFirmwareCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::TortaDor.Cloud.Model.DeviceFirmware p0 = global::Java.Lang.Object.GetObject<global::TortaDor.Cloud.Model.DeviceFirmware> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDeviceNeedsUpdate (p0);
			}
			#pragma warning restore 0169

			IntPtr id_onDeviceNeedsUpdate_Lcom_tortador_cloud_model_DeviceFirmware_;
			static Delegate cb_onDeviceUpToDate_Lcom_tortador_cloud_model_DeviceFirmware_;
			#pragma warning disable 0169
			static Delegate GetOnDeviceUpToDate_Lcom_tortador_cloud_model_DeviceFirmware_Handler ()
			{
				if (cb_onDeviceUpToDate_Lcom_tortador_cloud_model_DeviceFirmware_ == null)
					cb_onDeviceUpToDate_Lcom_tortador_cloud_model_DeviceFirmware_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDeviceUpToDate_Lcom_tortador_cloud_model_DeviceFirmware_);
				return cb_onDeviceUpToDate_Lcom_tortador_cloud_model_DeviceFirmware_;
			}

			/// <summary>
			/// Same flow as the needs-update entry point, ending in OnDeviceUpToDate with the
			/// firmware object.
			/// </summary>
			static void n_OnDeviceUpToDate_Lcom_tortador_cloud_model_DeviceFirmware_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::TortaDor.Connection.DeviceConnection.ICheckFirmwareCallback __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.DeviceConnection.ICheckFirmwareCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::TortaDor.Cloud.Model.DeviceFirmware p0 = global::Java.Lang.Object.GetObject<global::TortaDor.Cloud.Model.DeviceFirmware> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDeviceUpToDate (p0);
			}
			#pragma warning restore 0169

			IntPtr id_onDeviceUpToDate_Lcom_tortador_cloud_model_DeviceFirmware_;
			static Delegate cb_onError_Lcom_tortador_connection_exceptions_DeviceConnectionException_;
			#pragma warning disable 0169
			static Delegate GetOnError_Lcom_tortador_connection_exceptions_DeviceConnectionException_Handler ()
			{
				if (cb_onError_Lcom_tortador_connection_exceptions_DeviceConnectionException_ == null)
					cb_onError_Lcom_tortador_connection_exceptions_DeviceConnectionException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_tortador_connection_exceptions_DeviceConnectionException_);
				return cb_onError_Lcom_tortador_connection_exceptions_DeviceConnectionException_;
			}

			/// <summary>
			/// Wraps the Java exception object as a managed DeviceConnectionException without
			/// taking ownership and passes it to OnError.
			/// </summary>
			static void n_OnError_Lcom_tortador_connection_exceptions_DeviceConnectionException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::TortaDor.Connection.DeviceConnection.ICheckFirmwareCallback __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.DeviceConnection.ICheckFirmwareCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::TortaDor.Connection.Exceptions.DeviceConnectionException p0 = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Exceptions.DeviceConnectionException> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
			#pragma warning restore 0169

			IntPtr id_onError_Lcom_tortador_connection_exceptions_DeviceConnectionException_;
			/// <summary>
			/// Resolved once, when the invoker type is initialized. Validate checks every incoming
			/// handle against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dravovia/sdk/connection/DeviceConnection$CheckFirmwareCallback");
		}

		[global::Android.Runtime.RegisterAttribute ("com/dravovia/sdk/connection/DeviceConnection$FirmwareUpdateCallback", DoNotGenerateAcw=true)]
		internal partial class IFirmwareUpdateCallbackInvoker : global::Java.Lang.Object, global::TortaDor.Connection.DeviceConnection.IFirmwareUpdateCallback {
			/// <summary>
			/// Per-instance global reference to the wrapped object's concrete class. It is used for
			/// the method ID lookup in OnSuccess.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs first, so the handle must implement FirmwareUpdateCallback. The class
			/// reference is then promoted from local to global so it outlives the current JNI
			/// frame.
			/// </summary>
			public IFirmwareUpdateCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the wrapped object's own class, which this invoker holds per instance.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IFirmwareUpdateCallbackInvoker); }
			}

			new public static DeviceConnection.IFirmwareUpdateCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<DeviceConnection.IFirmwareUpdateCallback> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException when handle is not a FirmwareUpdateCallback. It uses the
			/// java_class_ref resolved when this type is initialized.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dravovia.sdk.connection.DeviceConnection.FirmwareUpdateCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference at most once, because it is zeroed after
			/// deletion. base.Dispose runs last.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_onFailure_Lcom_tortador_connection_exceptions_DeviceConnectionException_;
			#pragma warning disable 0169
			static Delegate GetOnFailure_Lcom_tortador_connection_exceptions_DeviceConnectionException_Handler ()
			{
				if (cb_onFailure_Lcom_tortador_connection_exceptions_DeviceConnectionException_ == null)
					cb_onFailure_Lcom_tortador_connection_exceptions_DeviceConnectionException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_tortador_connection_exceptions_DeviceConnectionException_);
				return cb_onFailure_Lcom_tortador_connection_exceptions_DeviceConnectionException_;
			}

			/// <summary>
			/// Wraps the Java exception without taking ownership and passes it to the peer's
			/// OnFailure.
			/// </summary>
			static void n_OnFailure_Lcom_tortador_connection_exceptions_DeviceConnectionException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::TortaDor.Connection.DeviceConnection.IFirmwareUpdateCallback __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.DeviceConnection.IFirmwareUpdateCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::TortaDor.Connection.Exceptions.DeviceConnectionException p0 = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Exceptions.DeviceConnectionException> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFailure (p0);
			}
			#pragma warning restore 0169

			IntPtr id_onFailure_Lcom_tortador_connection_exceptions_DeviceConnectionException_;
			static Delegate cb_onProgress_FLjava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetOnProgress_FLjava_lang_String_Handler ()
			{
				if (cb_onProgress_FLjava_lang_String_ == null)
					cb_onProgress_FLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, IntPtr>) n_OnProgress_FLjava_lang_String_);
				return cb_onProgress_FLjava_lang_String_;
			}

			/// <summary>
			/// The float arrives as a plain value. The Java string is read with DoNotTransfer
			/// because Java still owns native_p1. For example, onProgress(0.5f, s) from Java
			/// becomes OnProgress(0.5f, managed copy of s).
			/// </summary>
			static void n_OnProgress_FLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, float p0, IntPtr native_p1)
			{
				global::TortaDor.Connection.DeviceConnection.IFirmwareUpdateCallback __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.DeviceConnection.IFirmwareUpdateCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnProgress (p0, p1);
			}
			#pragma warning restore 0169

			IntPtr id_onProgress_FLjava_lang_String_;
			static Delegate cb_onSuccess;
			#pragma warning disable 0169
			static Delegate GetOnSuccessHandler ()
			{
				if (cb_onSuccess == null)
					cb_onSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSuccess);
				return cb_onSuccess;
			}

			/// <summary>
			/// Resolves the managed peer of the Java object and runs its OnSuccess.
			/// </summary>
			static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.DeviceConnection.IFirmwareUpdateCallback __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.DeviceConnection.IFirmwareUpdateCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSuccess ();
			}
			#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static, because its value is looked up against this
			/// invoker's own class_ref.
			/// </summary>
			IntPtr id_onSuccess;
			/// <summary>
			/// Looks up onSuccess with signature "()V" on the wrapped object's class the first time
			/// it is needed. It then calls the method virtually, so the Java object's own
			/// implementation runs.
			/// </summary>
			public unsafe void OnSuccess ()
			{
				if (id_onSuccess == IntPtr.Zero)
					id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onSuccess);
			}

			/// <summary>
			/// Resolved when this invoker type is initialized. Validate compares every incoming
			/// handle against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dravovia/sdk/connection/DeviceConnection$FirmwareUpdateCallback");
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravovia.sdk.connection']/class[@name='DeviceConnection']/interface[@name='CheckFirmwareCallback']"
		[global::Android.Runtime.Register ("com/dravovia/sdk/connection/DeviceConnection$CheckFirmwareCallback", "", "TortaDor.Connection.DeviceConnection/ICheckFirmwareCallbackInvoker")]
		public partial interface ICheckFirmwareCallback : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection']/class[@name='DeviceConnection']/interface[@name='CheckFirmwareCallback']/method[@name='onDeviceNeedsUpdate' and count(parameter)=1 and parameter[1][@type='com.dravovia.sdk.cloud.model.DeviceFirmware']]"
			[global::Android.Runtime.Register ("onDeviceNeedsUpdate", "(Lcom/dravovia/sdk/cloud/model/DeviceFirmware;)V", "GetOnDeviceNeedsUpdate_Lcom_tortador_cloud_model_DeviceFirmware_Handler:TortaDor.Connection.DeviceConnection/ICheckFirmwareCallbackInvoker, Xamarin.Dravovia.Android")]
			void OnDeviceNeedsUpdate (global::TortaDor.Cloud.Model.DeviceFirmware p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection']/class[@name='DeviceConnection']/interface[@name='CheckFirmwareCallback']/method[@name='onDeviceUpToDate' and count(parameter)=1 and parameter[1][@type='com.dravovia.sdk.cloud.model.DeviceFirmware']]"
			[global::Android.Runtime.Register ("onDeviceUpToDate", "(Lcom/dravovia/sdk/cloud/model/DeviceFirmware;)V", "GetOnDeviceUpToDate_Lcom_tortador_cloud_model_DeviceFirmware_Handler:TortaDor.Connection.DeviceConnection/ICheckFirmwareCallbackInvoker, Xamarin.Dravovia.Android")]
			void OnDeviceUpToDate (global::TortaDor.Cloud.Model.DeviceFirmware p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection']/class[@name='DeviceConnection']/interface[@name='CheckFirmwareCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.dravovia.sdk.connection.exceptions.DeviceConnectionException']]"
			[global::Android.Runtime.Register ("onError", "(Lcom/dravovia/sdk/connection/exceptions/DeviceConnectionException;)V", "GetOnError_Lcom_tortador_connection_exceptions_DeviceConnectionException_Handler:TortaDor.Connection.DeviceConnection/ICheckFirmwareCallbackInvoker, Xamarin.Dravovia.Android")]
			void OnError (global::TortaDor.Connection.Exceptions.DeviceConnectionException p0);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravovia.sdk.connection']/class[@name='DeviceConnection']/interface[@name='FirmwareUpdateCallback']"
		[global::Android.Runtime.Register ("com/dravovia/sdk/connection/DeviceConnection$FirmwareUpdateCallback", "", "TortaDor.Connection.DeviceConnection/IFirmwareUpdateCallbackInvoker")]
		public partial interface IFirmwareUpdateCallback : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection']/class[@name='DeviceConnection']/interface[@name='FirmwareUpdateCallback']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.dravovia.sdk.connection.exceptions.DeviceConnectionException']]"
			[global::Android.Runtime.Register ("onFailure", "(Lcom/dravovia/sdk/connection/exceptions/DeviceConnectionException;)V", "GetOnFailure_Lcom_tortador_connection_exceptions_DeviceConnectionException_Handler:TortaDor.Connection.DeviceConnection/IFirmwareUpdateCallbackInvoker, Xamarin.Dravovia.Android")]
			void OnFailure (global::TortaDor.Connection.Exceptions.DeviceConnectionException p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection']/class[@name='DeviceConnection']/interface[@name='FirmwareUpdateCallback']/method[@name='onProgress' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onProgress", "(FLjava/lang/String;)V", "GetOnProgress_FLjava_lang_String_Handler:TortaDor.Connection.DeviceConnection/IFirmwareUpdateCallbackInvoker, Xamarin.Dravovia.Android")]
			void OnProgress (float p0, string p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection']/class[@name='DeviceConnection']/interface[@name='FirmwareUpdateCallback']/method[@name='onSuccess' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onSuccess", "()V", "GetOnSuccessHandler:TortaDor.Connection.DeviceConnection/IFirmwareUpdateCallbackInvoker, Xamarin.Dravovia.Android")]
			void OnSuccess ();

		}
	}
}
