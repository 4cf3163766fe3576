/*
 * Wraps the Java class com/dravovia/sdk/eddystone/Eddystone as a C# type with no callable members
 * of its own, so instances returned from Java can be passed back, for example to
 * Utils.ComputeProximity.
 */
using System;
using Android.Runtime;

namespace TortaDor.EddystoneSdk {

	[global::Android.Runtime.Register ("com/dravovia/sdk/eddystone/Eddystone", DoNotGenerateAcw=true)]
	public class Eddystone : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/eddystone/Eddystone", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Eddystone); }
		}

		protected Eddystone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
