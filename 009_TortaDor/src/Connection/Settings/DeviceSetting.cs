/*
 * Bridges a Java settings class and its nested validation callback interface into .NET, so that
 * Java can call managed overrides and managed code can implement or receive the callbacks. Calls
 * from Java land in the static n_ methods. These turn raw JNI handles into managed wrappers
 * without taking ownership and forward to CheckValue, Set, OnError or OnSuccess. Each
 * Get...Handler method builds its native-callable delegate on first request and caches it in a
 * static field for reuse. The invoker class wraps a Java object that implements the callback
 * interface: it checks the object's type before construction and keeps a global class reference
 * that Dispose releases.
 */
using System;
using Android.Runtime;

namespace TortaDor.Connection.Settings {
	[global::Android.Runtime.Register ("com/dravovia/sdk/connection/settings/DeviceSetting", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {"T"})]
	public partial class DeviceSetting : global::TortaDor.Connection.Settings.ReadableDeviceSetting {
		// Cache for the JNI class handle, written by FindClass through its ref argument. The new
		// modifier hides the base class field of the same name, so this level keeps its own
		// handle.
		internal static new IntPtr java_class_handle;

		// The first read looks the Java class up and stores it in java_class_handle; later reads
		// get the cached handle back through the same call.
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/DeviceSetting", ref java_class_handle);
			}
		}

		// Together with ThresholdType, tells the base wrapper which Java class and managed type
		// this level of the hierarchy matches, which the binding runtime uses when choosing how to
		// dispatch calls.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeviceSetting); }
		}

		// Wraps an existing Java instance; transfer decides whether the wrapper takes over the
		// incoming JNI reference and is passed through unchanged.
		protected DeviceSetting(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		// Holds the delegate handed to the runtime for checkValue, so it is built once and stays
		// referenced.
		static Delegate cb_checkValue_Ljava_lang_Object_Lcom_tortador_connection_settings_DeviceSetting_ValidationCallback_;
#pragma warning disable 0169
		// Builds the delegate only while the cache is null; every later call returns the same
		// instance.
		static Delegate GetCheckValue_Ljava_lang_Object_Lcom_tortador_connection_settings_DeviceSetting_ValidationCallback_Handler ()
		{
			if (cb_checkValue_Ljava_lang_Object_Lcom_tortador_connection_settings_DeviceSetting_ValidationCallback_ == null)
				cb_checkValue_Ljava_lang_Object_Lcom_tortador_connection_settings_DeviceSetting_ValidationCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckValue_Ljava_lang_Object_Lcom_tortador_connection_settings_DeviceSetting_ValidationCallback_);
			return cb_checkValue_Ljava_lang_Object_Lcom_tortador_connection_settings_DeviceSetting_ValidationCallback_;
		}

		// Java still owns the incoming local references, so each is wrapped with DoNotTransfer.
		// The value is asserted non-null, but the callback may arrive as null and is passed on as
		// is.
		static void n_CheckValue_Ljava_lang_Object_Lcom_tortador_connection_settings_DeviceSetting_ValidationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value, IntPtr native_validationCallback)
		{
			DeviceSetting __this = global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.DeviceSetting> (jnienv, native__this,  JniHandleOwnership.DoNotTransfer)!;
			Java.Lang.Object value = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer)!;
			global::TortaDor.Connection.Settings.DeviceSetting.IValidationCallback validationCallback = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting.IValidationCallback> (native_validationCallback, JniHandleOwnership.DoNotTransfer);
			__this.CheckValue (value, validationCallback);
		}
#pragma warning restore 0169

		static IntPtr id_checkValue_Ljava_lang_Object_Lcom_tortador_connection_settings_DeviceSetting_ValidationCallback_;

		static Delegate cb_set_Ljava_lang_Object_Lcom_tortador_connection_settings_SettingCallback_;
#pragma warning disable 0169
		// Same lazy caching as the checkValue handler, but typed as a Func because set returns an
		// object to Java.
		static Delegate GetSet_Ljava_lang_Object_Lcom_tortador_connection_settings_SettingCallback_Handler ()
		{
			if (cb_set_Ljava_lang_Object_Lcom_tortador_connection_settings_SettingCallback_ == null)
				cb_set_Ljava_lang_Object_Lcom_tortador_connection_settings_SettingCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Ljava_lang_Object_Lcom_tortador_connection_settings_SettingCallback_);
			return cb_set_Ljava_lang_Object_Lcom_tortador_connection_settings_SettingCallback_;
		}

		// The managed Set result is turned into a new local JNI reference that Java receives as
		// the return value. A null result becomes a zero handle.
		static IntPtr n_Set_Ljava_lang_Object_Lcom_tortador_connection_settings_SettingCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value, IntPtr native_callback)
		{
			DeviceSetting __this = global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.DeviceSetting> (jnienv, native__this,  JniHandleOwnership.DoNotTransfer)!;
			Java.Lang.Object value = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer)!;
			global::TortaDor.Connection.Settings.ISettingCallback callback = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ISettingCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Set (value, callback));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_set_Ljava_lang_Object_Lcom_tortador_connection_settings_SettingCallback_;

		[global::Android.Runtime.Register ("com/dravovia/sdk/connection/settings/DeviceSetting$ValidationCallback", DoNotGenerateAcw=true)]
		internal partial class IValidationCallbackInvoker : global::Java.Lang.Object, global::TortaDor.Connection.Settings.DeviceSetting.IValidationCallback {
			/// <summary>
			/// Global reference to the runtime class of the wrapped object, which may be a concrete
			/// class rather than the interface itself. It hides the outer class_ref and is released
			/// in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs before the base constructor, so a handle of the wrong type throws
			/// before any wrapper exists. The class handle then goes from a local to a global
			/// reference, because local references do not outlive the current native frame; the
			/// local one is deleted to free its slot.
			/// </summary>
			public IValidationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IValidationCallbackInvoker); }
			}

			/// <summary>
			/// Returns the existing managed wrapper for the handle if there is one, otherwise a new
			/// one; the new modifier hides the base GetObject.
			/// </summary>
			public static new global::TortaDor.Connection.Settings.DeviceSetting.IValidationCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting.IValidationCallback> (handle, transfer);
			}

			/// <summary>
			/// Checks the handle against the interface class in java_class_ref. For example, a
			/// plain java.lang.Object instance fails, and the message names its class name and the
			/// interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dravovia.sdk.connection.settings.DeviceSetting.ValidationCallback"));
				return handle;
			}

			/// <summary>
			/// Zeroing the field after deleting the reference means a second Dispose skips the
			/// delete instead of releasing the same global reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_onError_Lcom_tortador_connection_exceptions_DeviceConnectionException_;
