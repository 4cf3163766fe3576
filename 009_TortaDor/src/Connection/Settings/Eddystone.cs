/*
 * Lets managed code read and write the five object-valued fields of a Java Eddystone settings
 * object and call the zero-argument methods of its five nested Java classes (ECS, EID, TLM, UID,
 * URL), each returning a DeviceSetting or, for ECS.LockCode, a ResetOnlySetting wrapper. Every
 * class, field and method ID is looked up on first use and kept in a static field, so later calls
 * on any instance skip the lookup. Field accessors read and write through the instance Handle;
 * method wrappers choose virtual or nonvirtual Java dispatch by runtime type. The static n_
 * callbacks and their Get...Handler factories carry calls arriving from Java back into the managed
 * virtual methods.
 */
using System;
using Android.Runtime;

namespace TortaDor.Connection.Settings
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone']"
	[global::Android.Runtime.Register ("com/dravovia/sdk/connection/settings/Eddystone", DoNotGenerateAcw=true)]
	public class Eddystone : global::Java.Lang.Object {
		/// <summary>
		/// JNI field ID for the Java "ecs" field, shared by the getter, the setter and every
		/// instance. It stays IntPtr.Zero until either accessor first runs, and both accessors test
		/// it before use, so it does not matter which one is called first.
		/// </summary>
		static IntPtr ecs_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone']/field[@name='ecs']"
		[Register ("ecs")]
		public global::TortaDor.Connection.Settings.Eddystone.ECS Ecs {
			get {
				// The lookup needs both the field name and its JNI type descriptor; if either
				// string does not match the Java declaration, GetFieldID fails and no usable ID is
				// stored, so the next access tries again.
				if (ecs_jfieldId == IntPtr.Zero)
					ecs_jfieldId = JNIEnv.GetFieldID (class_ref, "ecs", "Lcom/dravovia/sdk/connection/settings/Eddystone$ECS;");
				// GetObjectField returns a new local reference to whatever the Java field holds
				// right now. Each read therefore reflects the current Java state rather than a
				// value held on the managed side.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, ecs_jfieldId);
				// TransferLocalRef gives the local reference in __ret to GetObject, which becomes
				// responsible for releasing it, so this getter must not delete __ret itself.
				return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.ECS> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				// The setter repeats the lazy lookup because it may run before the getter ever
				// has.
				if (ecs_jfieldId == IntPtr.Zero)
					ecs_jfieldId = JNIEnv.GetFieldID (class_ref, "ecs", "Lcom/dravovia/sdk/connection/settings/Eddystone$ECS;");
				// The managed wrapper is turned into a fresh local JNI reference so it can be
				// passed to SetField.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// SetField stores the object in the Java field, and the Java field then holds
					// its own reference to it. Deleting the local reference afterwards therefore
					// does not clear the field.
					JNIEnv.SetField (Handle, ecs_jfieldId, native_value);
				} finally {
					// The finally releases the local reference even when SetField throws, so
					// repeated sets do not pile up local references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for "eid", cached lazily in the same way as ecs_jfieldId but tied to the
		/// Eddystone$EID type descriptor.
		/// </summary>
		static IntPtr eid_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone']/field[@name='eid']"
		[Register ("eid")]
		public global::TortaDor.Connection.Settings.Eddystone.EID Eid {
			get {
				if (eid_jfieldId == IntPtr.Zero)
					eid_jfieldId = JNIEnv.GetFieldID (class_ref, "eid", "Lcom/dravovia/sdk/connection/settings/Eddystone$EID;");
				// Reads the current Java value of "eid" as a local reference that the next line
				// hands over to the wrapper.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, eid_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.EID> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (eid_jfieldId == IntPtr.Zero)
					eid_jfieldId = JNIEnv.GetFieldID (class_ref, "eid", "Lcom/dravovia/sdk/connection/settings/Eddystone$EID;");
				// A local reference for the new EID value, released in the finally below once
				// SetField has copied it into the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, eid_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for "tlm"; zero until the first get or set on any Eddystone instance.
		/// </summary>
		static IntPtr tlm_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone']/field[@name='tlm']"
		[Register ("tlm")]
		public global::TortaDor.Connection.Settings.Eddystone.TLM Tlm {
			get {
				if (tlm_jfieldId == IntPtr.Zero)
					tlm_jfieldId = JNIEnv.GetFieldID (class_ref, "tlm", "Lcom/dravovia/sdk/connection/settings/Eddystone$TLM;");
				// Same read path as Ecs: a fresh local reference to the Java field's current
				// contents, owned by GetObject from the next line on.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tlm_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.TLM> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (tlm_jfieldId == IntPtr.Zero)
					tlm_jfieldId = JNIEnv.GetFieldID (class_ref, "tlm", "Lcom/dravovia/sdk/connection/settings/Eddystone$TLM;");
				// Local handle for the TLM value being stored; its lifetime ends at the finally,
				// while the stored field value lives on in Java.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, tlm_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for "uid", resolved against class_ref with the Eddystone$UID descriptor on
		/// first use.
		/// </summary>
		static IntPtr uid_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone']/field[@name='uid']"
		[Register ("uid")]
		public global::TortaDor.Connection.Settings.Eddystone.UID Uid {
			get {
				if (uid_jfieldId == IntPtr.Zero)
					uid_jfieldId = JNIEnv.GetFieldID (class_ref, "uid", "Lcom/dravovia/sdk/connection/settings/Eddystone$UID;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, uid_jfieldId);
				// GetObject produces the managed UID wrapper for the returned handle and takes
				// over release of the local reference.
				return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.UID> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (uid_jfieldId == IntPtr.Zero)
					uid_jfieldId = JNIEnv.GetFieldID (class_ref, "uid", "Lcom/dravovia/sdk/connection/settings/Eddystone$UID;");
				// The value goes through a short-lived local reference; the try/finally pairing
				// keeps the create and delete balanced on every path.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, uid_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for "url". Despite the shared name, this backs the Url property of the outer
		/// class, not the Url() method of the nested URL class.
		/// </summary>
		static IntPtr url_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone']/field[@name='url']"
		[Register ("url")]
		public global::TortaDor.Connection.Settings.Eddystone.URL Url {
			get {
				if (url_jfieldId == IntPtr.Zero)
					url_jfieldId = JNIEnv.GetFieldID (class_ref, "url", "Lcom/dravovia/sdk/connection/settings/Eddystone$URL;");
				// Current Java value of "url", returned as a local reference and wrapped on the
				// next line.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, url_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.URL> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (url_jfieldId == IntPtr.Zero)
					url_jfieldId = JNIEnv.GetFieldID (class_ref, "url", "Lcom/dravovia/sdk/connection/settings/Eddystone$URL;");
				// Local reference for the URL value to store; released after SetField whether or
				// not SetField succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, url_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// FindClass with a ref argument returns java_class_handle once it is set, and otherwise
		/// looks the class up and stores the handle there, so only the first access pays for the
		/// lookup. Every field ID lookup in this class is resolved against this handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/Eddystone", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java.Lang.Object uses ThresholdClass and ThresholdType to tell this binding's own Java
		/// class and managed type apart from those of a managed subclass; here both name Eddystone
		/// itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Eddystone); }
		}

		/// <summary>
		/// Java class handle for Eddystone, filled in by class_ref on first access and shared by
		/// all instances.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// The only constructor, and it is protected. Outside code gets Eddystone objects by
		/// wrapping an existing Java reference, for example through GetObject, rather than with
		/// new. The transfer argument says whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected Eddystone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.ECS']"
		[global::Android.Runtime.Register ("com/dravovia/sdk/connection/settings/Eddystone$ECS", DoNotGenerateAcw=true)]
		public class ECS : global::Java.Lang.Object {
			static IntPtr id_ctor_Lcom_tortador_connection_settings_Eddystone_;

			/// <summary>
			/// ECS keeps its own java_class_handle, separate from the outer class's, because
			/// Eddystone$ECS is a distinct Java class with its own methods to resolve.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/Eddystone$ECS", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used below as the target of nonvirtual calls when the instance is a managed subclass
			/// of ECS.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared against GetType() in each method to choose the dispatch path: equal means a
			/// plain ECS, anything else means a managed subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ECS); }
			}

			/// <summary>
			/// Delegate for Java-to-managed calls of enable(). It is built once, and holding it in
			/// a static field keeps it referenced for as long as the type is loaded.
			/// </summary>
			static Delegate cb_enable;

			/// <summary>
			/// Named as the handler factory in the Register attribute on Enable. The runtime calls
			/// it when registering native methods for a Java class that extends ECS from managed
			/// code. CreateDelegate wraps n_Enable so that a managed exception is passed back to
			/// Java instead of unwinding through the JNI frame.
			/// </summary>
			static Delegate GetEnableHandler ()
			{
				if (cb_enable == null)
					cb_enable = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_Enable);
				return cb_enable;
			}
	
			/// <summary>
			/// Entry point when Java calls enable() on an object backed by a managed subclass. It
			/// finds the managed peer for native__this with DoNotTransfer, because that reference
			/// belongs to the Java caller, and then calls the virtual Enable so that any managed
			/// override runs.
			/// </summary>
			static IntPtr n_Enable (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.Eddystone.ECS __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.ECS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed result is handed back to Java as a new local reference, which
				// becomes the return value of the Java method.
				return JNIEnv.ToLocalJniHandle (__this.Enable ());
			}

			/// <summary>
			/// Method ID used only on the virtual path; the nonvirtual branch resolves its own ID
			/// on every call.
			/// </summary>
			static IntPtr id_enable;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.ECS']/method[@name='enable' and count(parameter)=0]"
			[Register ("enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetEnableHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting Enable ()
			{
				// Resolved by name plus the signature "()L...DeviceSetting;", which means no
				// parameters and an object return. If either string changes without a matching
				// Java change, the lookup fails.
				if (id_enable == IntPtr.Zero)
					id_enable = JNIEnv.GetMethodID (class_ref, "enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {

					// If the runtime type is exactly ECS, a normal virtual Java call runs. If it
					// is a managed subclass, the Java object's enable() leads back into managed
					// code through n_Enable. A virtual call from here, as a base.Enable() inside
					// an override would make, would re-enter that override and recurse. The else
					// branch avoids this by calling the ECS implementation nonvirtually through
					// ThresholdClass.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_enable), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_lockCode;

			/// <summary>
			/// Factory for the lockCode() callback, cached after the first call in the same way as
			/// GetEnableHandler.
			/// </summary>
			static Delegate GetLockCodeHandler ()
			{
				if (cb_lockCode == null)
					cb_lockCode = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_LockCode);
				return cb_lockCode;
			}
	
			/// <summary>
			/// Java-side entry for lockCode(); it converts the ResetOnlySetting result, not a
			/// DeviceSetting, into the returned local handle.
			/// </summary>
			static IntPtr n_LockCode (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.Eddystone.ECS __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.ECS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.LockCode ());
			}

			static IntPtr id_lockCode;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.ECS']/method[@name='lockCode' and count(parameter)=0]"
			[Register ("lockCode", "()Lcom/dravovia/sdk/connection/settings/ResetOnlySetting;", "GetLockCodeHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.ResetOnlySetting LockCode ()
			{
				// LockCode is the only method in this file whose JNI signature returns
				// ResetOnlySetting. The signature string here, the one in the else branch and the
				// GetObject type argument must all agree.
				if (id_lockCode == IntPtr.Zero)
					id_lockCode = JNIEnv.GetMethodID (class_ref, "lockCode", "()Lcom/dravovia/sdk/connection/settings/ResetOnlySetting;");
				try {

					// Same dispatch rule as Enable. Both branches pass TransferLocalRef, so the
					// reference returned by the call is owned and released by the wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ResetOnlySetting> (JNIEnv.CallObjectMethod  (Handle, id_lockCode), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ResetOnlySetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "lockCode", "()Lcom/dravovia/sdk/connection/settings/ResetOnlySetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_modifiedFlag;

			/// <summary>
			/// Handler factory for modifiedFlag(), referenced by name from the Register attribute
			/// below.
			/// </summary>
			static Delegate GetModifiedFlagHandler ()
			{
				if (cb_modifiedFlag == null)
					cb_modifiedFlag = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_ModifiedFlag);
				return cb_modifiedFlag;
			}
	
			static IntPtr n_ModifiedFlag (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.Eddystone.ECS __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.ECS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual ModifiedFlag, so a managed override supplies the value Java
				// receives.
				return JNIEnv.ToLocalJniHandle (__this.ModifiedFlag ());
			}

			static IntPtr id_modifiedFlag;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.ECS']/method[@name='modifiedFlag' and count(parameter)=0]"
			[Register ("modifiedFlag", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetModifiedFlagHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting ModifiedFlag ()
			{
				// Lazy method ID for modifiedFlag, shared by all ECS instances.
				if (id_modifiedFlag == IntPtr.Zero)
					id_modifiedFlag = JNIEnv.GetMethodID (class_ref, "modifiedFlag", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {

					// The nonvirtual branch calls GetMethodID on each call rather than using
					// id_modifiedFlag, which costs one extra lookup per call from a subclass.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_modifiedFlag), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "modifiedFlag", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Java class handle for Eddystone$ECS, written by class_ref on first access.
			/// </summary>
			internal static IntPtr java_class_handle;

			// This may not have a generated type map entry: java/lang/Object
			protected ECS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.EID']"
		[global::Android.Runtime.Register ("com/dravovia/sdk/connection/settings/Eddystone$EID", DoNotGenerateAcw=true)]
		public class EID : global::Java.Lang.Object {
			static IntPtr id_ctor_Lcom_tortador_connection_settings_Eddystone_;

			/// <summary>
			/// Resolves and caches the Eddystone$EID class, against which all four EID method IDs
			/// are looked up.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/Eddystone$EID", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() to detect a managed subclass of EID.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (EID); }
			}

			/// <summary>
			/// Delegate for advertisingInterval() callbacks from Java, created once by the factory
			/// below.
			/// </summary>
			static Delegate cb_advertisingInterval;

			static Delegate GetAdvertisingIntervalHandler ()
			{
				if (cb_advertisingInterval == null)
					cb_advertisingInterval = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_AdvertisingInterval);
				return cb_advertisingInterval;
			}
	
			/// <summary>
			/// Maps the incoming Java reference to its managed EID peer without taking ownership,
			/// then runs the virtual AdvertisingInterval.
			/// </summary>
			static IntPtr n_AdvertisingInterval (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.Eddystone.EID __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.EID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AdvertisingInterval ());
			}

			static IntPtr id_advertisingInterval;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.EID']/method[@name='advertisingInterval' and count(parameter)=0]"
			[Register ("advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetAdvertisingIntervalHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting AdvertisingInterval ()
			{
				// On the first call to AdvertisingInterval on any EID, resolves the method ID from
				// the name and the no-argument, object-returning signature.
				if (id_advertisingInterval == IntPtr.Zero)
					id_advertisingInterval = JNIEnv.GetMethodID (class_ref, "advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {

					// Plain EID instances use the cached ID with virtual dispatch; managed
					// subclasses take the nonvirtual route through ThresholdClass, for the reason
					// given on ECS.Enable.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_advertisingInterval), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_enable;

			/// <summary>
			/// EID has its own cb_enable, separate from ECS's field of the same name, because each
			/// nested class registers callbacks for its own Java class.
			/// </summary>
			static Delegate GetEnableHandler ()
			{
				if (cb_enable == null)
					cb_enable = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_Enable);
				return cb_enable;
			}
	
			static IntPtr n_Enable (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.Eddystone.EID __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.EID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Enable ());
			}

			static IntPtr id_enable;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.EID']/method[@name='enable' and count(parameter)=0]"
			[Register ("enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetEnableHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting Enable ()
			{
				// This id_enable belongs to EID and is resolved against Eddystone$EID, so it is
				// not interchangeable with the ECS ID of the same name.
				if (id_enable == IntPtr.Zero)
					id_enable = JNIEnv.GetMethodID (class_ref, "enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_enable), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for rotationPeriodScaler() callbacks; null until the runtime first asks for
			/// the handler.
			/// </summary>
			static Delegate cb_rotationPeriodScaler;

			static Delegate GetRotationPeriodScalerHandler ()
			{
				if (cb_rotationPeriodScaler == null)
					cb_rotationPeriodScaler = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_RotationPeriodScaler);
				return cb_rotationPeriodScaler;
			}
	
			static IntPtr n_RotationPeriodScaler (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.Eddystone.EID __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.EID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Result of the managed RotationPeriodScaler, returned to Java as a new local
				// reference.
				return JNIEnv.ToLocalJniHandle (__this.RotationPeriodScaler ());
			}

			static IntPtr id_rotationPeriodScaler;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.EID']/method[@name='rotationPeriodScaler' and count(parameter)=0]"
			[Register ("rotationPeriodScaler", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetRotationPeriodScalerHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting RotationPeriodScaler ()
			{
				// Method ID for rotationPeriodScaler, a method found only on EID among these
				// classes.
				if (id_rotationPeriodScaler == IntPtr.Zero)
					id_rotationPeriodScaler = JNIEnv.GetMethodID (class_ref, "rotationPeriodScaler", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {

					// Both branches wrap the returned DeviceSetting with TransferLocalRef so that
					// the local reference is not left behind.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_rotationPeriodScaler), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rotationPeriodScaler", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_transmitPower;

			static Delegate GetTransmitPowerHandler ()
			{
				if (cb_transmitPower == null)
					cb_transmitPower = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_TransmitPower);
				return cb_transmitPower;
			}
	
			/// <summary>
			/// Java entry for transmitPower() on EID; it resolves the peer with DoNotTransfer and
			/// forwards to the virtual method.
			/// </summary>
			static IntPtr n_TransmitPower (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.Eddystone.EID __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.EID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TransmitPower ());
			}

			static IntPtr id_transmitPower;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.EID']/method[@name='transmitPower' and count(parameter)=0]"
			[Register ("transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetTransmitPowerHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting TransmitPower ()
			{
				// Lazy ID for transmitPower against Eddystone$EID.
				if (id_transmitPower == IntPtr.Zero)
					id_transmitPower = JNIEnv.GetMethodID (class_ref, "transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_transmitPower), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Java class handle for Eddystone$EID, zero until class_ref first runs.
			/// </summary>
			internal static IntPtr java_class_handle;

			// This may not have a generated type map entry: java/lang/Object
			protected EID (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.TLM']"
		[global::Android.Runtime.Register ("com/dravovia/sdk/connection/settings/Eddystone$TLM", DoNotGenerateAcw=true)]
		public class TLM : global::Java.Lang.Object {
			static IntPtr id_ctor_Lcom_tortador_connection_settings_Eddystone_;

			internal static IntPtr class_ref {
				get {
					// Resolves and caches the Eddystone$TLM class, which has three wrapped
					// methods: AdvertisingInterval, Enable and TransmitPower.
					return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/Eddystone$TLM", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// Used by each TLM method to choose between the virtual path and the nonvirtual
				// path.
				get { return typeof (TLM); }
			}

			static Delegate cb_advertisingInterval;

			/// <summary>
			/// Handler factory for TLM's advertisingInterval() callback; repeated calls return the
			/// same delegate.
			/// </summary>
			static Delegate GetAdvertisingIntervalHandler ()
			{
				if (cb_advertisingInterval == null)
					cb_advertisingInterval = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_AdvertisingInterval);
				return cb_advertisingInterval;
			}
	
			static IntPtr n_AdvertisingInterval (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.Eddystone.TLM __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.TLM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AdvertisingInterval ());
			}

			static IntPtr id_advertisingInterval;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.TLM']/method[@name='advertisingInterval' and count(parameter)=0]"
			[Register ("advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetAdvertisingIntervalHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting AdvertisingInterval ()
			{
				// Method ID cached in TLM's own static, independent of the EID and UID fields with
				// the same name.
				if (id_advertisingInterval == IntPtr.Zero)
					id_advertisingInterval = JNIEnv.GetMethodID (class_ref, "advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {

					// Virtual call for plain TLM instances, nonvirtual call through ThresholdClass
					// for managed subclasses, which prevents an override from calling itself.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_advertisingInterval), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_enable;

			static Delegate GetEnableHandler ()
			{
				if (cb_enable == null)
					cb_enable = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_Enable);
				return cb_enable;
			}
	
			static IntPtr n_Enable (IntPtr jnienv, IntPtr native__this)
			{
				// Peer lookup for TLM's enable() callback; the Java reference is not taken over,
				// so the caller's reference stays valid.
				global::TortaDor.Connection.Settings.Eddystone.TLM __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.TLM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Enable ());
			}

			static IntPtr id_enable;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.TLM']/method[@name='enable' and count(parameter)=0]"
			[Register ("enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetEnableHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting Enable ()
			{
				if (id_enable == IntPtr.Zero)
					id_enable = JNIEnv.GetMethodID (class_ref, "enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {

					// Same two-way dispatch; the returned DeviceSetting wrapper takes ownership of
					// the call's local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_enable), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_transmitPower;

			static Delegate GetTransmitPowerHandler ()
			{
				if (cb_transmitPower == null)
					cb_transmitPower = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_TransmitPower);
				return cb_transmitPower;
			}
	
			static IntPtr n_TransmitPower (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.Eddystone.TLM __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.TLM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Hands TLM's TransmitPower result to Java as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.TransmitPower ());
			}

			static IntPtr id_transmitPower;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.TLM']/method[@name='transmitPower' and count(parameter)=0]"
			[Register ("transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetTransmitPowerHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting TransmitPower ()
			{
				if (id_transmitPower == IntPtr.Zero)
					id_transmitPower = JNIEnv.GetMethodID (class_ref, "transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {

					// Dispatch for TLM.TransmitPower follows the same rule as the other methods
					// here.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_transmitPower), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Java class handle for Eddystone$TLM.
			/// </summary>
			internal static IntPtr java_class_handle;

			// This may not have a generated type map entry: java/lang/Object
			protected TLM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.UID']"
		[global::Android.Runtime.Register ("com/dravovia/sdk/connection/settings/Eddystone$UID", DoNotGenerateAcw=true)]
		public class UID : global::Java.Lang.Object {
			static IntPtr id_ctor_Lcom_tortador_connection_settings_Eddystone_;

			internal static IntPtr class_ref {
				get {
					// Resolves and caches Eddystone$UID. UID wraps the most methods of the nested
					// classes: five, including Instance and Namespace.
					return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/Eddystone$UID", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (UID); }
			}

			static Delegate cb_advertisingInterval;

			/// <summary>
			/// Handler factory for UID's advertisingInterval() callback, built once and then
			/// reused.
			/// </summary>
			static Delegate GetAdvertisingIntervalHandler ()
			{
				if (cb_advertisingInterval == null)
					cb_advertisingInterval = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_AdvertisingInterval);
				return cb_advertisingInterval;
			}
	
			static IntPtr n_AdvertisingInterval (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.Eddystone.UID __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.UID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AdvertisingInterval ());
			}

			static IntPtr id_advertisingInterval;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.UID']/method[@name='advertisingInterval' and count(parameter)=0]"
			[Register ("advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetAdvertisingIntervalHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting AdvertisingInterval ()
			{
				if (id_advertisingInterval == IntPtr.Zero)
					id_advertisingInterval = JNIEnv.GetMethodID (class_ref, "advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {

					// Plain UID instances dispatch virtually; for a managed subclass the ID is
					// looked up against ThresholdClass and called nonvirtually.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_advertisingInterval), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_enable;

			static Delegate GetEnableHandler ()
			{
				if (cb_enable == null)
					cb_enable = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_Enable);
				return cb_enable;
			}
	
			static IntPtr n_Enable (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.Eddystone.UID __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.UID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Result of UID.Enable, converted into the local handle that Java receives.
				return JNIEnv.ToLocalJniHandle (__this.Enable ());
			}

			static IntPtr id_enable;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.UID']/method[@name='enable' and count(parameter)=0]"
			[Register ("enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetEnableHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting Enable ()
			{
				if (id_enable == IntPtr.Zero)
					id_enable = JNIEnv.GetMethodID (class_ref, "enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_enable), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_instance;

			/// <summary>
			/// Handler factory for instance(), a method wrapped only on UID.
			/// </summary>
			static Delegate GetInstanceHandler ()
			{
				if (cb_instance == null)
					cb_instance = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_Instance);
				return cb_instance;
			}
	
			static IntPtr n_Instance (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.Eddystone.UID __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.UID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Runs the virtual Instance, so that a subclass override supplies the value Java
				// sees.
				return JNIEnv.ToLocalJniHandle (__this.Instance ());
			}

			static IntPtr id_instance;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.UID']/method[@name='instance' and count(parameter)=0]"
			[Register ("instance", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetInstanceHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting Instance ()
			{
				// Lazy ID for instance with the no-argument, DeviceSetting-returning signature.
				if (id_instance == IntPtr.Zero)
					id_instance = JNIEnv.GetMethodID (class_ref, "instance", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {

					// The same dispatch split as the other methods; the nonvirtual branch resolves
					// its ID again on each call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_instance), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "instance", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_namespace;

			/// <summary>
			/// Handler factory for namespace(). The managed method is named Namespace because
			/// namespace is a reserved word in C#.
			/// </summary>
			static Delegate GetNamespaceHandler ()
			{
				if (cb_namespace == null)
					cb_namespace = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_Namespace);
				return cb_namespace;
			}
	
			static IntPtr n_Namespace (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.Eddystone.UID __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.UID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards a Java namespace() call to the managed Namespace on the peer object.
				return JNIEnv.ToLocalJniHandle (__this.Namespace ());
			}

			static IntPtr id_namespace;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.UID']/method[@name='namespace' and count(parameter)=0]"
			[Register ("namespace", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetNamespaceHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting Namespace ()
			{
				// Method ID for namespace, looked up by its Java name.
				if (id_namespace == IntPtr.Zero)
					id_namespace = JNIEnv.GetMethodID (class_ref, "namespace", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {

					// Wraps the result with TransferLocalRef on both paths, so no local reference
					// is left over per call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_namespace), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "namespace", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_transmitPower;

			static Delegate GetTransmitPowerHandler ()
			{
				if (cb_transmitPower == null)
					cb_transmitPower = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_TransmitPower);
				return cb_transmitPower;
			}
	
			static IntPtr n_TransmitPower (IntPtr jnienv, IntPtr native__this)
			{
				// Resolves the UID peer without taking ownership before forwarding
				// transmitPower().
				global::TortaDor.Connection.Settings.Eddystone.UID __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.UID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TransmitPower ());
			}

			static IntPtr id_transmitPower;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.UID']/method[@name='transmitPower' and count(parameter)=0]"
			[Register ("transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetTransmitPowerHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting TransmitPower ()
			{
				if (id_transmitPower == IntPtr.Zero)
					id_transmitPower = JNIEnv.GetMethodID (class_ref, "transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_transmitPower), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Java class handle for Eddystone$UID.
			/// </summary>
			internal static IntPtr java_class_handle;

			// This may not have a generated type map entry: java/lang/Object
			protected UID (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.URL']"
		[global::Android.Runtime.Register ("com/dravovia/sdk/connection/settings/Eddystone$URL", DoNotGenerateAcw=true)]
		public class URL : global::Java.Lang.Object {
			static IntPtr id_ctor_Lcom_tortador_connection_settings_Eddystone_;

			internal static IntPtr class_ref {
				get {
					// Resolves and caches Eddystone$URL, whose four methods include Url().
					return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/Eddystone$URL", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// Used to detect a managed subclass of URL before each call.
				get { return typeof (URL); }
			}

			static Delegate cb_advertisingInterval;

			static Delegate GetAdvertisingIntervalHandler ()
			{
				if (cb_advertisingInterval == null)
					cb_advertisingInterval = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_AdvertisingInterval);
				return cb_advertisingInterval;
			}
	
			static IntPtr n_AdvertisingInterval (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.Eddystone.URL __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.URL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Managed result of AdvertisingInterval on a URL peer, returned to Java as a local
				// reference.
				return JNIEnv.ToLocalJniHandle (__this.AdvertisingInterval ());
			}

			static IntPtr id_advertisingInterval;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.URL']/method[@name='advertisingInterval' and count(parameter)=0]"
			[Register ("advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetAdvertisingIntervalHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting AdvertisingInterval ()
			{
				if (id_advertisingInterval == IntPtr.Zero)
					id_advertisingInterval = JNIEnv.GetMethodID (class_ref, "advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {

					// Virtual or nonvirtual dispatch as for the other nested classes; the returned
					// reference is handed to the wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_advertisingInterval), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_enable;

			static Delegate GetEnableHandler ()
			{
				if (cb_enable == null)
					cb_enable = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_Enable);
				return cb_enable;
			}
	
			static IntPtr n_Enable (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.Eddystone.URL __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.URL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Enable result for a URL peer, sent back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.Enable ());
			}

			static IntPtr id_enable;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.URL']/method[@name='enable' and count(parameter)=0]"
			[Register ("enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetEnableHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting Enable ()
			{
				if (id_enable == IntPtr.Zero)
					id_enable = JNIEnv.GetMethodID (class_ref, "enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_enable), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_transmitPower;

			static Delegate GetTransmitPowerHandler ()
			{
				if (cb_transmitPower == null)
					cb_transmitPower = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_TransmitPower);
				return cb_transmitPower;
			}
	
			static IntPtr n_TransmitPower (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.Eddystone.URL __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.URL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards transmitPower() from Java into the managed URL.TransmitPower.
				return JNIEnv.ToLocalJniHandle (__this.TransmitPower ());
			}

			static IntPtr id_transmitPower;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.URL']/method[@name='transmitPower' and count(parameter)=0]"
			[Register ("transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetTransmitPowerHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting TransmitPower ()
			{
				if (id_transmitPower == IntPtr.Zero)
					id_transmitPower = JNIEnv.GetMethodID (class_ref, "transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {

					// Same dispatch rule; only the cached ID and the class differ from the other
					// TransmitPower wrappers.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_transmitPower), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_url;

			/// <summary>
			/// Handler factory for URL's url() callback, distinct from the outer class's Url field
			/// accessors.
			/// </summary>
			static Delegate GetUrlHandler ()
			{
				if (cb_url == null)
					cb_url = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_Url);
				return cb_url;
			}
	
			static IntPtr n_Url (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.Eddystone.URL __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone.URL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual Url on the peer and returns its result to Java.
				return JNIEnv.ToLocalJniHandle (__this.Url ());
			}

			static IntPtr id_url;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Eddystone.URL']/method[@name='url' and count(parameter)=0]"
			[Register ("url", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetUrlHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting Url ()
			{
				// Lazy ID for the url method. The outer url_jfieldId is a field ID in a separate
				// cache and cannot be used here.
				if (id_url == IntPtr.Zero)
					id_url = JNIEnv.GetMethodID (class_ref, "url", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {

					// Dispatch for Url follows the same split; the nonvirtual branch calls the URL
					// implementation directly.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_url), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "url", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Java class handle for Eddystone$URL, set by class_ref on first access.
			/// </summary>
			internal static IntPtr java_class_handle;

			// This may not have a generated type map entry: java/lang/Object
			protected URL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

	}
}
