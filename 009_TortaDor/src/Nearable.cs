/*
 * Gives C# a type for the Java class com/dravovia/sdk/Nearable; it has no methods, and an instance
 * is only made by wrapping a handle that already refers to a Java Nearable.
 */
using System;
using Android.Runtime;

namespace TortaDor {

	[global::Android.Runtime.Register ("com/dravovia/sdk/Nearable", DoNotGenerateAcw=true)]
	public class Nearable : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/Nearable", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Nearable); }
		}

		protected Nearable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
