/*
 * Binds the device-setting API. DeviceSetting checks and sets values, ReadableDeviceSetting reads
 * them, and NotifiableDeviceSetting adds and removes state listeners. ResetOnlySetting resets,
 * SettingsReader collects key and setting pairs through chained Get calls before Read, and Version
 * compares versions. Every method follows one JNI pattern: cache the method ID on first use, place
 * the arguments in a stack array, call virtually for the exact type or non-virtually for a managed
 * subclass, and wrap any returned object.
 */
using System;
using Android.Runtime;

namespace TortaDor.Connection.Settings {

	public partial class DeviceSetting {

		/// <summary>
		/// Takes the value as a plain Java.Lang.Object, so any Java-backed value can be passed. It
		/// returns nothing. validationCallback is the type whose invoker below has OnSuccess and
		/// OnError.
		/// </summary>
		[Register ("checkValue", "(Ljava/lang/Object;Lcom/dravovia/sdk/connection/settings/DeviceSetting$ValidationCallback;)V", "GetCheckValue_Ljava_lang_Object_Lcom_tortador_connection_settings_DeviceSetting_ValidationCallback_Handler")]
		public virtual unsafe void CheckValue (global::Java.Lang.Object value, global::TortaDor.Connection.Settings.DeviceSetting.IValidationCallback validationCallback)
		{
			// The method ID is looked up once and stored in the static field, shared by every
			// DeviceSetting instance. A zero field means it has not been resolved yet.
			if (id_checkValue_Ljava_lang_Object_Lcom_tortador_connection_settings_DeviceSetting_ValidationCallback_ == IntPtr.Zero)
				id_checkValue_Ljava_lang_Object_Lcom_tortador_connection_settings_DeviceSetting_ValidationCallback_ = JNIEnv.GetMethodID (class_ref, "checkValue", "(Ljava/lang/Object;Lcom/dravovia/sdk/connection/settings/DeviceSetting$ValidationCallback;)V");
			try {
				// Two slots in the order of the Java signature: value first, then the callback.
				// Swapping them would pass the wrong types to Java.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (value);
				__args [1] = new JValue (validationCallback);
				// GetType() matches ThresholdType only for an exact DeviceSetting. A managed
				// subclass takes the non-virtual path, so Java's checkValue runs instead of
				// dispatching back to the subclass override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_checkValue_Ljava_lang_Object_Lcom_tortador_connection_settings_DeviceSetting_ValidationCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkValue", "(Ljava/lang/Object;Lcom/dravovia/sdk/connection/settings/DeviceSetting$ValidationCallback;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Works like CheckValue but returns the wrapped Java CallbackHandler, or null when Java
		/// returns none. Its callback is an ISettingCallback rather than a validation callback.
		/// </summary>
		[Register ("set", "(Ljava/lang/Object;Lcom/dravovia/sdk/connection/settings/SettingCallback;)Lcom/dravovia/sdk/connection/settings/CallbackHandler;", "GetSet_Ljava_lang_Object_Lcom_tortador_connection_settings_SettingCallback_Handler")]
		public virtual unsafe global::TortaDor.Connection.Settings.ICallbackHandler Set (global::Java.Lang.Object value, global::TortaDor.Connection.Settings.ISettingCallback callback)
		{
			if (id_set_Ljava_lang_Object_Lcom_tortador_connection_settings_SettingCallback_ == IntPtr.Zero)
				id_set_Ljava_lang_Object_Lcom_tortador_connection_settings_SettingCallback_ = JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/Object;Lcom/dravovia/sdk/connection/settings/SettingCallback;)Lcom/dravovia/sdk/connection/settings/CallbackHandler;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (value);
				__args [1] = new JValue (callback);
				// Both branches wrap the result with TransferLocalRef, taking over the local
				// reference Java returned.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ICallbackHandler> (JNIEnv.CallObjectMethod (Handle, id_set_Ljava_lang_Object_Lcom_tortador_connection_settings_SettingCallback_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ICallbackHandler> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Ljava/lang/Object;Lcom/dravovia/sdk/connection/settings/SettingCallback;)Lcom/dravovia/sdk/connection/settings/CallbackHandler;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		internal partial class IValidationCallbackInvoker {

			/// <summary>
			/// Forwards a DeviceConnectionException to the onError method of the Java validation
			/// callback.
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

			/// <summary>
			/// p0 is sent as a Java boolean (Z) and p1 as the Java reference of the error code
			/// object, matching the signature.
			/// </summary>
			public unsafe void OnSuccess (bool p0, global::TortaDor.Connection.Errors.IErrorCode p1)
			{
				if (id_onSuccess_ZLcom_tortador_connection_errors_ErrorCode_ == IntPtr.Zero)
					id_onSuccess_ZLcom_tortador_connection_errors_ErrorCode_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(ZLcom/dravovia/sdk/connection/errors/ErrorCode;)V");
				try {
					// Two JValue slots on the stack, freed when the method returns. No local
					// references are created here, so the finally has nothing to release.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					JNIEnv.CallVoidMethod (Handle, id_onSuccess_ZLcom_tortador_connection_errors_ErrorCode_, __args);
				} finally {
				}
			}
		}
	}

