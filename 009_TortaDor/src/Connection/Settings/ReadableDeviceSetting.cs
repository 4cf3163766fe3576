/*
 * Wraps a Java setting class that is generic in T as a non-generic C# class. IsAvailable reads a
 * Java boolean through the same cached-ID, virtual-or-nonvirtual dispatch used by Power's getters.
 * Static n_ callbacks let Java reach managed overrides of IsAvailable and Get.
 */
using System;
using Android.Runtime;

namespace TortaDor.Connection.Settings
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='ReadableDeviceSetting']"
	[global::Android.Runtime.Register ("com/dravovia/sdk/connection/settings/ReadableDeviceSetting", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial class ReadableDeviceSetting : global::Java.Lang.Object {
		// Filled by class_ref on first lookup; new hides the inherited static field so this class
		// keeps its own handle.
		internal static new IntPtr java_class_handle;

		protected ReadableDeviceSetting (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Every method ID in this class is resolved against this cached class reference.
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/ReadableDeviceSetting", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ReadableDeviceSetting); }
		}

		// Delegate for the isAvailable callback, created by GetIsAvailableHandler on the first
		// request.
		static Delegate cb_isAvailable;
#pragma warning disable 0169
		// Warning 0169, a private member that is never used, is silenced around this block.
		static Delegate GetIsAvailableHandler ()
		{
			if (cb_isAvailable == null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAvailable);
			return cb_isAvailable;
		}

		// Java reaches this when it calls isAvailable on a managed-backed object; it reads the
		// virtual IsAvailable, so an override answers.
		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			ReadableDeviceSetting __this = global::Java.Lang.Object.GetObject<ReadableDeviceSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAvailable;
		}
#pragma warning restore 0169

		// The signature ()Z means isAvailable takes no arguments and returns a Java boolean, which
		// is why CallBooleanMethod is used below.
		static IntPtr id_isAvailable;
		public virtual unsafe bool IsAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='ReadableDeviceSetting']/method[@name='isAvailable' and count(parameter)=0]"
			[Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get {
				if (id_isAvailable == IntPtr.Zero)
					id_isAvailable = JNIEnv.GetMethodID (class_ref, "isAvailable", "()Z");
				try {

					// A subclass gets a nonvirtual call to the Java isAvailable, so an override
					// that reads base.IsAvailable does not come back through n_IsAvailable.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isAvailable);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAvailable", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_get_Lcom_tortador_connection_settings_SettingCallback_;
#pragma warning disable 0169
		static Delegate GetGet_Lcom_tortador_connection_settings_SettingCallback_Handler ()
		{
			if (cb_get_Lcom_tortador_connection_settings_SettingCallback_ == null)
				cb_get_Lcom_tortador_connection_settings_SettingCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lcom_tortador_connection_settings_SettingCallback_);
			return cb_get_Lcom_tortador_connection_settings_SettingCallback_;
		}

		// The callback handle is wrapped as ISettingCallback without ownership, since Java still
		// holds it. Get is then called on the managed object, and its result goes back to Java as
		// a new local reference.
		static IntPtr n_Get_Lcom_tortador_connection_settings_SettingCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			ReadableDeviceSetting __this = global::Java.Lang.Object.GetObject<ReadableDeviceSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.Connection.Settings.ISettingCallback callback = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ISettingCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (callback));
			return __ret;
		}
#pragma warning restore 0169

		// Static slot for the JNI method ID of get with a callback argument; it starts as
		// IntPtr.Zero.
		static IntPtr id_get_Lcom_tortador_connection_settings_SettingCallback_;
	}
}
