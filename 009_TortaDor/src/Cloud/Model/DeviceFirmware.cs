/*
 * Managed wrapper for a Java firmware object. It has no members of its own and is only built
 * around an existing Java handle, such as the one the firmware-check callbacks receive.
 */
using System;
using Android.Runtime;

namespace TortaDor.Cloud.Model {

	[global::Android.Runtime.Register ("com/dravovia/sdk/cloud/model/DeviceFirmware", DoNotGenerateAcw=true)]
	public class DeviceFirmware : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/cloud/model/DeviceFirmware", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeviceFirmware); }
		}

		protected DeviceFirmware (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
