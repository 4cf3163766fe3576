/*
 * Exposes the Java Utils helpers to C#. Static methods take a Beacon or an Eddystone and return
 * either its estimated accuracy as a double or its proximity as one of the Java Proximity enum
 * constants. Static calls need no threshold check, because no instance dispatch is involved. The
 * nested Proximity type reads the FAR, IMMEDIATE and NEAR constants from Java static fields and
 * caches each field ID separately.
 */
using System;
using Android.Runtime;

namespace TortaDor {

	[global::Android.Runtime.Register ("com/dravovia/sdk/Utils", DoNotGenerateAcw=true)]
	public partial class Utils : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/Utils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Utils); }
		}

		protected Utils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_computeAccuracy_Lcom_tortador_Beacon_;
		[Register ("computeAccuracy", "(Lcom/dravovia/sdk/Beacon;)D", "")]
		public static unsafe double ComputeAccuracy (global::TortaDor.Beacon beacon)
		{
			// Static methods are looked up with GetStaticMethodID; the ID is cached the first
			// time.
			if (id_computeAccuracy_Lcom_tortador_Beacon_ == IntPtr.Zero)
				id_computeAccuracy_Lcom_tortador_Beacon_ = JNIEnv.GetStaticMethodID (class_ref, "computeAccuracy", "(Lcom/dravovia/sdk/Beacon;)D");
			// No try block is needed, since no local reference is created here that would have to
			// be freed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (beacon);
			// The Java method returns a primitive double, D in the signature, so the value comes
			// back directly with no object to wrap.
			return JNIEnv.CallStaticDoubleMethod (class_ref, id_computeAccuracy_Lcom_tortador_Beacon_, __args);
		}

		static IntPtr id_computeProximity_Lcom_tortador_Beacon_;
		[Register ("computeProximity", "(Lcom/dravovia/sdk/Beacon;)Lcom/dravovia/sdk/Utils$Proximity;", "")]
		public static unsafe global::TortaDor.Utils.Proximity ComputeProximity (global::TortaDor.Beacon beacon)
		{
			if (id_computeProximity_Lcom_tortador_Beacon_ == IntPtr.Zero)
				id_computeProximity_Lcom_tortador_Beacon_ = JNIEnv.GetStaticMethodID (class_ref, "computeProximity", "(Lcom/dravovia/sdk/Beacon;)Lcom/dravovia/sdk/Utils$Proximity;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (beacon);
			// The returned enum constant arrives as a local reference, which GetObject wraps as a
			// Proximity and takes over.
			return global::Java.Lang.Object.GetObject<global::TortaDor.Utils.Proximity> (JNIEnv.CallStaticObjectMethod (class_ref, id_computeProximity_Lcom_tortador_Beacon_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This overload has its own ID field because the Eddystone signature differs from the
		/// Beacon one, although the Java name is the same.
		/// </summary>
		static IntPtr id_computeProximity_Lcom_tortador_eddystone_Eddystone_;
		[Register ("computeProximity", "(Lcom/dravovia/sdk/eddystone/Eddystone;)Lcom/dravovia/sdk/Utils$Proximity;", "")]
		public static unsafe global::TortaDor.Utils.Proximity ComputeProximity (global::TortaDor.EddystoneSdk.Eddystone eddystone)
		{
			if (id_computeProximity_Lcom_tortador_eddystone_Eddystone_ == IntPtr.Zero)
				id_computeProximity_Lcom_tortador_eddystone_Eddystone_ = JNIEnv.GetStaticMethodID (class_ref, "computeProximity", "(Lcom/dravovia/sdk/eddystone/Eddystone;)Lcom/dravovia/sdk/Utils$Proximity;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (eddystone);
			return global::Java.Lang.Object.GetObject<global::TortaDor.Utils.Proximity> (JNIEnv.CallStaticObjectMethod (class_ref, id_computeProximity_Lcom_tortador_eddystone_Eddystone_, __args), JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("com/dravovia/sdk/Utils$Proximity", DoNotGenerateAcw=true)]
		public sealed partial class Proximity : global::Java.Lang.Enum {
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dravovia/sdk/Utils$Proximity", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Proximity); }
			}

			internal Proximity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Shared by the three constant getters. Through ref, the caller's field-ID slot is
			/// filled on first use, so each constant keeps its own cached ID; the static field
			/// itself is read on every call.
			/// </summary>
			static global::TortaDor.Utils.Proximity GetField (string name, ref IntPtr jfieldId)
			{
				if (jfieldId == IntPtr.Zero)
					jfieldId = JNIEnv.GetStaticFieldID (class_ref, name, "Lcom/dravovia/sdk/Utils$Proximity;");
				// Each read of the field yields a new local reference; TransferLocalRef hands it
				// to the wrapper.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, jfieldId);
				return global::Java.Lang.Object.GetObject<global::TortaDor.Utils.Proximity> (__ret, JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr FAR_jfieldId;
			[Register ("FAR")]
			public static global::TortaDor.Utils.Proximity Far {
				// The name must match the Java field name exactly, FAR here, or the field lookup
				// fails.
				get { return GetField ("FAR", ref FAR_jfieldId); }
			}

			static IntPtr IMMEDIATE_jfieldId;
			[Register ("IMMEDIATE")]
			public static global::TortaDor.Utils.Proximity Immediate {
				// Same pattern, reading IMMEDIATE with its own cached field ID.
				get { return GetField ("IMMEDIATE", ref IMMEDIATE_jfieldId); }
			}

			static IntPtr NEAR_jfieldId;
			[Register ("NEAR")]
			public static global::TortaDor.Utils.Proximity Near {
				// Same pattern again, for NEAR.
				get { return GetField ("NEAR", ref NEAR_jfieldId); }
			}
		}
	}
}
