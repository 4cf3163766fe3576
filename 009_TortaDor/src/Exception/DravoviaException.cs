/*
 * Wraps the Java exception class com/dravovia/sdk/exception/DravoviaException so it surfaces in C#
 * as a Java.Lang.Exception subtype; its only constructor wraps an existing Java object from a raw
 * handle.
 */
using System;
using Android.Runtime;

namespace TortaDor.Exception {

	[global::Android.Runtime.Register ("com/dravovia/sdk/exception/DravoviaException", DoNotGenerateAcw=true)]
	public class DravoviaException : global::Java.Lang.Exception {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/exception/DravoviaException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DravoviaException); }
		}

		protected DravoviaException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
