/*
 * Binds the Java class com/dravovia/sdk/telemetry/Vector as an empty C# type, so Vector objects
 * coming from Java can be held and passed around; its class handle is resolved on first use and
 * cached.
 */
using System;
using Android.Runtime;

namespace TortaDor.Telemetry {

	[global::Android.Runtime.Register ("com/dravovia/sdk/telemetry/Vector", DoNotGenerateAcw=true)]
	public class Vector : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/telemetry/Vector", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Vector); }
		}

		protected Vector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
