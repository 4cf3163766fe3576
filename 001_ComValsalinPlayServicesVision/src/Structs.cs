/*
 * Binds a Java camera-configuration class and its nested size-pair class to managed code through
 * JNI, so managed code can create them, call them and override their methods. Calls from managed
 * code look up the Java class handle and method IDs on first use and cache them in static fields.
 * Each call then dispatches virtually or non-virtually, depending on whether the runtime type is
 * the bound class itself. Calls coming from Java enter through static n_ methods, reached via
 * cached delegates, which find the managed peer, convert arguments and hand the result back as a
 * local JNI reference. A small class at the end registers an empty set of package mappings with
 * the type manager.
 */
using System;
using Android.Runtime;

namespace Com.Valsalin.Play.Services.Vision {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsalin.play.services.vision']/class[@name='DefaultConfigurator']"
	[global::Android.Runtime.Register ("com/valsalin/play/services/vision/DefaultConfigurator", DoNotGenerateAcw=true)]
	public partial class DefaultConfigurator : global::Java.Lang.Object, global::Com.Valsalin.Play.Services.Vision.CameraSource.IConfigurationCallback {

		/// <summary>
		/// Cached handle for the Java class, filled by the first read of class_ref and reused on
		/// later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass writes into java_class_handle through the ref parameter, so the class
				// lookup by name only runs while the cache is still empty.
				return JNIEnv.FindClass ("com/valsalin/play/services/vision/DefaultConfigurator", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the bound class, so that base methods can tell
		/// whether they are running on a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultConfigurator); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer states whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected DefaultConfigurator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsalin.play.services.vision']/class[@name='DefaultConfigurator']/constructor[@name='DefaultConfigurator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DefaultConfigurator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached to this instance, so
			// creating another Java object would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass must instantiate the Java class that corresponds to its own
				// type, not the bound class, so its Java-side overrides reach the managed ones.
				if (GetType () != typeof (DefaultConfigurator)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new global::Android.Runtime.JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new global::Android.Runtime.JValue [0]);
					return;
				}

				// The constructor ID is looked up once and kept in a static field for later
				// instances of this exact type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into a start call (allocate, take the local ref) and a finish
				// call (run the Java constructor) so the handle is set before the constructor
				// executes.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_configure_Landroid_hardware_Camera_;
		static Delegate GetConfigure_Landroid_hardware_Camera_Handler ()
		{
			// The delegate is built once and cached; JNINativeWrapper wraps the target so managed
			// exceptions are marshalled back to Java instead of crossing the JNI boundary raw.
			if (cb_configure_Landroid_hardware_Camera_ == null)
				cb_configure_Landroid_hardware_Camera_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Configure_Landroid_hardware_Camera_);
			return cb_configure_Landroid_hardware_Camera_;
		}

