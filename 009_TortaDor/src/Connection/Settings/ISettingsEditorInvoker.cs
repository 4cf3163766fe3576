/*
 * Wraps a Java object that implements the settings editor interface, so managed code can call it
 * through ISettingsEditor. It also exposes static callbacks that let Java invoke a managed
 * ISettingsEditor. Construction checks the handle's Java class, then holds that class with a
 * global reference, and every method ID lookup uses it. Dispose releases that reference. Set
 * returns an editor again, and Commit passes a callback to Java and returns the handler object
 * that Java gives back.
 */
using System;
using Android.Runtime;

namespace TortaDor.Connection.Settings {
	[global::Android.Runtime.RegisterAttribute ("com/dravovia/sdk/connection/settings/SettingsEditor", DoNotGenerateAcw=true)]
	internal class ISettingsEditorInvoker : global::Java.Lang.Object, global::TortaDor.Connection.Settings.ISettingsEditor
	{
		/// <summary>
		/// Resolved once when the type is initialized. Only Validate uses it, to test instances;
		/// method lookups use the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/SettingsEditor");
		/// <summary>
		/// Global reference to the runtime class of this particular Java object, which may be a
		/// subclass of the interface's class. This wrapper owns it and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as the base-constructor argument, so a handle of the wrong class throws
		/// before the base wrapper takes ownership of it.
		/// </summary>
		public ISettingsEditorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class arrives as a local reference. It is promoted to a global one so it
			// outlives the current JNI frame, and the local is deleted at once so local-reference
			// slots are not used up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISettingsEditorInvoker); }
		}

		public static new global::TortaDor.Connection.Settings.ISettingsEditor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ISettingsEditor> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the handle's actual Java class when it is not an
		/// instance of the editor interface; otherwise returns the handle unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dravovia.sdk.connection.settings.SettingsEditor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroed after deletion so that a second Dispose call does not delete the same global
			// reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_commit_Lcom_tortador_connection_settings_SettingCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate for Java-to-managed commit calls on first request and
		/// caches it in the static field, so every later request returns the same delegate.
		/// </summary>
		static Delegate GetCommit_Lcom_tortador_connection_settings_SettingCallback_Handler ()
		{
			if (cb_commit_Lcom_tortador_connection_settings_SettingCallback_ == null)
				cb_commit_Lcom_tortador_connection_settings_SettingCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Commit_Lcom_tortador_connection_settings_SettingCallback_);
			return cb_commit_Lcom_tortador_connection_settings_SettingCallback_;
		}

		/// <summary>
		/// Entry point when Java calls commit on a managed implementation. It wraps both handles
		/// without taking ownership, because the Java caller still owns them, calls the managed
		/// Commit, and returns the result to Java as a new local handle.
		/// </summary>
		static IntPtr n_Commit_Lcom_tortador_connection_settings_SettingCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TortaDor.Connection.Settings.ISettingsEditor __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ISettingsEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.Connection.Settings.ISettingCallback p0 = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ISettingCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Commit (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance because it is resolved against this object's own class_ref rather
		/// than a shared class. Zero means not yet resolved.
		/// </summary>
		IntPtr id_commit_Lcom_tortador_connection_settings_SettingCallback_;
		public unsafe global::TortaDor.Connection.Settings.ICallbackHandler Commit (global::TortaDor.Connection.Settings.ISettingCallback p0)
		{
			if (id_commit_Lcom_tortador_connection_settings_SettingCallback_ == IntPtr.Zero)
				id_commit_Lcom_tortador_connection_settings_SettingCallback_ = JNIEnv.GetMethodID (class_ref, "commit", "(Lcom/dravovia/sdk/connection/settings/SettingCallback;)Lcom/dravovia/sdk/connection/settings/CallbackHandler;");
			// The callback becomes a local reference for the argument array, and the finally block
			// deletes it whether or not the Java call throws.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// TransferLocalRef gives the returned local reference to the managed wrapper, so
				// it is not deleted here. The Java signature returns the handler that can drop the
				// pending callback.
				return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ICallbackHandler> (JNIEnv.CallObjectMethod  (Handle, id_commit_Lcom_tortador_connection_settings_SettingCallback_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_set_Lcom_tortador_connection_settings_DeviceSetting_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSet_Lcom_tortador_connection_settings_DeviceSetting_Ljava_lang_Object_Handler ()
		{
			if (cb_set_Lcom_tortador_connection_settings_DeviceSetting_Ljava_lang_Object_ == null)
				cb_set_Lcom_tortador_connection_settings_DeviceSetting_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Lcom_tortador_connection_settings_DeviceSetting_Ljava_lang_Object_);
			return cb_set_Lcom_tortador_connection_settings_DeviceSetting_Ljava_lang_Object_;
		}

		/// <summary>
		/// Reverse path for set: the receiver, setting and value are wrapped without ownership, and
		/// the managed Set result goes back to Java as a local handle.
		/// </summary>
		static IntPtr n_Set_Lcom_tortador_connection_settings_DeviceSetting_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::TortaDor.Connection.Settings.ISettingsEditor __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ISettingsEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.Connection.Settings.DeviceSetting p0 = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Set (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_set_Lcom_tortador_connection_settings_DeviceSetting_Ljava_lang_Object_;
		public unsafe global::TortaDor.Connection.Settings.ISettingsEditor Set (global::TortaDor.Connection.Settings.DeviceSetting p0, global::Java.Lang.Object p1)
		{
			if (id_set_Lcom_tortador_connection_settings_DeviceSetting_Ljava_lang_Object_ == IntPtr.Zero)
				id_set_Lcom_tortador_connection_settings_DeviceSetting_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "set", "(Lcom/dravovia/sdk/connection/settings/DeviceSetting;Ljava/lang/Object;)Lcom/dravovia/sdk/connection/settings/SettingsEditor;");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			// The value is typed as a plain Java object, so any wrapped Java value can be passed.
			// The finally block frees both argument references.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				JValue *__args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ISettingsEditor> (JNIEnv.CallObjectMethod  (Handle, id_set_Lcom_tortador_connection_settings_DeviceSetting_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