	public partial class ReadableDeviceSetting {

		/// <summary>
		/// Takes only a callback and returns the wrapped handler, with the same call pattern as
		/// DeviceSetting.Set.
		/// </summary>
		[Register ("get", "(Lcom/dravovia/sdk/connection/settings/SettingCallback;)Lcom/dravovia/sdk/connection/settings/CallbackHandler;", "GetGet_Lcom_tortador_connection_settings_SettingCallback_Handler")]
		public virtual unsafe global::TortaDor.Connection.Settings.ICallbackHandler Get (global::TortaDor.Connection.Settings.ISettingCallback callback)
		{
			// This cache field belongs to ReadableDeviceSetting and is separate from the one used
			// by SettingsReader.Get.
			if (id_get_Lcom_tortador_connection_settings_SettingCallback_ == IntPtr.Zero)
				id_get_Lcom_tortador_connection_settings_SettingCallback_ = JNIEnv.GetMethodID (class_ref, "get", "(Lcom/dravovia/sdk/connection/settings/SettingCallback;)Lcom/dravovia/sdk/connection/settings/CallbackHandler;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (callback);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ICallbackHandler> (JNIEnv.CallObjectMethod (Handle, id_get_Lcom_tortador_connection_settings_SettingCallback_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ICallbackHandler> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Lcom/dravovia/sdk/connection/settings/SettingCallback;)Lcom/dravovia/sdk/connection/settings/CallbackHandler;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	public partial class NotifiableDeviceSetting {

		/// <summary>
		/// Pairs with UnregisterStateChangeListener, which takes the same ISettingCallback type.
		/// Neither returns anything to managed code.
		/// </summary>
		[Register ("registerStateChangeListener", "(Lcom/dravovia/sdk/connection/settings/SettingCallback;)V", "GetRegisterStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_Handler")]
		public virtual unsafe void RegisterStateChangeListener (global::TortaDor.Connection.Settings.ISettingCallback callback)
		{
			if (id_registerStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_ == IntPtr.Zero)
				id_registerStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_ = JNIEnv.GetMethodID (class_ref, "registerStateChangeListener", "(Lcom/dravovia/sdk/connection/settings/SettingCallback;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (callback);
				// For a managed subclass, Java's own registerStateChangeListener runs. On that
				// branch the method ID is looked up again on each call rather than cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_registerStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerStateChangeListener", "(Lcom/dravovia/sdk/connection/settings/SettingCallback;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Mirror of RegisterStateChangeListener, with its own cached method ID.
		/// </summary>
		[Register ("unregisterStateChangeListener", "(Lcom/dravovia/sdk/connection/settings/SettingCallback;)V", "GetUnregisterStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_Handler")]
		public virtual unsafe void UnregisterStateChangeListener (global::TortaDor.Connection.Settings.ISettingCallback callback)
		{
			if (id_unregisterStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_ == IntPtr.Zero)
				id_unregisterStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_ = JNIEnv.GetMethodID (class_ref, "unregisterStateChangeListener", "(Lcom/dravovia/sdk/connection/settings/SettingCallback;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (callback);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_unregisterStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisterStateChangeListener", "(Lcom/dravovia/sdk/connection/settings/SettingCallback;)V"), __args);
			} finally {
			}
		}
	}

	public partial class ResetOnlySetting {

		/// <summary>
		/// Takes only a callback and returns the wrapped Java CallbackHandler, or null if Java
		/// returns none.
		/// </summary>
		[Register ("reset", "(Lcom/dravovia/sdk/connection/settings/SettingCallback;)Lcom/dravovia/sdk/connection/settings/CallbackHandler;", "GetReset_Lcom_tortador_connection_settings_SettingCallback_Handler")]
		public virtual unsafe global::TortaDor.Connection.Settings.ICallbackHandler Reset (global::TortaDor.Connection.Settings.ISettingCallback callback)
		{
			if (id_reset_Lcom_tortador_connection_settings_SettingCallback_ == IntPtr.Zero)
				id_reset_Lcom_tortador_connection_settings_SettingCallback_ = JNIEnv.GetMethodID (class_ref, "reset", "(Lcom/dravovia/sdk/connection/settings/SettingCallback;)Lcom/dravovia/sdk/connection/settings/CallbackHandler;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (callback);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ICallbackHandler> (JNIEnv.CallObjectMethod (Handle, id_reset_Lcom_tortador_connection_settings_SettingCallback_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ICallbackHandler> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "(Lcom/dravovia/sdk/connection/settings/SettingCallback;)Lcom/dravovia/sdk/connection/settings/CallbackHandler;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	public partial class SettingsReader {

		/// <summary>
		/// Returns a SettingsReader wrapping Java's result, so calls can be chained, for example
		/// reader.Get(k1, s1).Get(k2, s2).Read(cb). key is any Java.Lang.Object, and setting must
		/// be a ReadableDeviceSetting.
		/// </summary>
		[Register ("get", "(Ljava/lang/Object;Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;)Lcom/dravovia/sdk/connection/settings/SettingsReader;", "GetGet_Ljava_lang_Object_Lcom_tortador_connection_settings_ReadableDeviceSetting_Handler")]
		public virtual unsafe global::TortaDor.Connection.Settings.SettingsReader Get (global::Java.Lang.Object key, global::TortaDor.Connection.Settings.ReadableDeviceSetting setting)
		{
			// The Java signature returns a SettingsReader, which is why the result is wrapped as
			// SettingsReader rather than as a CallbackHandler.
			if (id_get_Ljava_lang_Object_Lcom_tortador_connection_settings_ReadableDeviceSetting_ == IntPtr.Zero)
				id_get_Ljava_lang_Object_Lcom_tortador_connection_settings_ReadableDeviceSetting_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/Object;Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;)Lcom/dravovia/sdk/connection/settings/SettingsReader;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (key);
				__args [1] = new JValue (setting);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.SettingsReader> (JNIEnv.CallObjectMethod (Handle, id_get_Ljava_lang_Object_Lcom_tortador_connection_settings_ReadableDeviceSetting_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.SettingsReader> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Ljava/lang/Object;Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;)Lcom/dravovia/sdk/connection/settings/SettingsReader;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Hands the callback to Java's read method. Unlike Get, it returns nothing, so a chain
		/// cannot go on past it.
		/// </summary>
		[Register ("read", "(Lcom/dravovia/sdk/connection/settings/SettingCallback;)V", "GetRead_Lcom_tortador_connection_settings_SettingCallback_Handler")]
		public virtual unsafe void Read (global::TortaDor.Connection.Settings.ISettingCallback callback)
		{
			if (id_read_Lcom_tortador_connection_settings_SettingCallback_ == IntPtr.Zero)
				id_read_Lcom_tortador_connection_settings_SettingCallback_ = JNIEnv.GetMethodID (class_ref, "read", "(Lcom/dravovia/sdk/connection/settings/SettingCallback;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (callback);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_read_Lcom_tortador_connection_settings_SettingCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "(Lcom/dravovia/sdk/connection/settings/SettingCallback;)V"), __args);
			} finally {
			}
		}
	}

	public partial class Version {

		/// <summary>
		/// Returns the int from Java's compareTo as it is. Under the Comparable contract, the
		/// result is negative, zero or positive when this version is lower than, equal to or higher
		/// than another.
		/// </summary>
		[Register ("compareTo", "(Lcom/dravovia/sdk/connection/settings/Version;)I", "GetCompareTo_Lcom_tortador_connection_settings_Version_Handler")]
		public virtual unsafe int CompareTo (global::TortaDor.Connection.Settings.Version another)
		{
			if (id_compareTo_Lcom_tortador_connection_settings_Version_ == IntPtr.Zero)
				id_compareTo_Lcom_tortador_connection_settings_Version_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Lcom/dravovia/sdk/connection/settings/Version;)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (another);
				// A managed subclass takes the non-virtual branch, so Java's compareTo runs even
				// if the subclass overrides CompareTo.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_compareTo_Lcom_tortador_connection_settings_Version_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compareTo", "(Lcom/dravovia/sdk/connection/settings/Version;)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Explicit implementation of Java.Lang.IComparable. The cast lets null through unchanged
		/// and throws InvalidCastException for any object that is not a Version, before Java is
		/// called.
		/// </summary>
		int global::Java.Lang.IComparable.CompareTo (global::Java.Lang.Object another)
		{
			return CompareTo ((global::TortaDor.Connection.Settings.Version) another);
		}
	}
}