		static IntPtr n_Configure_Landroid_hardware_Camera_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the Java caller still owns native__this; this only finds or
			// creates the managed peer for it.
			global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator __this = global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The camera argument is also only borrowed from the Java caller, so the wrapper does
			// not take ownership of its reference.
			global::Android.Hardware.Camera p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a new local reference that Java
			// receives as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Configure (p0));
			return __ret;
		}

		static IntPtr id_configure_Landroid_hardware_Camera_;

		static Delegate cb_setFlashMode_Ljava_lang_String_;
		static Delegate GetSetFlashMode_Ljava_lang_String_Handler ()
		{
			if (cb_setFlashMode_Ljava_lang_String_ == null)
				cb_setFlashMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFlashMode_Ljava_lang_String_);
			return cb_setFlashMode_Ljava_lang_String_;
		}

		static IntPtr n_SetFlashMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator __this = global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; the native reference stays owned by
			// the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetFlashMode (p0));
			return __ret;
		}

		static IntPtr id_setFlashMode_Ljava_lang_String_;

		static Delegate cb_setFocusMode_Ljava_lang_String_;
		static Delegate GetSetFocusMode_Ljava_lang_String_Handler ()
		{
			if (cb_setFocusMode_Ljava_lang_String_ == null)
				cb_setFocusMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFocusMode_Ljava_lang_String_);
			return cb_setFocusMode_Ljava_lang_String_;
		}

		static IntPtr n_SetFocusMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator __this = global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetFocusMode (p0));
			return __ret;
		}

		static IntPtr id_setFocusMode_Ljava_lang_String_;

		static Delegate cb_setRequestedFps_F;
		static Delegate GetSetRequestedFps_FHandler ()
		{
			if (cb_setRequestedFps_F == null)
				cb_setRequestedFps_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetRequestedFps_F);
			return cb_setRequestedFps_F;
		}

		/// <summary>
		/// The float arrives as a primitive JNI value and is passed straight through without
		/// conversion.
		/// </summary>
		static IntPtr n_SetRequestedFps_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator __this = global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRequestedFps (p0));
		}

		static IntPtr id_setRequestedFps_F;

		static Delegate cb_setRequestedPreviewSize_II;
		static Delegate GetSetRequestedPreviewSize_IIHandler ()
		{
			if (cb_setRequestedPreviewSize_II == null)
				cb_setRequestedPreviewSize_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_SetRequestedPreviewSize_II);
			return cb_setRequestedPreviewSize_II;
		}

		/// <summary>
		/// Both ints arrive as primitive JNI values and need no marshalling before the managed
		/// call.
		/// </summary>
		static IntPtr n_SetRequestedPreviewSize_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator __this = global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRequestedPreviewSize (p0, p1));
		}

		static IntPtr id_setRequestedPreviewSize_II;

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsalin.play.services.vision']/class[@name='DefaultConfigurator']"
	public partial class DefaultConfigurator : global::Java.Lang.Object, global::Com.Valsalin.Play.Services.Vision.CameraSource.IConfigurationCallback {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.valsalin.play.services.vision']/class[@name='DefaultConfigurator']/nested-class[@name='SizePair']"
		[global::Android.Runtime.Register ("com/valsalin/play/services/vision/DefaultConfigurator$SizePair", DoNotGenerateAcw=true)]
		public class SizePair : global::Java.Lang.Object {

			/// <summary>
			/// Separate class-handle cache for the nested class, independent of the outer class's
			/// cache.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/valsalin/play/services/vision/DefaultConfigurator$SizePair", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SizePair); }
			}

			protected SizePair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Landroid_hardware_Camera_Size_Landroid_hardware_Camera_Size_;

			static Delegate cb_previewSize;
			static Delegate GetPreviewSizeHandler ()
			{
				if (cb_previewSize == null)
					cb_previewSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PreviewSize);
				return cb_previewSize;
			}

			static IntPtr n_PreviewSize (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator.SizePair __this = global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator.SizePair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.PreviewSize ());
			}

			static IntPtr id_previewSize;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsalin.play.services.vision']/class[@name='DefaultConfigurator']/nested-class[@name='SizePair']/method[@name='previewSize' and count(parameter)=0]"
			[Register ("previewSize", "()Lcom/google/android/gms/common/images/Size;", "GetPreviewSizeHandler")]
			public virtual global::Android.Gms.Common.Images.Size PreviewSize ()
			{
				// Method ID cached on first call; it is only used for the virtual path below.
				if (id_previewSize == IntPtr.Zero)
					id_previewSize = JNIEnv.GetMethodID (class_ref, "previewSize", "()Lcom/google/android/gms/common/images/Size;");
				try {

					// On the exact bound type a virtual call suffices; on a subclass a non-virtual
					// call to the bound class is used, so a managed override calling base does not
					// dispatch back into itself. The non-virtual path looks up its method ID on
					// every call. TransferLocalRef lets the wrapper take over and release the
					// returned local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Images.Size> (JNIEnv.CallObjectMethod (Handle, id_previewSize), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Images.Size> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "previewSize", "()Lcom/google/android/gms/common/images/Size;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_pictureSize;
			static Delegate GetPictureSizeHandler ()
			{
				if (cb_pictureSize == null)
					cb_pictureSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PictureSize);
				return cb_pictureSize;
			}

			static IntPtr n_PictureSize (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator.SizePair __this = global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator.SizePair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.PictureSize ());
			}

			static IntPtr id_pictureSize;
// Metadata.xml XPath method reference: path="/api/package[@name='com.valsalin.play.services.vision']/class[@name='DefaultConfigurator']/nested-class[@name='SizePair']/method[@name='pictureSize' and count(parameter)=0]"
			[Register ("pictureSize", "()Lcom/google/android/gms/common/images/Size;", "GetPictureSizeHandler")]
			public virtual global::Android.Gms.Common.Images.Size PictureSize ()
			{
				// Same caching as previewSize, with its own static field for this method's ID.
				if (id_pictureSize == IntPtr.Zero)
					id_pictureSize = JNIEnv.GetMethodID (class_ref, "pictureSize", "()Lcom/google/android/gms/common/images/Size;");
				try {

					// Same dispatch rule as PreviewSize: virtual on the bound type, non-virtual to
					// ThresholdClass when called on a subclass.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Images.Size> (JNIEnv.CallObjectMethod (Handle, id_pictureSize), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Images.Size> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pictureSize", "()Lcom/google/android/gms/common/images/Size;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

	}
}

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			// Both arrays are empty, so no Java packages or type converters are registered here.
			TypeManager.RegisterPackages (
					new string [] {},
					new Converter<string, Type> [] {}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			// Returns null when the mapping table has no entry for the Java type name.
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;

			// Type.GetType also yields null if the mapped name cannot be resolved in the loaded
			// assemblies.
			return Type.GetType (managedType);
		}
	}
}