#pragma warning disable 0169
			static Delegate GetOnError_Lcom_tortador_connection_exceptions_DeviceConnectionException_Handler ()
			{
				if (cb_onError_Lcom_tortador_connection_exceptions_DeviceConnectionException_ == null)
					cb_onError_Lcom_tortador_connection_exceptions_DeviceConnectionException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_tortador_connection_exceptions_DeviceConnectionException_);
				return cb_onError_Lcom_tortador_connection_exceptions_DeviceConnectionException_;
			}

			/// <summary>
			/// Unlike checkValue, both the target and the exception argument are asserted non-null
			/// before OnError is called.
			/// </summary>
			static void n_OnError_Lcom_tortador_connection_exceptions_DeviceConnectionException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::TortaDor.Connection.Settings.DeviceSetting.IValidationCallback __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting.IValidationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::TortaDor.Connection.Exceptions.DeviceConnectionException p0 = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Exceptions.DeviceConnectionException> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnError (p0);
			}
#pragma warning restore 0169

			IntPtr id_onError_Lcom_tortador_connection_exceptions_DeviceConnectionException_;

			static Delegate cb_onSuccess_ZLcom_tortador_connection_errors_ErrorCode_;
#pragma warning disable 0169
			static Delegate GetOnSuccess_ZLcom_tortador_connection_errors_ErrorCode_Handler ()
			{
				if (cb_onSuccess_ZLcom_tortador_connection_errors_ErrorCode_ == null)
					cb_onSuccess_ZLcom_tortador_connection_errors_ErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnSuccess_ZLcom_tortador_connection_errors_ErrorCode_);
				return cb_onSuccess_ZLcom_tortador_connection_errors_ErrorCode_;
			}

			/// <summary>
			/// The JNI boolean arrives directly as a bool, so only the error code handle needs
			/// wrapping.
			/// </summary>
			static void n_OnSuccess_ZLcom_tortador_connection_errors_ErrorCode_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
			{
				global::TortaDor.Connection.Settings.DeviceSetting.IValidationCallback __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting.IValidationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::TortaDor.Connection.Errors.IErrorCode p1 = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Errors.IErrorCode> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnSuccess (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onSuccess_ZLcom_tortador_connection_errors_ErrorCode_;

			/// <summary>
			/// Set once at type initialization; Validate depends on it being resolved before any
			/// invoker is built.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/DeviceSetting$ValidationCallback");
		}

		// The third argument names the invoker type, which the runtime uses to wrap Java objects
		// that implement this interface when they cross into managed code.
		[global::Android.Runtime.Register ("com/dravovia/sdk/connection/settings/DeviceSetting$ValidationCallback", "", "TortaDor.Connection.Settings.DeviceSetting/IValidationCallbackInvoker")]
		public interface IValidationCallback : IJavaObject {

			/// <summary>
			/// The handler string names GetOnError...Handler and its declaring type, which is how
			/// Java's onError is bound to the managed OnError.
			/// </summary>
			[global::Android.Runtime.Register ("onError", "(Lcom/dravovia/sdk/connection/exceptions/DeviceConnectionException;)V", "GetOnError_Lcom_tortador_connection_exceptions_DeviceConnectionException_Handler:TortaDor.Connection.Settings.DeviceSetting/IValidationCallbackInvoker, Xamarin.Dravovia.Android")]
			void OnError (global::TortaDor.Connection.Exceptions.DeviceConnectionException p0);

			[global::Android.Runtime.Register ("onSuccess", "(ZLcom/dravovia/sdk/connection/errors/ErrorCode;)V", "GetOnSuccess_ZLcom_tortador_connection_errors_ErrorCode_Handler:TortaDor.Connection.Settings.DeviceSetting/IValidationCallbackInvoker, Xamarin.Dravovia.Android")]
			void OnSuccess (bool p0, global::TortaDor.Connection.Errors.IErrorCode p1);

		}

	}
}
