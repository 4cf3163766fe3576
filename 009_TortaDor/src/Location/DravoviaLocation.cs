/*
 * Represents the Java class com/dravovia/sdk/location/DravoviaLocation in C#. It holds only the
 * cached class handle, the threshold overrides that pick virtual or non-virtual dispatch, and a
 * constructor that wraps an existing Java handle.
 */
using System;
using Android.Runtime;

namespace TortaDor.Location {

	[global::Android.Runtime.Register ("com/dravovia/sdk/location/DravoviaLocation", DoNotGenerateAcw=true)]
	public class DravoviaLocation : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/location/DravoviaLocation", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DravoviaLocation); }
		}

		protected DravoviaLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
