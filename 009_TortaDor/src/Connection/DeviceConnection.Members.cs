/*
 * Binds a Java device connection. Connect opens it, ReadRssi reads signal strength, and
 * CheckForFirmwareUpdate and UpdateDevice drive firmware work. Each method caches its Java method
 * ID on first use, puts its single argument in a stack-allocated JValue array and calls Java,
 * handing the callback over as a Java reference. Methods that return a CallbackHandler wrap the
 * Java result. The nested invokers work the other way: they let managed code call a Java object
 * that implements CheckFirmwareCallback or FirmwareUpdateCallback.
 */
using System;
using Android.Runtime;

namespace TortaDor.Connection {

	public partial class DeviceConnection {

		[Register ("checkForFirmwareUpdate", "(Lcom/dravovia/sdk/connection/DeviceConnection$CheckFirmwareCallback;)Lcom/dravovia/sdk/connection/settings/CallbackHandler;", "GetCheckForFirmwareUpdate_Lcom_tortador_connection_DeviceConnection_CheckFirmwareCallback_Handler")]
		public virtual unsafe global::TortaDor.Connection.Settings.ICallbackHandler CheckForFirmwareUpdate (global::TortaDor.Connection.DeviceConnection.ICheckFirmwareCallback callback)
		{
			// The method ID is resolved once and kept in the static field, so later calls skip the
			// lookup. Only the virtual branch uses this cache.
			if (id_checkForFirmwareUpdate_Lcom_tortador_connection_DeviceConnection_CheckFirmwareCallback_ == IntPtr.Zero)
				id_checkForFirmwareUpdate_Lcom_tortador_connection_DeviceConnection_CheckFirmwareCallback_ = JNIEnv.GetMethodID (class_ref, "checkForFirmwareUpdate", "(Lcom/dravovia/sdk/connection/DeviceConnection$CheckFirmwareCallback;)Lcom/dravovia/sdk/connection/settings/CallbackHandler;");
			try {
				// The argument array lives on the stack and is released when the method returns,
				// so it needs no cleanup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (callback);
				// GetType() equals ThresholdType only when this object is exactly
				// DeviceConnection. A managed subclass takes the non-virtual branch, so Java's own
				// checkForFirmwareUpdate runs instead of the subclass override. On that branch the
				// method ID is looked up again on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ICallbackHandler> (JNIEnv.CallObjectMethod (Handle, id_checkForFirmwareUpdate_Lcom_tortador_connection_DeviceConnection_CheckFirmwareCallback_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ICallbackHandler> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkForFirmwareUpdate", "(Lcom/dravovia/sdk/connection/DeviceConnection$CheckFirmwareCallback;)Lcom/dravovia/sdk/connection/settings/CallbackHandler;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Returns nothing, so managed code gets nothing back from the connect call itself; only
		/// the callback is handed to Java.
		/// </summary>
		[Register ("connect", "(Lcom/dravovia/sdk/connection/DeviceConnectionCallback;)V", "GetConnect_Lcom_tortador_connection_DeviceConnectionCallback_Handler")]
		public virtual unsafe void Connect (global::TortaDor.Connection.IDeviceConnectionCallback callback)
		{
			if (id_connect_Lcom_tortador_connection_DeviceConnectionCallback_ == IntPtr.Zero)
				id_connect_Lcom_tortador_connection_DeviceConnectionCallback_ = JNIEnv.GetMethodID (class_ref, "connect", "(Lcom/dravovia/sdk/connection/DeviceConnectionCallback;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (callback);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_connect_Lcom_tortador_connection_DeviceConnectionCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "(Lcom/dravovia/sdk/connection/DeviceConnectionCallback;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Returns only the wrapped Java CallbackHandler, or null when Java returns a null
		/// reference. The RSSI reading is not part of the return value.
		/// </summary>
		[Register ("readRssi", "(Lcom/dravovia/sdk/connection/settings/SettingCallback;)Lcom/dravovia/sdk/connection/settings/CallbackHandler;", "GetReadRssi_Lcom_tortador_connection_settings_SettingCallback_Handler")]
		public virtual unsafe global::TortaDor.Connection.Settings.ICallbackHandler ReadRssi (global::TortaDor.Connection.Settings.ISettingCallback callback)
		{
			if (id_readRssi_Lcom_tortador_connection_settings_SettingCallback_ == IntPtr.Zero)
				id_readRssi_Lcom_tortador_connection_settings_SettingCallback_ = JNIEnv.GetMethodID (class_ref, "readRssi", "(Lcom/dravovia/sdk/connection/settings/SettingCallback;)Lcom/dravovia/sdk/connection/settings/CallbackHandler;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (callback);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ICallbackHandler> (JNIEnv.CallObjectMethod (Handle, id_readRssi_Lcom_tortador_connection_settings_SettingCallback_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ICallbackHandler> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readRssi", "(Lcom/dravovia/sdk/connection/settings/SettingCallback;)Lcom/dravovia/sdk/connection/settings/CallbackHandler;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Uses the same call pattern as CheckForFirmwareUpdate. The FirmwareUpdateCallback passed
		/// here is the type whose invoker below exposes OnProgress and OnFailure.
		/// </summary>
		[Register ("updateDevice", "(Lcom/dravovia/sdk/connection/DeviceConnection$FirmwareUpdateCallback;)Lcom/dravovia/sdk/connection/settings/CallbackHandler;", "GetUpdateDevice_Lcom_tortador_connection_DeviceConnection_FirmwareUpdateCallback_Handler")]
		public virtual unsafe global::TortaDor.Connection.Settings.ICallbackHandler UpdateDevice (global::TortaDor.Connection.DeviceConnection.IFirmwareUpdateCallback callback)
		{
			if (id_updateDevice_Lcom_tortador_connection_DeviceConnection_FirmwareUpdateCallback_ == IntPtr.Zero)
				id_updateDevice_Lcom_tortador_connection_DeviceConnection_FirmwareUpdateCallback_ = JNIEnv.GetMethodID (class_ref, "updateDevice", "(Lcom/dravovia/sdk/connection/DeviceConnection$FirmwareUpdateCallback;)Lcom/dravovia/sdk/connection/settings/CallbackHandler;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (callback);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ICallbackHandler> (JNIEnv.CallObjectMethod (Handle, id_updateDevice_Lcom_tortador_connection_DeviceConnection_FirmwareUpdateCallback_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ICallbackHandler> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateDevice", "(Lcom/dravovia/sdk/connection/DeviceConnection$FirmwareUpdateCallback;)Lcom/dravovia/sdk/connection/settings/CallbackHandler;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		internal partial class ICheckFirmwareCallbackInvoker {

			/// <summary>
			/// Calls onDeviceNeedsUpdate on the wrapped Java callback, passing the Java reference
			/// of the firmware wrapper. Invokers always call virtually, because the target can be
			/// any Java implementation of the interface.
			/// </summary>
			public unsafe void OnDeviceNeedsUpdate (global::TortaDor.Cloud.Model.DeviceFirmware p0)
			{
				if (id_onDeviceNeedsUpdate_Lcom_tortador_cloud_model_DeviceFirmware_ == IntPtr.Zero)
					id_onDeviceNeedsUpdate_Lcom_tortador_cloud_model_DeviceFirmware_ = JNIEnv.GetMethodID (class_ref, "onDeviceNeedsUpdate", "(Lcom/dravovia/sdk/cloud/model/DeviceFirmware;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod (Handle, id_onDeviceNeedsUpdate_Lcom_tortador_cloud_model_DeviceFirmware_, __args);
				} finally {
				}
			}

			/// <summary>
			/// Counterpart of OnDeviceNeedsUpdate for the up-to-date case, with its own cached
			/// method ID.
			/// </summary>
			public unsafe void OnDeviceUpToDate (global::TortaDor.Cloud.Model.DeviceFirmware p0)
			{
				if (id_onDeviceUpToDate_Lcom_tortador_cloud_model_DeviceFirmware_ == IntPtr.Zero)
					id_onDeviceUpToDate_Lcom_tortador_cloud_model_DeviceFirmware_ = JNIEnv.GetMethodID (class_ref, "onDeviceUpToDate", "(Lcom/dravovia/sdk/cloud/model/DeviceFirmware;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod (Handle, id_onDeviceUpToDate_Lcom_tortador_cloud_model_DeviceFirmware_, __args);
				} finally {
				}
			}

			/// <summary>
			/// Passes the Java reference of the exception wrapper on to onError unchanged.
			/// </summary>
			public unsafe void OnError (global::TortaDor.Connection.Exceptions.DeviceConnectionException p0)
			{
				if (id_onError_Lcom_tortador_connection_exceptions_DeviceConnectionException_ == IntPtr.Zero)
					id_onError_Lcom_tortador_connection_exceptions_DeviceConnectionException_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/dravovia/sdk/connection/exceptions/DeviceConnectionException;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_tortador_connection_exceptions_DeviceConnectionException_, __args);
				} finally {
				}
			}
		}

		internal partial class IFirmwareUpdateCallbackInvoker {

			/// <summary>
			/// Reports a DeviceConnectionException to the onFailure method of the Java callback.
			/// </summary>
			public unsafe void OnFailure (global::TortaDor.Connection.Exceptions.DeviceConnectionException p0)
			{
				if (id_onFailure_Lcom_tortador_connection_exceptions_DeviceConnectionException_ == IntPtr.Zero)
					id_onFailure_Lcom_tortador_connection_exceptions_DeviceConnectionException_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/dravovia/sdk/connection/exceptions/DeviceConnectionException;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod (Handle, id_onFailure_Lcom_tortador_connection_exceptions_DeviceConnectionException_, __args);
				} finally {
				}
			}

			/// <summary>
			/// The signature (FLjava/lang/String;)V takes a Java float and a Java string. So p0
			/// goes over directly, and p1 must first become a Java string.
			/// </summary>
			public unsafe void OnProgress (float p0, string p1)
			{
				if (id_onProgress_FLjava_lang_String_ == IntPtr.Zero)
					id_onProgress_FLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onProgress", "(FLjava/lang/String;)V");
				// The Java string is created before the try, so the finally always has a real
				// local reference to delete.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (native_p1);
					JNIEnv.CallVoidMethod (Handle, id_onProgress_FLjava_lang_String_, __args);
				} finally {
					// Deleting the local reference keeps repeated progress reports from filling
					// the JNI local reference table. It runs even if the Java call throws.
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}
	}
}
