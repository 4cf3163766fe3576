/*
 * Managed wrapper for a Java Nfc object whose one member, Data, fetches a DeviceSetting from Java.
 * The static handler pair lets Java reach a managed override of Data.
 */
using System;
using Android.Runtime;

namespace TortaDor.Connection.Settings {

	/// <java-name>
	/// com/dravovia/sdk/connection/settings/Nfc
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/dravovia/sdk/connection/settings/Nfc", DoNotGenerateAcw=true)]
	public class Nfc : global::Java.Lang.Object {
		/// <summary>
		/// Cache filled by JNIEnv.FindClass on the first read of class_ref, so the class is looked
		/// up only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/Nfc", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Nfc); }
		}

		/// <summary>
		/// Protected, so instances come only from wrapping an existing Java handle or from
		/// subclasses.
		/// </summary>
		protected Nfc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_data;
#pragma warning disable 0169
		static Delegate GetDataHandler ()
		{
			if (cb_data == null)
				cb_data = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Data);
			return cb_data;
		}

		static IntPtr n_Data (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.Connection.Settings.Nfc __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Nfc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Data ());
		}
#pragma warning restore 0169

		#region Exported Members
		/// <java-name>
		/// data
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("data", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetDataHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting Data ()
		{
			if (id_data == IntPtr.Zero)
				id_data = JNIEnv.GetMethodID (class_ref, "data", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
			try {
				// When this object is exactly Nfc, a normal virtual Java call is made. For a
				// managed subclass, the nonvirtual call runs the Java implementation, because a
				// virtual call would route back into the subclass override and could recurse. The
				// nonvirtual branch looks up its method ID on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_data), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "data", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		static IntPtr id_data;
		#endregion
	}
}
