/*
 * Managed wrapper for a Java device object found by scanning. It adds no members and is only
 * created around an existing Java handle, which the base class takes according to the given
 * ownership.
 */
using System;
using Android.Runtime;

namespace TortaDor.Connection.Scanner {

	[global::Android.Runtime.Register ("com/dravovia/sdk/connection/scanner/ConfigurableDevice", DoNotGenerateAcw=true)]
	public class ConfigurableDevice : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/connection/scanner/ConfigurableDevice", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConfigurableDevice); }
		}

		protected ConfigurableDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
