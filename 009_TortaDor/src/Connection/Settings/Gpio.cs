/*
 * Managed wrapper for a Java GPIO settings object. It exposes no members and is built only from an
 * existing Java handle.
 */
using System;
using Android.Runtime;

namespace TortaDor.Connection.Settings {

	[global::Android.Runtime.Register ("com/dravovia/sdk/connection/settings/Gpio", DoNotGenerateAcw=true)]
	public class Gpio : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/Gpio", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Gpio); }
		}

		protected Gpio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
