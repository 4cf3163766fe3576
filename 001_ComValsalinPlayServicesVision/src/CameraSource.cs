/*
 * Binds the Java CameraSource class for managed code. It resolves and caches the Java class handle
 * and hands both that handle and the managed type to the base object for method dispatch. It also
 * declares the configure callback interface, which takes a Camera and returns a Camera.
 */
using System;
using Android.Runtime;

namespace Com.Valsalin.Play.Services.Vision {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsalin.play.services.vision']/class[@name='CameraSource']"
	[global::Android.Runtime.Register ("com/valsalin/play/services/vision/CameraSource", DoNotGenerateAcw=true)]
	public partial class CameraSource : global::Java.Lang.Object {

		/// <summary>
		/// Holds the cached Java class handle. It stays zero until the first read of class_ref
		/// fills it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass receives the field by ref, so the lookup runs once and later reads
				// reuse the stored handle.
				return JNIEnv.FindClass ("com/valsalin/play/services/vision/CameraSource", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CameraSource); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether this wrapper takes over that
		/// reference.
		/// </summary>
		protected CameraSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.valsalin.play.services.vision']/interface[@name='CameraSource.ConfigurationCallback']"
		[Register ("com/valsalin/play/services/vision/CameraSource$ConfigurationCallback", "", "Com.Valsalin.Play.Services.Vision.CameraSource/IConfigurationCallbackInvoker")]
		public partial interface IConfigurationCallback : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsalin.play.services.vision']/interface[@name='CameraSource.ConfigurationCallback']/method[@name='configure' and count(parameter)=1 and parameter[1][@type='android.hardware.Camera']]"
			[Register ("configure", "(Landroid/hardware/Camera;)Landroid/hardware/Camera;", "GetConfigure_Landroid_hardware_Camera_Handler:Com.Valsalin.Play.Services.Vision.CameraSource/IConfigurationCallbackInvoker, ComValsalinPlayServicesVision")]
			global::Android.Hardware.Camera Configure (global::Android.Hardware.Camera p0);
		}
	}
}
