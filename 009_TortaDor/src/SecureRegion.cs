/*
 * Wraps a Java region class as a managed subclass of Region. Managed code can create one from a
 * name, proximity UUID, major and minor value, or wrap an existing Java instance through the
 * handle constructor.
 */
using System;
using Android.Runtime;

namespace TortaDor
{
	[Register ("com/dravovia/sdk/SecureRegion", DoNotGenerateAcw = true)]
	public class SecureRegion : Region
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_Integer_Ljava_lang_Integer_;

		protected SecureRegion (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{ }

	    /// <summary>
	    /// All four arguments pass straight to the Region base constructor, and nothing else is set
	    /// here.
	    /// </summary>
	    public SecureRegion(string name, Java.Util.UUID proximityUUID, Java.Lang.Integer major, Java.Lang.Integer minor)
			: base(name, proximityUUID, major, minor)
		{ }

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/dravovia/sdk/SecureRegion", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (SecureRegion); }
		}
	}
}
