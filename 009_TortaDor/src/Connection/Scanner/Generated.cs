/*
 * Exposes a Java device scanner, its scan-result item, its result callback and a device-type enum
 * to C# through JNI. Outgoing calls use JNI method and field IDs that are looked up on first use
 * and kept in static fields. Incoming calls from Java into managed overrides enter through the
 * static n_ methods, whose delegates the Get...Handler methods create once and the Register
 * attributes name. ConfigurableDevicesScanner, ScanResultItem and DeviceType each resolve their
 * Java class once through class_ref, and ThresholdType with ThresholdClass decides whether an
 * outgoing call is dispatched virtually or non-virtually.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace TortaDor.Connection.Scanner
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.connection.scanner']/class[@name='ConfigurableDevicesScanner']"
	[global::Android.Runtime.Register ("com/dravovia/sdk/connection/scanner/ConfigurableDevicesScanner", DoNotGenerateAcw=true)]
	public partial class ConfigurableDevicesScanner : global::Java.Lang.Object {
		/// <summary>
		/// Cache slot for the Java class reference; FindClass fills it through the ref argument on
		/// first use, so later reads of class_ref skip the lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every cached method ID in this class is resolved against this class reference, so it
		/// must be valid before any outgoing call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/connection/scanner/ConfigurableDevicesScanner", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType: when the running object is a managed subclass, calls go
		/// non-virtually to this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The outgoing calls compare GetType() with this type. An exact match means no managed
		/// subclass can override the method, so a normal virtual JNI call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ConfigurableDevicesScanner); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether this
		/// wrapper now owns the passed reference.
		/// </summary>
		protected ConfigurableDevicesScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// Holds the delegate Java reaches when it calls isOwnDevicesFiltering on an object whose
		/// managed type overrides the property; built once, then reused.
		/// </summary>
		static Delegate cb_isOwnDevicesFiltering;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the getter, so the runtime calls this to obtain the
		/// native entry point.
		/// </summary>
		static Delegate GetIsOwnDevicesFilteringHandler ()
		{
			if (cb_isOwnDevicesFiltering == null)
				cb_isOwnDevicesFiltering = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOwnDevicesFiltering);
			return cb_isOwnDevicesFiltering;
		}

		/// <summary>
		/// Entry from Java: jnienv and native__this are the JNI environment and the Java object the
		/// call was made on.
		/// </summary>
		static bool n_IsOwnDevicesFiltering (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to this belongs to the Java caller's frame and
			// must not be released by the wrapper.
			global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property, so a C# override runs; without an override the getter
			// calls back into Java.
			return __this.OwnDevicesFiltering;
		}
#pragma warning restore 0169

		static Delegate cb_setOwnDevicesFiltering_Z;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the getter handler, for setOwnDevicesFiltering(boolean).
		/// </summary>
		static Delegate GetSetOwnDevicesFiltering_ZHandler ()
		{
			if (cb_setOwnDevicesFiltering_Z == null)
				cb_setOwnDevicesFiltering_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetOwnDevicesFiltering_Z);
			return cb_setOwnDevicesFiltering_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to a C# bool through the delegate signature.
		/// </summary>
		static void n_SetOwnDevicesFiltering_Z (IntPtr jnienv, IntPtr native__this, bool ownDevicesFiltering)
		{
			global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OwnDevicesFiltering = ownDevicesFiltering;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the two Java accessors; zero means not yet looked up.
		/// </summary>
		static IntPtr id_isOwnDevicesFiltering;
		static IntPtr id_setOwnDevicesFiltering_Z;
		/// <summary>
		/// Read and write go to isOwnDevicesFiltering and setOwnDevicesFiltering on the Java
		/// object, so the value lives on the Java side and is never stored in a C# field.
		/// </summary>
		public virtual unsafe bool OwnDevicesFiltering {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.scanner']/class[@name='ConfigurableDevicesScanner']/method[@name='isOwnDevicesFiltering' and count(parameter)=0]"
			[Register ("isOwnDevicesFiltering", "()Z", "GetIsOwnDevicesFilteringHandler")]
			get {
				// The ID lookup happens once and is shared by every instance, because all of them
				// use the same class_ref.
				if (id_isOwnDevicesFiltering == IntPtr.Zero)
					id_isOwnDevicesFiltering = JNIEnv.GetMethodID (class_ref, "isOwnDevicesFiltering", "()Z");
				try {

					// On the subclass path the method ID is looked up again on every call and is
					// not cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isOwnDevicesFiltering);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOwnDevicesFiltering", "()Z"));
				} finally {
				}
			}
			[Register ("setOwnDevicesFiltering", "(Z)V", "GetSetOwnDevicesFiltering_ZHandler")]
			set {
				if (id_setOwnDevicesFiltering_Z == IntPtr.Zero)
					id_setOwnDevicesFiltering_Z = JNIEnv.GetMethodID (class_ref, "setOwnDevicesFiltering", "(Z)V");
				try {
					// One JValue slot on the stack carries the single boolean argument; it lives
					// only for this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same dispatch rule as the getter: virtual for the exact binding type,
					// otherwise a non-virtual call so a C# override that calls base does not loop
					// back into itself through Java.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setOwnDevicesFiltering_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOwnDevicesFiltering", "(Z)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_scanForDevices_Lcom_tortador_connection_scanner_ConfigurableDevicesScanner_ScannerCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate Java uses to reach a managed ScanForDevices override.
		/// </summary>
		static Delegate GetScanForDevices_Lcom_tortador_connection_scanner_ConfigurableDevicesScanner_ScannerCallback_Handler ()
		{
			if (cb_scanForDevices_Lcom_tortador_connection_scanner_ConfigurableDevicesScanner_ScannerCallback_ == null)
				cb_scanForDevices_Lcom_tortador_connection_scanner_ConfigurableDevicesScanner_ScannerCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ScanForDevices_Lcom_tortador_connection_scanner_ConfigurableDevicesScanner_ScannerCallback_);
			return cb_scanForDevices_Lcom_tortador_connection_scanner_ConfigurableDevicesScanner_ScannerCallback_;
		}

		/// <summary>
		/// native_callback is the Java ScannerCallback passed to scanForDevices; its boolean result
		/// is passed back to Java unchanged.
		/// </summary>
		static bool n_ScanForDevices_Lcom_tortador_connection_scanner_ConfigurableDevicesScanner_ScannerCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This GetObject overload takes no JNI environment. With DoNotTransfer the callback
			// reference stays owned by the Java caller.
			global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner.IScannerCallback callback = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner.IScannerCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed ScanForDevices with the wrapped callback.
			bool __ret = __this.ScanForDevices (callback);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_scanForDevices_Lcom_tortador_connection_scanner_ConfigurableDevicesScanner_ScannerCallback_;

		static Delegate cb_setDeviceTypes_arrayLcom_tortador_connection_scanner_DeviceType_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for Java calls to the array overload of setDeviceTypes.
		/// </summary>
		static Delegate GetSetDeviceTypes_arrayLcom_tortador_connection_scanner_DeviceType_Handler ()
		{
			if (cb_setDeviceTypes_arrayLcom_tortador_connection_scanner_DeviceType_ == null)
				cb_setDeviceTypes_arrayLcom_tortador_connection_scanner_DeviceType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceTypes_arrayLcom_tortador_connection_scanner_DeviceType_);
			return cb_setDeviceTypes_arrayLcom_tortador_connection_scanner_DeviceType_;
		}

		/// <summary>
		/// native_deviceTypes is a Java DeviceType[] reference, or zero when Java passed null.
		/// </summary>
		static void n_SetDeviceTypes_arrayLcom_tortador_connection_scanner_DeviceType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceTypes)
		{
			global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed array of DeviceType wrappers.
			global::TortaDor.Connection.Scanner.DeviceType[] deviceTypes = (global::TortaDor.Connection.Scanner.DeviceType[]) JNIEnv.GetArray (native_deviceTypes, JniHandleOwnership.DoNotTransfer, typeof (global::TortaDor.Connection.Scanner.DeviceType));
			// The managed method receives the copied array, not a view of the Java array.
			__this.SetDeviceTypes (deviceTypes);
			// Writes the managed array back into the Java array so Java sees any element changes
			// made by the override; skipped when Java passed null.
			if (deviceTypes != null)
				JNIEnv.CopyArray (deviceTypes, native_deviceTypes);
		}
#pragma warning restore 0169

		static IntPtr id_setDeviceTypes_arrayLcom_tortador_connection_scanner_DeviceType_;

		static Delegate cb_setDeviceTypes_Ljava_util_Collection_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for Java calls to the Collection overload of setDeviceTypes.
		/// </summary>
		static Delegate GetSetDeviceTypes_Ljava_util_Collection_Handler ()
		{
			if (cb_setDeviceTypes_Ljava_util_Collection_ == null)
				cb_setDeviceTypes_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceTypes_Ljava_util_Collection_);
			return cb_setDeviceTypes_Ljava_util_Collection_;
		}

		static void n_SetDeviceTypes_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceTypes)
		{
			global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the java.util.Collection as an ICollection of DeviceType. No write-back is
			// needed, unlike the array overload.
			System.Collections.Generic.ICollection<global::TortaDor.Connection.Scanner.DeviceType> deviceTypes = Android.Runtime.JavaCollection<global::TortaDor.Connection.Scanner.DeviceType>.FromJniHandle (native_deviceTypes, JniHandleOwnership.DoNotTransfer);
			__this.SetDeviceTypes (deviceTypes);
		}
#pragma warning restore 0169

		static IntPtr id_setDeviceTypes_Ljava_util_Collection_;

		static Delegate cb_setScanPeriodMillis_J;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for Java calls to setScanPeriodMillis(long).
		/// </summary>
		static Delegate GetSetScanPeriodMillis_JHandler ()
		{
			if (cb_setScanPeriodMillis_J == null)
				cb_setScanPeriodMillis_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetScanPeriodMillis_J);
			return cb_setScanPeriodMillis_J;
		}

		/// <summary>
		/// The Java long arrives as a C# long, so no narrowing happens on the way in.
		/// </summary>
		static void n_SetScanPeriodMillis_J (IntPtr jnienv, IntPtr native__this, long scanPeriodMillis)
		{
			global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the period unchanged; range checks, if any, belong to the managed method.
			__this.SetScanPeriodMillis (scanPeriodMillis);
		}
#pragma warning restore 0169

		static IntPtr id_setScanPeriodMillis_J;

		static Delegate cb_stopScanning;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for Java calls to stopScanning, linked through the Register
		/// attribute on StopScanning.
		/// </summary>
		static Delegate GetStopScanningHandler ()
		{
			if (cb_stopScanning == null)
				cb_stopScanning = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopScanning);
			return cb_stopScanning;
		}

		static void n_StopScanning (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopScanning ();
		}
#pragma warning restore 0169

		/// <summary>
		/// StopScanning takes no arguments and returns nothing, so it needs no JValue buffer; the
		/// ID is resolved on first call.
		/// </summary>
		static IntPtr id_stopScanning;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.scanner']/class[@name='ConfigurableDevicesScanner']/method[@name='stopScanning' and count(parameter)=0]"
		[Register ("stopScanning", "()V", "GetStopScanningHandler")]
		public virtual unsafe void StopScanning ()
		{
			if (id_stopScanning == IntPtr.Zero)
				id_stopScanning = JNIEnv.GetMethodID (class_ref, "stopScanning", "()V");
			try {

				// The exact binding type calls the Java method virtually. A subclass calls the
				// Java implementation non-virtually, so its own override is not reached again
				// through Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopScanning);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopScanning", "()V"));
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.connection.scanner']/class[@name='ConfigurableDevicesScanner.ScannerCallback']"
		[Register ("com/dravovia/sdk/connection/scanner/ConfigurableDevicesScanner$ScannerCallback", "", "TortaDor.Connection.Scanner.ConfigurableDevicesScanner/IScannerCallbackInvoker")]
		public partial interface IScannerCallback : IJavaObject, IDisposable {
			/// <summary>
			/// Callback interface for scan results. The handler string names
			/// IScannerCallbackInvoker and the assembly Xamarin.Dravovia.Android; renaming either
			/// breaks the link from Java's onDevicesFound to a C# implementation.
			/// </summary>
			[Register ("onDevicesFound", "(Ljava/util/List;)V", "GetOnDevicesFound_Ljava_util_List_Handler:TortaDor.Connection.Scanner.ConfigurableDevicesScanner/IScannerCallbackInvoker, Xamarin.Dravovia.Android")]
			void OnDevicesFound (global::System.Collections.Generic.IList<global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner.ScanResultItem> p0);

		}

		[global::Android.Runtime.Register ("com/dravovia/sdk/connection/scanner/ConfigurableDevicesScanner$ScannerCallback", DoNotGenerateAcw=true)]
		internal partial class IScannerCallbackInvoker : global::Java.Lang.Object, IScannerCallback {
			/// <summary>
			/// Resolved once when the invoker type is initialised; Validate uses it to check each
			/// incoming handle.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dravovia/sdk/connection/scanner/ConfigurableDevicesScanner$ScannerCallback");
			/// <summary>
			/// Per-instance global reference to the callback object's actual Java class; it stays
			/// valid after the constructor's JNI frame ends and is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs as part of the base constructor argument, so a handle of the wrong
			/// Java type throws before any wrapper state exists.
			/// </summary>
			public IScannerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. The next two lines promote it to a
				// global reference and drop the local one, so no local reference is left behind.
				var c = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (c);
				JNIEnv.DeleteLocalRef (c);
			}

			/// <summary>
			/// Returns the object's runtime class rather than the interface, since an interface has
			/// no implementation to call non-virtually.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IScannerCallbackInvoker); }
			}
			/// <summary>
			/// Hides the inherited GetObject so callers get the value typed as IScannerCallback.
			/// </summary>
			public static new IScannerCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner.IScannerCallback> (handle, transfer);
			}

			/// <summary>
			/// Checks the handle's Java type with IsInstanceOf; on a mismatch the message names
			/// both the actual Java class and the expected interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "com.dravovia.sdk.connection.scanner.ConfigurableDevicesScanner.ScannerCallback"));
				return handle;
			}
			/// <summary>
			/// Deletes the global class reference, then sets it to zero so a second Dispose does
			/// not delete it again, and only then disposes the base object.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
	
			/// <summary>
			/// Holds the delegate Java uses to deliver onDevicesFound to a C# implementation of
			/// IScannerCallback.
			/// </summary>
			static Delegate cb_onDevicesFound_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetOnDevicesFound_Ljava_util_List_Handler ()
			{
				if (cb_onDevicesFound_Ljava_util_List_ == null)
					cb_onDevicesFound_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDevicesFound_Ljava_util_List_);
				return cb_onDevicesFound_Ljava_util_List_;
			}

			/// <summary>
			/// Entry for scan results: native_p0 is the Java List of ScanResultItem objects.
			/// </summary>
			static void n_OnDevicesFound_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Finds the managed object that implements the interface for this Java object.
				global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner.IScannerCallback __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner.IScannerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the java.util.List as an IList without taking ownership of the reference,
				// which stays with the Java caller.
				System.Collections.Generic.IList<global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner.ScanResultItem> p0 = Android.Runtime.JavaList<global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner.ScanResultItem>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				// The list is handed to the managed implementation, which runs on the thread that
				// made the Java call.
				__this.OnDevicesFound (p0);
			}
#pragma warning restore 0169

			IntPtr id_onDevicesFound_Ljava_util_List_;

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.connection.scanner']/class[@name='ConfigurableDevicesScanner.ScanResultItem']"
		[global::Android.Runtime.Register ("com/dravovia/sdk/connection/scanner/ConfigurableDevicesScanner$ScanResultItem", DoNotGenerateAcw=true)]
		public partial class ScanResultItem : global::Java.Lang.Object, global::Android.OS.IParcelable {
			/// <summary>
			/// Parcelable creator of the Java class; each read fetches the static CREATOR field
			/// afresh.
			/// </summary>
			[Register ("CREATOR")]
			public static global::Android.OS.IParcelableCreator Creator {
				get {
					// Only the field ID is cached; the field's value is read on every access.
					if (CREATOR_jfieldId == IntPtr.Zero)
						CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
					// TransferLocalRef hands the local reference from GetStaticObjectField to the
					// wrapper, which then owns and releases it.
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache slot for the nested Java class ScanResultItem, separate from the outer class's
			/// slot.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dravovia/sdk/connection/scanner/ConfigurableDevicesScanner$ScanResultItem", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used, together with ThresholdType, by DescribeContents and WriteToParcel to pick
			/// virtual or non-virtual dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ScanResultItem); }
			}

			/// <summary>
			/// Wraps an existing Java ScanResultItem, for example each element of the list passed
			/// to OnDevicesFound.
			/// </summary>
			protected ScanResultItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_describeContents;
#pragma warning disable 0169
			/// <summary>
			/// Supplies the delegate for Java calls to describeContents on a managed subclass.
			/// </summary>
			static Delegate GetDescribeContentsHandler ()
			{
				if (cb_describeContents == null)
					cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
				return cb_describeContents;
			}

			/// <summary>
			/// Returns the managed DescribeContents result to Java as a Java int.
			/// </summary>
			static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner.ScanResultItem __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner.ScanResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DescribeContents ();
			}
#pragma warning restore 0169

			static IntPtr id_describeContents;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.scanner']/class[@name='ConfigurableDevicesScanner.ScanResultItem']/method[@name='describeContents' and count(parameter)=0]"
			[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
			public virtual unsafe int DescribeContents ()
			{
				// Resolved on first call and reused by every ScanResultItem.
				if (id_describeContents == IntPtr.Zero)
					id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
				try {

					// Exact binding type calls virtually; a managed subclass calls the Java
					// implementation non-virtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_describeContents);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
				} finally {
				}
			}

			static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
			/// <summary>
			/// Supplies the delegate for Java calls to writeToParcel(Parcel, int) on a managed
			/// subclass.
			/// </summary>
			static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
			{
				if (cb_writeToParcel_Landroid_os_Parcel_I == null)
					cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
				return cb_writeToParcel_Landroid_os_Parcel_I;
			}

			/// <summary>
			/// native_iValue is the raw Java int of write flags.
			/// </summary>
			static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_parcel, int native_iValue)
			{
				global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner.ScanResultItem __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner.ScanResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Parcel without taking its reference, which belongs to the Java caller.
				global::Android.OS.Parcel parcel = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_parcel, JniHandleOwnership.DoNotTransfer);
				// Casts the int to the flags enum with no range check, so unknown bits pass
				// through unchanged.
				var iValue = (global::Android.OS.ParcelableWriteFlags) native_iValue;
				__this.WriteToParcel (parcel, iValue);
			}
#pragma warning restore 0169

			static IntPtr CREATOR_jfieldId;
			/// <summary>
			/// Reads and writes the Java public field device directly; no Java accessor method is
			/// involved.
			/// </summary>
			[Register ("device")]
			public global::TortaDor.Connection.Scanner.ConfigurableDevice Device {
				get {
					// The field ID is resolved lazily and shared by the getter and setter.
					if (device_jfieldId == IntPtr.Zero)
						device_jfieldId = JNIEnv.GetFieldID (class_ref, "device", "Lcom/dravovia/sdk/connection/scanner/ConfigurableDevice;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, device_jfieldId);
					// The wrapper takes the local reference returned by GetObjectField; a null
					// field gives a zero reference.
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Scanner.ConfigurableDevice> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (device_jfieldId == IntPtr.Zero)
						device_jfieldId = JNIEnv.GetFieldID (class_ref, "device", "Lcom/dravovia/sdk/connection/scanner/ConfigurableDevice;");
					// Creates a temporary local reference to the value for SetField.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// SetField stores the reference into the Java field; the Java object then
						// holds its own strong reference.
						JNIEnv.SetField (Handle, device_jfieldId, native_value);
					} finally {
						// Runs in finally, so the temporary local reference is released even when
						// SetField throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr device_jfieldId;

			/// <summary>
			/// Boxed java.lang.Long field, so it can hold null as well as a number.
			/// </summary>
			[Register ("discoveryTime")]
			public global::Java.Lang.Long DiscoveryTime {
				get {
					if (discoveryTime_jfieldId == IntPtr.Zero)
						discoveryTime_jfieldId = JNIEnv.GetFieldID (class_ref, "discoveryTime", "Ljava/lang/Long;");
					// The value stays a Java object; callers convert it to a C# long themselves.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, discoveryTime_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (discoveryTime_jfieldId == IntPtr.Zero)
						discoveryTime_jfieldId = JNIEnv.GetFieldID (class_ref, "discoveryTime", "Ljava/lang/Long;");
					// Same pattern as Device: temporary local reference, set the field, release
					// the reference in finally.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, discoveryTime_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr discoveryTime_jfieldId;

			/// <summary>
			/// Boxed java.lang.Integer field, so a missing value can be null rather than a number.
			/// </summary>
			[Register ("rssi")]
			public global::Java.Lang.Integer Rssi {
				get {
					if (rssi_jfieldId == IntPtr.Zero)
						rssi_jfieldId = JNIEnv.GetFieldID (class_ref, "rssi", "Ljava/lang/Integer;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, rssi_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (rssi_jfieldId == IntPtr.Zero)
						rssi_jfieldId = JNIEnv.GetFieldID (class_ref, "rssi", "Ljava/lang/Integer;");
					// Temporary local reference, released in finally after SetField.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, rssi_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr rssi_jfieldId;

			/// <summary>
			/// Another boxed java.lang.Integer field that can hold null; it uses the same lazy
			/// field-ID pattern as Rssi.
			/// </summary>
			[Register ("txPower")]
			public global::Java.Lang.Integer TxPower {
				get {
					if (txPower_jfieldId == IntPtr.Zero)
						txPower_jfieldId = JNIEnv.GetFieldID (class_ref, "txPower", "Ljava/lang/Integer;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, txPower_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (txPower_jfieldId == IntPtr.Zero)
						txPower_jfieldId = JNIEnv.GetFieldID (class_ref, "txPower", "Ljava/lang/Integer;");
					// Same pattern: temporary local reference, SetField, release in finally.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, txPower_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr txPower_jfieldId;

			/// <summary>
			/// Constructor ID for the four-argument Java constructor; it is used only when the
			/// exact binding type is constructed.
			/// </summary>
			static IntPtr id_ctor_Lcom_tortador_connection_scanner_ConfigurableDevice_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Integer_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravovia.sdk.connection.scanner']/class[@name='ConfigurableDevicesScanner.ScanResultItem']/constructor[@name='ConfigurableDevicesScanner.ScanResultItem' and count(parameter)=4 and parameter[1][@type='com.dravovia.sdk.connection.scanner.ConfigurableDevice'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.lang.Integer']]"
			[Register (".ctor", "(Lcom/dravovia/sdk/connection/scanner/ConfigurableDevice;Ljava/lang/Long;Ljava/lang/Integer;Ljava/lang/Integer;)V", "")]
			public unsafe ScanResultItem (global::TortaDor.Connection.Scanner.ConfigurableDevice device, global::Java.Lang.Long discoveryTime, global::Java.Lang.Integer rssi, global::Java.Lang.Integer txPower)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already present when the body runs means the Java object already
				// exists, so no second one is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The four arguments are packed in the same order as the JNI signature:
					// device, discoveryTime, rssi, txPower.
					JValue* __args = stackalloc JValue [4];
					__args [0] = new JValue (device);
					__args [1] = new JValue (discoveryTime);
					__args [2] = new JValue (rssi);
					__args [3] = new JValue (txPower);
					// A managed subclass needs a Java object of its own Java type, so creation
					// goes through StartCreateInstance on GetType() rather than on this class.
					if (GetType () != typeof (ScanResultItem)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/dravovia/sdk/connection/scanner/ConfigurableDevice;Ljava/lang/Long;Ljava/lang/Integer;Ljava/lang/Integer;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor with the same arguments on the object
						// allocated by StartCreateInstance; the two steps must stay in this order.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/dravovia/sdk/connection/scanner/ConfigurableDevice;Ljava/lang/Long;Ljava/lang/Integer;Ljava/lang/Integer;)V", __args);
						return;
					}

					if (id_ctor_Lcom_tortador_connection_scanner_ConfigurableDevice_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Integer_ == IntPtr.Zero)
						id_ctor_Lcom_tortador_connection_scanner_ConfigurableDevice_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dravovia/sdk/connection/scanner/ConfigurableDevice;Ljava/lang/Long;Ljava/lang/Integer;Ljava/lang/Integer;)V");
					// For the exact type, NewObject allocates and constructs in one call, and
					// SetHandle takes over the returned local reference.
					SetHandle (global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Lcom_tortador_connection_scanner_ConfigurableDevice_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.scanner']/class[@name='ConfigurableDevicesScanner.ScanResultItem']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
			[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
			public virtual unsafe void WriteToParcel (global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags iValue)
			{
				// Resolved once for writeToParcel(Parcel, int).
				if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
					id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (parcel);
					// The flags enum is passed to Java as its underlying int.
					__args [1] = new JValue ((int) iValue);


					// Exact type calls virtually; a managed subclass calls the Java implementation
					// non-virtually.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), __args);
				} finally {
				}
			}

		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.connection.scanner']/class[@name='DeviceType']"
	[global::Android.Runtime.Register ("com/dravovia/sdk/connection/scanner/DeviceType", DoNotGenerateAcw=true)]
	public sealed partial class DeviceType : global::Java.Lang.Enum {
		/// <summary>
		/// Field IDs for the three enum constants, each resolved when its property is first read.
		/// </summary>
		static IntPtr LOCATION_BEACON_jfieldId;
		static IntPtr NEARABLE_jfieldId;
		static IntPtr PROXIMITY_BEACON_jfieldId;
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Java class for the enum, shared by the static constant properties, Values and ValueOf.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/connection/scanner/DeviceType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeviceType); }
		}

		/// <summary>
		/// Internal because enum instances cannot be created from C#; this only wraps constants
		/// that Java already holds.
		/// </summary>
		internal DeviceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_values;
		/// <summary>
		/// Calls Java's static values() and turns the returned Java array into a managed array.
		/// </summary>
		[Register ("values", "()[Lcom/dravovia/sdk/connection/scanner/DeviceType;", "")]
		public static unsafe global::TortaDor.Connection.Scanner.DeviceType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dravovia/sdk/connection/scanner/DeviceType;");
			try {
				// TransferLocalRef lets GetArray release the array's local reference after copying
				// its elements.
				return (global::TortaDor.Connection.Scanner.DeviceType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::TortaDor.Connection.Scanner.DeviceType));
			} finally {
			}
		}

		/// <summary>
		/// Each read fetches the Java constant again; the returned wrapper may or may not be the
		/// same C# object each time.
		/// </summary>
		[Register ("LOCATION_BEACON")]
		public static global::TortaDor.Connection.Scanner.DeviceType LocationBeacon {
			get {
				if (LOCATION_BEACON_jfieldId == IntPtr.Zero)
					LOCATION_BEACON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCATION_BEACON", "Lcom/dravovia/sdk/connection/scanner/DeviceType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOCATION_BEACON_jfieldId);
				// The local reference from GetStaticObjectField passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Scanner.DeviceType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy field-ID and transfer pattern as LocationBeacon.
		/// </summary>
		[Register ("NEARABLE")]
		public static global::TortaDor.Connection.Scanner.DeviceType Nearable {
			get {
				if (NEARABLE_jfieldId == IntPtr.Zero)
					NEARABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEARABLE", "Lcom/dravovia/sdk/connection/scanner/DeviceType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NEARABLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Scanner.DeviceType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern for the third constant.
		/// </summary>
		[Register ("PROXIMITY_BEACON")]
		public static global::TortaDor.Connection.Scanner.DeviceType ProximityBeacon {
			get {
				if (PROXIMITY_BEACON_jfieldId == IntPtr.Zero)
					PROXIMITY_BEACON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROXIMITY_BEACON", "Lcom/dravovia/sdk/connection/scanner/DeviceType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PROXIMITY_BEACON_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Scanner.DeviceType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		/// <summary>
		/// Looks up a constant by its Java name. Java's Enum.valueOf throws for a name that matches
		/// no constant.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dravovia/sdk/connection/scanner/DeviceType;", "")]
		public static unsafe global::TortaDor.Connection.Scanner.DeviceType ValueOf (string name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dravovia/sdk/connection/scanner/DeviceType;");
			// Converts the C# string to a Java string as a local reference; it is deleted after
			// the call.
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_name);
			// The returned constant's local reference is handed to the wrapper.
			global::TortaDor.Connection.Scanner.DeviceType __ret = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Scanner.DeviceType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Releases the temporary Java string once valueOf has returned.
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}
	}
}
