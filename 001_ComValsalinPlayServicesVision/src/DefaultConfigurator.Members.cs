/*
 * Managed wrappers for the Java methods of DefaultConfigurator. Each one resolves and caches its
 * JNI method ID, packs its arguments into a stack array, calls into Java and wraps the returned
 * object. The setters return a DefaultConfigurator from Java, so calls chain, and configure turns
 * a Camera into the Camera that Java returns. Calls on an exact DefaultConfigurator dispatch
 * virtually, while calls on a managed subclass reach the Java implementation nonvirtually.
 */
using System;
using Android.Runtime;

namespace Com.Valsalin.Play.Services.Vision {

	// The wrappers of the methods whose IDs and handlers Structs.cs declares.
	public partial class DefaultConfigurator {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsalin.play.services.vision']/class[@name='DefaultConfigurator']/method[@name='configure' and count(parameter)=1 and parameter[1][@type='android.hardware.Camera']]"
		[Register ("configure", "(Landroid/hardware/Camera;)Landroid/hardware/Camera;", "GetConfigure_Landroid_hardware_Camera_Handler")]
		public virtual unsafe global::Android.Hardware.Camera Configure (global::Android.Hardware.Camera p0)
		{
			// The ID is looked up on first use and kept in a field, so later calls skip
			// GetMethodID.
			if (id_configure_Landroid_hardware_Camera_ == IntPtr.Zero)
				id_configure_Landroid_hardware_Camera_ = JNIEnv.GetMethodID (class_ref, "configure", "(Landroid/hardware/Camera;)Landroid/hardware/Camera;");
			try {
				// One JValue slot holds the Camera; the stack array lives only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// When this object is exactly the bound type, a virtual Java call is used. For a
				// managed subclass, the call goes nonvirtually to the Java class's own configure,
				// so a managed override that calls base does not dispatch back into itself. That
				// branch looks up its method ID on ThresholdClass on every call instead of using
				// the cached field.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (JNIEnv.CallObjectMethod (Handle, id_configure_Landroid_hardware_Camera_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "configure", "(Landroid/hardware/Camera;)Landroid/hardware/Camera;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsalin.play.services.vision']/class[@name='DefaultConfigurator']/method[@name='setFlashMode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFlashMode", "(Ljava/lang/String;)Lcom/valsalin/play/services/vision/DefaultConfigurator;", "GetSetFlashMode_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator SetFlashMode (string p0)
		{
			if (id_setFlashMode_Ljava_lang_String_ == IntPtr.Zero)
				id_setFlashMode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFlashMode", "(Ljava/lang/String;)Lcom/valsalin/play/services/vision/DefaultConfigurator;");
			// The managed string is copied into a new Java string local reference, which the
			// finally block deletes once the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Dispatch works the same way as in Configure. The returned local reference goes
				// to the wrapper with TransferLocalRef, so the wrapper owns it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator> (JNIEnv.CallObjectMethod (Handle, id_setFlashMode_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFlashMode", "(Ljava/lang/String;)Lcom/valsalin/play/services/vision/DefaultConfigurator;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the string's local reference never
				// outlives the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsalin.play.services.vision']/class[@name='DefaultConfigurator']/method[@name='setFocusMode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFocusMode", "(Ljava/lang/String;)Lcom/valsalin/play/services/vision/DefaultConfigurator;", "GetSetFocusMode_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator SetFocusMode (string p0)
		{
			// Follows the same cached-ID pattern as setFlashMode, keyed on the setFocusMode name
			// and signature.
			if (id_setFocusMode_Ljava_lang_String_ == IntPtr.Zero)
				id_setFocusMode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFocusMode", "(Ljava/lang/String;)Lcom/valsalin/play/services/vision/DefaultConfigurator;");
			// This local reference is freed in the finally block below, just as in SetFlashMode.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator> (JNIEnv.CallObjectMethod (Handle, id_setFocusMode_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFocusMode", "(Ljava/lang/String;)Lcom/valsalin/play/services/vision/DefaultConfigurator;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsalin.play.services.vision']/class[@name='DefaultConfigurator']/method[@name='setRequestedFps' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setRequestedFps", "(F)Lcom/valsalin/play/services/vision/DefaultConfigurator;", "GetSetRequestedFps_FHandler")]
		public virtual unsafe global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator SetRequestedFps (float p0)
		{
			// The float goes into a JValue directly, so no local reference is created and nothing
			// needs releasing in finally.
			if (id_setRequestedFps_F == IntPtr.Zero)
				id_setRequestedFps_F = JNIEnv.GetMethodID (class_ref, "setRequestedFps", "(F)Lcom/valsalin/play/services/vision/DefaultConfigurator;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator> (JNIEnv.CallObjectMethod (Handle, id_setRequestedFps_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRequestedFps", "(F)Lcom/valsalin/play/services/vision/DefaultConfigurator;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsalin.play.services.vision']/class[@name='DefaultConfigurator']/method[@name='setRequestedPreviewSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setRequestedPreviewSize", "(II)Lcom/valsalin/play/services/vision/DefaultConfigurator;", "GetSetRequestedPreviewSize_IIHandler")]
		public virtual unsafe global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator SetRequestedPreviewSize (int p0, int p1)
		{
			// The ID is bound to the full (II) signature; a different argument list would need a
			// separate method ID.
			if (id_setRequestedPreviewSize_II == IntPtr.Zero)
				id_setRequestedPreviewSize_II = JNIEnv.GetMethodID (class_ref, "setRequestedPreviewSize", "(II)Lcom/valsalin/play/services/vision/DefaultConfigurator;");
			try {
				// Two slots hold p0 then p1, in the order of the (II) signature; swapping them
				// would pass the values to the wrong Java parameters.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator> (JNIEnv.CallObjectMethod (Handle, id_setRequestedPreviewSize_II, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRequestedPreviewSize", "(II)Lcom/valsalin/play/services/vision/DefaultConfigurator;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
