/*
 * Wraps a Java class, its nested Requirement enum and its Callback interface. A Java object
 * implementing Callback is reached through ICallbackInvoker. The invoker checks the object's type,
 * holds a global reference to its class and forwards onRequirementsMissing to the managed
 * ICallback. Requirement reads the Java enum's constants and values() through field and method IDs
 * that are looked up once and cached in static fields.
 */
using System;
using Android.Runtime;
using Java.Util;

namespace TortaDor
{
	[Register ("com/dravovia/sdk/SystemRequirementsChecker", DoNotGenerateAcw = true)]
	public partial class SystemRequirementsChecker : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static IntPtr id_check_Landroid_content_Context_Lcom_tortador_SystemRequirementsChecker_Callback_;
		static IntPtr id_checkWithDefaultDialogs_Landroid_app_Activity_;

		protected SystemRequirementsChecker (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{ }

		/// <summary>
		/// Same three paths as the other no-argument constructors: an existing handle is kept, a
		/// managed subclass gets its own Java peer, otherwise the Java constructor runs.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public SystemRequirementsChecker ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (SystemRequirementsChecker)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");

			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/dravovia/sdk/SystemRequirementsChecker", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (SystemRequirementsChecker); }
		}

		[Register ("com/dravovia/sdk/SystemRequirementsChecker$Callback", DoNotGenerateAcw = true)]
		internal partial class ICallbackInvoker : Java.Lang.Object, ICallback
		{
			/// <summary>
			/// A per-instance global reference to the class of the wrapped object, which can be any
			/// class implementing Callback. It is released in Dispose.
			/// </summary>
			IntPtr class_ref;
			static Delegate cb_onRequirementsMissing_Ljava_util_EnumSet_;
			IntPtr id_onRequirementsMissing_Ljava_util_EnumSet_;

			/// <summary>
			/// Validate runs inside the base-constructor argument, so a handle of the wrong type
			/// throws InvalidCastException before any wrapper state exists. The object's class is
			/// promoted to a global reference so it stays valid after the current JNI call returns,
			/// and the local reference is deleted at once.
			/// </summary>
			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer)
				: base (Validate (handle), transfer)
			{
				IntPtr localClass = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (localClass);
				JNIEnv.DeleteLocalRef (localClass);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (ICallbackInvoker); }
			}

			/// <summary>
			/// Returns the managed object already bound to the handle, or one created through the
			/// invoker registered on ICallback.
			/// </summary>
			public static ICallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<ICallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// java_class_ref is set by the type initializer before any static member here
				// runs. The error message names the Java class actually passed.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dravovia.sdk.SystemRequirementsChecker.Callback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				// Zeroing the field after the delete means a second Dispose skips the delete.
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate GetOnRequirementsMissing_Ljava_util_EnumSet_Handler ()
			{
				if (cb_onRequirementsMissing_Ljava_util_EnumSet_ == null)
					cb_onRequirementsMissing_Ljava_util_EnumSet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequirementsMissing_Ljava_util_EnumSet_);
				return cb_onRequirementsMissing_Ljava_util_EnumSet_;
			}

			/// <summary>
			/// Java calls this when the callback fires. The target and the EnumSet argument are
			/// wrapped without taking over their references, and the call goes to whichever managed
			/// ICallback is bound to the target.
			/// </summary>
			static void n_OnRequirementsMissing_Ljava_util_EnumSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				ICallback callback = Java.Lang.Object.GetObject<ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				EnumSet requirementsMissing = Java.Lang.Object.GetObject<EnumSet> (native_p0, JniHandleOwnership.DoNotTransfer);
				callback.OnRequirementsMissing (requirementsMissing);
			}

			/// <summary>
			/// Resolved once when the invoker type is initialized, not on first use like the outer
			/// class_ref properties.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dravovia/sdk/SystemRequirementsChecker$Callback");
		}

		[Register ("com/dravovia/sdk/SystemRequirementsChecker$Requirement", DoNotGenerateAcw = true)]
		public sealed class Requirement : Java.Lang.Enum
		{
			static IntPtr BLUETOOTH_DISABLED_jfieldId;
			static IntPtr LOCATION_DISABLED_jfieldId;
			static IntPtr LOCATION_PERMISSION_jfieldId;
			internal static IntPtr java_class_handle;
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;

			internal Requirement (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{ }

			[Register ("BLUETOOTH_DISABLED")]
			public static Requirement BluetoothDisabled {
				// Only the field ID is cached, so every read fetches the static field from Java
				// again. TransferLocalRef gives the returned local reference to the wrapper to
				// release.
				get {
					if (BLUETOOTH_DISABLED_jfieldId == IntPtr.Zero)
						BLUETOOTH_DISABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BLUETOOTH_DISABLED", "Lcom/dravovia/sdk/SystemRequirementsChecker$Requirement;");
					IntPtr value = JNIEnv.GetStaticObjectField (class_ref, BLUETOOTH_DISABLED_jfieldId);
					return Java.Lang.Object.GetObject<Requirement> (value, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("LOCATION_DISABLED")]
			public static Requirement LocationDisabled {
				get {
					if (LOCATION_DISABLED_jfieldId == IntPtr.Zero)
						LOCATION_DISABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCATION_DISABLED", "Lcom/dravovia/sdk/SystemRequirementsChecker$Requirement;");
					IntPtr value = JNIEnv.GetStaticObjectField (class_ref, LOCATION_DISABLED_jfieldId);
					return Java.Lang.Object.GetObject<Requirement> (value, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("LOCATION_PERMISSION")]
			public static Requirement LocationPermission {
				get {
					if (LOCATION_PERMISSION_jfieldId == IntPtr.Zero)
						LOCATION_PERMISSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCATION_PERMISSION", "Lcom/dravovia/sdk/SystemRequirementsChecker$Requirement;");
					IntPtr value = JNIEnv.GetStaticObjectField (class_ref, LOCATION_PERMISSION_jfieldId);
					return Java.Lang.Object.GetObject<Requirement> (value, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/dravovia/sdk/SystemRequirementsChecker$Requirement", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (Requirement); }
			}

			[Register ("values", "()[Lcom/dravovia/sdk/SystemRequirementsChecker$Requirement;", "")]
			public static Requirement[] Values ()
			{
				// Java's values() returns a new array of the constants in declaration order.
				// GetArray converts it to a managed Requirement array and takes over the local
				// array reference.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dravovia/sdk/SystemRequirementsChecker$Requirement;");

				IntPtr array = JNIEnv.CallStaticObjectMethod (class_ref, id_values);
				return (Requirement[]) JNIEnv.GetArray (array, JniHandleOwnership.TransferLocalRef, typeof (Requirement));
			}
		}

		/// <summary>
		/// The third Register argument names ICallbackInvoker as the type that wraps Java objects
		/// implementing this interface. The method's handler string names the factory that supplies
		/// n_OnRequirementsMissing to Java.
		/// </summary>
		[Register ("com/dravovia/sdk/SystemRequirementsChecker$Callback", "", "TortaDor.SystemRequirementsChecker/ICallbackInvoker")]
		public interface ICallback : IJavaObject, IDisposable
		{
			[Register ("onRequirementsMissing", "(Ljava/util/EnumSet;)V", "GetOnRequirementsMissing_Ljava_util_EnumSet_Handler:TortaDor.SystemRequirementsChecker/ICallbackInvoker, Xamarin.Dravovia.Android")]
			void OnRequirementsMissing (EnumSet p0);
		}
	}
}
