/*
 * Binds a Java reader of device settings and lets Java call two managed members on it, Get and
 * Read. For each, a static handler method builds and caches a delegate over an n_ entry point. The
 * entry point turns the raw JNI handles into managed wrappers without taking ownership, calls the
 * managed member, and for Get turns the result back into a local JNI handle.
 */
using System;
using Android.Runtime;

namespace TortaDor.Connection.Settings
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='SettingsReader']"
    [global::Android.Runtime.RegisterAttribute ("com/dravovia/sdk/connection/settings/SettingsReader", DoNotGenerateAcw=true)]
    public partial class SettingsReader : global::Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Class lookup happens once; later reads return the handle stored in java_class_handle.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/SettingsReader", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (SettingsReader); }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether the wrapper owns it.
        /// </summary>
        protected SettingsReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor_Lcom_tortador_connection_DeviceConnection_;

        static Delegate cb_get_Ljava_lang_Object_Lcom_tortador_connection_settings_ReadableDeviceSetting_;
        static IntPtr id_get_Ljava_lang_Object_Lcom_tortador_connection_settings_ReadableDeviceSetting_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate only on the first call and returns the same one afterwards.
        /// JNINativeWrapper wraps it so that a managed exception is passed to the Java side.
        /// </summary>
        static Delegate GetGet_Ljava_lang_Object_Lcom_tortador_connection_settings_ReadableDeviceSetting_Handler ()
        {
            if (cb_get_Ljava_lang_Object_Lcom_tortador_connection_settings_ReadableDeviceSetting_ == null)
                cb_get_Ljava_lang_Object_Lcom_tortador_connection_settings_ReadableDeviceSetting_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_Object_Lcom_tortador_connection_settings_ReadableDeviceSetting_);
            return cb_get_Ljava_lang_Object_Lcom_tortador_connection_settings_ReadableDeviceSetting_;
        }

        static IntPtr n_Get_Ljava_lang_Object_Lcom_tortador_connection_settings_ReadableDeviceSetting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_setting)
        {
            // DoNotTransfer is used for all three handles because they belong to the Java caller's
            // frame and JNI frees them when the call returns.
            global::TortaDor.Connection.Settings.SettingsReader __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.SettingsReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_key, JniHandleOwnership.DoNotTransfer);
            global::TortaDor.Connection.Settings.ReadableDeviceSetting p1 = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (native_setting, JniHandleOwnership.DoNotTransfer);
            // The result goes back as a new local reference, which the Java caller receives as the
            // return value; a null result reaches Java as null.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (p0, p1));
            return __ret;
        }
#pragma warning restore 0169

        static Delegate cb_read_Lcom_tortador_connection_settings_SettingCallback_;
        static IntPtr id_read_Lcom_tortador_connection_settings_SettingCallback_;
#pragma warning disable 0169
        /// <summary>
        /// Same one-time delegate cache, here for the void Read entry point.
        /// </summary>
        static Delegate GetRead_Lcom_tortador_connection_settings_SettingCallback_Handler ()
        {
            if (cb_read_Lcom_tortador_connection_settings_SettingCallback_ == null)
                cb_read_Lcom_tortador_connection_settings_SettingCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Read_Lcom_tortador_connection_settings_SettingCallback_);
            return cb_read_Lcom_tortador_connection_settings_SettingCallback_;
        }

        static void n_Read_Lcom_tortador_connection_settings_SettingCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
        {
            global::TortaDor.Connection.Settings.SettingsReader __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.SettingsReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The callback handle is wrapped as ISettingCallback and passed straight to Read; no
            // result goes back to Java.
            global::TortaDor.Connection.Settings.ISettingCallback p0 = (global::TortaDor.Connection.Settings.ISettingCallback)global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ISettingCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
            __this.Read (p0);
        }
#pragma warning restore 0169

    }
}
