/*
 * Wraps a Java class and offers only its construction: one constructor adopts an existing Java
 * object, and a no-argument constructor creates a new one, with the class handle cached after its
 * first lookup.
 */
using System;
using Android.Runtime;

namespace TortaDor
{
	[Register ("com/dravovia/sdk/SystemRequirementsHelper", DoNotGenerateAcw = true)]
	public class SystemRequirementsHelper : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each ID starts at zero and is cached once found. The no-argument constructor fills
		/// id_ctor.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_checkAllPermissions_Landroid_content_Context_;
		static IntPtr id_hasAnyLocationPermission_Landroid_content_Context_;
		static IntPtr id_isBluetoothEnabled_Landroid_content_Context_;
		static IntPtr id_isBluetoothLeAvailable_Landroid_content_Context_;
		static IntPtr id_isForegroundApp_Landroid_content_Context_;
		static IntPtr id_isLocationServiceForBluetoothLeEnabled_Landroid_content_Context_;
		static IntPtr id_shouldShowCoarseLocationRequestPermissionRationale_Landroid_app_Activity_;

		protected SystemRequirementsHelper (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{ }

		[Register (".ctor", "()V", "")]
		public SystemRequirementsHelper ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the Java object exists and is being wrapped, so no
			// new one is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is built from its own Java peer class so that Java can reach its
			// overrides.
			if (GetType () != typeof (SystemRequirementsHelper)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");

			// The local reference from StartCreateInstance passes to the wrapper before
			// FinishCreateInstance runs the Java constructor.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/dravovia/sdk/SystemRequirementsHelper", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (SystemRequirementsHelper); }
		}
	}
}
