/*
 * Exposes the Java class com/dravovia/sdk/Dravovia to C# and forwards the static Initialize call
 * to it. The class handle and the method ID are looked up lazily and cached in static fields. The
 * two strings exist as Java strings only for the duration of the call.
 */
using System;
using Android.Runtime;

namespace TortaDor {

	[global::Android.Runtime.Register ("com/dravovia/sdk/Dravovia", DoNotGenerateAcw=true)]
	public partial class Dravovia : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass resolves the class on first use and stores the handle in
				// java_class_handle, so later reads reuse it.
				return JNIEnv.FindClass ("com/dravovia/sdk/Dravovia", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Dravovia); }
		}

		protected Dravovia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		[Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Initialize (global::Android.Content.Context context, string appId, string appToken)
		{
			// A zero ID means the method has not been looked up yet; the first call resolves the
			// static method by name and JNI signature and keeps the ID.
			if (id_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "initialize", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_appId = JNIEnv.NewString (appId);
			IntPtr native_appToken = JNIEnv.NewString (appToken);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_appId);
				__args [2] = new JValue (native_appToken);
				JNIEnv.CallStaticVoidMethod (class_ref, id_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Runs in finally so the local references made by NewString are released even if
				// the Java initialize throws.
				JNIEnv.DeleteLocalRef (native_appId);
				JNIEnv.DeleteLocalRef (native_appToken);
			}
		}
	}
}
