/*
 * Managed wrapper for a Java object that exposes two settings, Uptime and UtcTime, each returned
 * as a ReadableDeviceSetting. Each accessor follows the same path: it resolves and caches a static
 * method ID against the class, calls Java, and wraps the returned local reference, taking
 * ownership of it. Paired static handlers let Java call managed overrides of either accessor.
 */
using System;
using Android.Runtime;

namespace TortaDor.Connection.Settings {
	[global::Android.Runtime.RegisterAttribute ("com/dravovia/sdk/connection/settings/Other", DoNotGenerateAcw=true)]
	public class Other : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first access and stores it in java_class_handle for later
		/// reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/Other", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Other); }
		}

		protected Other (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_uptime;
#pragma warning disable 0169
		static Delegate GetUptimeHandler ()
		{
			if (cb_uptime == null)
				cb_uptime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Uptime);
			return cb_uptime;
		}

		/// <summary>
		/// Called from Java on a managed subclass. It looks up the managed wrapper for the receiver
		/// and hands the Uptime result back to Java as a new local handle.
		/// </summary>
		static IntPtr n_Uptime (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.Connection.Settings.Other __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Uptime ());
		}
#pragma warning restore 0169

		#region Exported Members
		/// <java-name>
		/// uptime
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("uptime", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;", "GetUptimeHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.ReadableDeviceSetting Uptime ()
		{
			// Resolved from class_ref, the declared class, and stored in a static field shared by
			// all instances.
			if (id_uptime == IntPtr.Zero)
				id_uptime = JNIEnv.GetMethodID (class_ref, "uptime", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;");
			try {
				// GetType equals ThresholdType only for plain Other wrappers. Managed subclasses
				// take the nonvirtual branch, so Java runs its own uptime instead of dispatching
				// back into the subclass override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_uptime), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uptime", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		static IntPtr id_uptime;
		#endregion

		static Delegate cb_utcTime;
#pragma warning disable 0169
		static Delegate GetUtcTimeHandler ()
		{
			if (cb_utcTime == null)
				cb_utcTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_UtcTime);
			return cb_utcTime;
		}

		/// <summary>
		/// Same as n_Uptime, but forwards to UtcTime.
		/// </summary>
		static IntPtr n_UtcTime (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.Connection.Settings.Other __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UtcTime ());
		}
#pragma warning restore 0169

		#region Exported Members
		/// <java-name>
		/// utcTime
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("utcTime", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;", "GetUtcTimeHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.ReadableDeviceSetting UtcTime ()
		{
			if (id_utcTime == IntPtr.Zero)
				id_utcTime = JNIEnv.GetMethodID (class_ref, "utcTime", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;");
			try {
				// Same dispatch choice as in Uptime. The nonvirtual branch resolves a fresh method
				// ID on each call instead of using id_utcTime.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_utcTime), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "utcTime", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		static IntPtr id_utcTime;
		#endregion

	}

}
