/*
 * Exposes the proximity UUID, major, minor and RSSI values of a Java beacon object as read-only
 * properties. Each getter looks up its Java method ID on first use and caches it in a static field
 * shared by all instances. It then calls the method virtually on this object's Handle.
 */
using System;
using Android.Runtime;

namespace TortaDor {

	[global::Android.Runtime.Register ("com/dravovia/sdk/Beacon", DoNotGenerateAcw=true)]
	public partial class Beacon : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The first call finds the Java class and stores it in java_class_handle. Later
				// calls reuse that cached reference.
				return JNIEnv.FindClass ("com/dravovia/sdk/Beacon", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Beacon); }
		}

		protected Beacon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getProximityUUID;
		public unsafe global::Java.Util.UUID ProximityUUID {
			[Register ("getProximityUUID", "()Ljava/util/UUID;", "")]
			get {
				if (id_getProximityUUID == IntPtr.Zero)
					id_getProximityUUID = JNIEnv.GetMethodID (class_ref, "getProximityUUID", "()Ljava/util/UUID;");
				// The returned local reference goes to the wrapper with TransferLocalRef, so the
				// wrapper takes ownership and the local reference is released.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (JNIEnv.CallObjectMethod (Handle, id_getProximityUUID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getMajor;
		public unsafe int Major {
			[Register ("getMajor", "()I", "")]
			get {
				if (id_getMajor == IntPtr.Zero)
					id_getMajor = JNIEnv.GetMethodID (class_ref, "getMajor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getMajor);
			}
		}

		static IntPtr id_getMinor;
		public unsafe int Minor {
			[Register ("getMinor", "()I", "")]
			get {
				if (id_getMinor == IntPtr.Zero)
					id_getMinor = JNIEnv.GetMethodID (class_ref, "getMinor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getMinor);
			}
		}

		static IntPtr id_getRssi;
		public unsafe int Rssi {
			[Register ("getRssi", "()I", "")]
			get {
				if (id_getRssi == IntPtr.Zero)
					id_getRssi = JNIEnv.GetMethodID (class_ref, "getRssi", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getRssi);
			}
		}
	}
}
