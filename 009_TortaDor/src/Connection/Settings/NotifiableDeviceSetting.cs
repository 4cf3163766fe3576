/*
 * Managed counterpart of a Java readable device setting that can also report state changes to
 * listeners. The Java type parameter T is recorded only by attribute, so the C# class is not
 * generic. Besides the class lookup, it provides two Java-to-managed entry points. They route
 * register and unregister calls from Java to the managed RegisterStateChangeListener and
 * UnregisterStateChangeListener, with the callback wrapped as ISettingCallback.
 */
using System;
using Android.Runtime;
using TortaDor.Connection.Settings;
using Object = Java.Lang.Object;

namespace TortaDor.Connection.Settings
{
	
	[global::Android.Runtime.RegisterAttribute ("com/dravovia/sdk/connection/settings/NotifiableDeviceSetting", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial class NotifiableDeviceSetting : global::TortaDor.Connection.Settings.ReadableDeviceSetting
	{

		internal static IntPtr java_class_handle;
		// Declared with new to hide the base class_ref, so ThresholdClass here resolves this
		// subclass's Java class rather than the readable base class.
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/NotifiableDeviceSetting", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NotifiableDeviceSetting); }
		}

		// Passes the handle and ownership mode straight to the base wrapper and keeps no extra
		// state.
		protected NotifiableDeviceSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_registerStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_;
		static IntPtr id_unregisterStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_;

		static Delegate cb_registerStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_;
#pragma warning disable 0169
		// Creates on first request, and then caches, the delegate through which Java's register
		// calls are marshalled. The Action type matches a Java method that returns void.
		static Delegate GetRegisterStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_Handler ()
		{
			if (cb_registerStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_ == null)
				cb_registerStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_);
			return cb_registerStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_;
		}

		// Both wraps use DoNotTransfer because the receiver and callback references belong to the
		// Java caller, so the managed wrappers must not delete them.
		static void n_RegisterStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::TortaDor.Connection.Settings.NotifiableDeviceSetting __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.NotifiableDeviceSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.Connection.Settings.ISettingCallback callback = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ISettingCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.RegisterStateChangeListener (callback);
		}
#pragma warning restore 0169

		static Delegate cb_unregisterStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_;
#pragma warning disable 0169
		static Delegate GetUnregisterStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_Handler ()
		{
			if (cb_unregisterStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_ == null)
				cb_unregisterStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_);
			return cb_unregisterStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_;
		}

		// Mirrors the register entry point: same ownership handling, and it also returns nothing
		// to Java.
		static void n_UnregisterStateChangeListener_Lcom_tortador_connection_settings_SettingCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::TortaDor.Connection.Settings.NotifiableDeviceSetting __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.NotifiableDeviceSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.Connection.Settings.ISettingCallback callback = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ISettingCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterStateChangeListener (callback);
		}
#pragma warning restore 0169
	}
}
