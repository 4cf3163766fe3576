/*
 * Binds a generic Java settings class derived from ReadableDeviceSetting, so C# code can wrap its
 * Java instances and Java can reach a managed Reset override. The class reference is looked up
 * once and cached. The threshold members tell the base wrapper which Java class and C# type this
 * binding stands for. The reset callback path turns the incoming JNI handles into managed objects
 * before calling Reset.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace TortaDor.Connection.Settings
{
	[Register ("com/dravovia/sdk/connection/settings/ResetOnlySetting", DoNotGenerateAcw=true)]
	[JavaTypeParameters (new string[] {"T"})]
	public partial class ResetOnlySetting : global::TortaDor.Connection.Settings.ReadableDeviceSetting {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/ResetOnlySetting", ref java_class_handle);
			}
		}

		// Paired with ThresholdType, so the base wrapper can tell an exact ResetOnlySetting from a
		// managed subclass of it.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ResetOnlySetting); }
		}

		protected ResetOnlySetting (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static Delegate cb_reset_Lcom_tortador_connection_settings_SettingCallback_;
		static Delegate GetReset_Lcom_tortador_connection_settings_SettingCallback_Handler ()
		{
			if (cb_reset_Lcom_tortador_connection_settings_SettingCallback_ == null)
				cb_reset_Lcom_tortador_connection_settings_SettingCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Reset_Lcom_tortador_connection_settings_SettingCallback_);
			return cb_reset_Lcom_tortador_connection_settings_SettingCallback_;
		}

		// Java calls this when a managed subclass overrides reset. Both incoming handles are
		// wrapped with DoNotTransfer because Java still owns them, and the managed result goes
		// back to Java as a new local reference.
		static IntPtr n_Reset_Lcom_tortador_connection_settings_SettingCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::TortaDor.Connection.Settings.ResetOnlySetting __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ResetOnlySetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.Connection.Settings.ISettingCallback callback = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ISettingCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Reset (callback));
			return __ret;
		}

		static IntPtr id_reset_Lcom_tortador_connection_settings_SettingCallback_;
#pragma warning restore 169
	}
}
