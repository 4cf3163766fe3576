/*
 * Binds the Java class com/dravovia/sdk/Region, which groups an identifier, a proximity UUID and
 * optional major and minor numbers. The main constructor creates the Java object over JNI and
 * keeps its handle. The convenience constructors parse a UUID string, box the numbers and chain to
 * the main constructor. Each getter caches its method ID on first use and turns the returned local
 * reference into a managed object.
 */
using System;
using Android.Runtime;

namespace TortaDor {

	[global::Android.Runtime.Register ("com/dravovia/sdk/Region", DoNotGenerateAcw=true)]
	public partial class Region : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/Region", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Region); }
		}

		/// <summary>
		/// Used when a Java Region already exists, for example one returned from Java; transfer
		/// says who owns the handle.
		/// </summary>
		protected Region (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_Integer_Ljava_lang_Integer_;
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/UUID;Ljava/lang/Integer;Ljava/lang/Integer;)V", "")]
		public unsafe Region (string identifier, global::Java.Util.UUID proximityUUID, global::Java.Lang.Integer major, global::Java.Lang.Integer minor)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a non-zero handle here means the Java object
			// was already made and must not be created again.
			if (Handle != IntPtr.Zero)
				return;

			// The identifier becomes a Java string here; the finally below deletes this local
			// reference on every path the constructor takes.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_identifier);
				__args [1] = new JValue (proximityUUID);
				__args [2] = new JValue (major);
				__args [3] = new JValue (minor);
				// A managed subclass must be created as the Java class registered for that
				// subclass, found from GetType(), not as Region itself. The handle is set before
				// FinishCreateInstance runs the Java constructor, so the object is already tied to
				// its managed peer.
				if (GetType () != typeof (Region)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/util/UUID;Ljava/lang/Integer;Ljava/lang/Integer;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/util/UUID;Ljava/lang/Integer;Ljava/lang/Integer;)V", __args);
					return;
				}

				// For an exact Region the constructor ID is resolved once under the name <init>
				// and cached for later instances.
				if (id_ctor_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_Integer_Ljava_lang_Integer_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_Integer_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/util/UUID;Ljava/lang/Integer;Ljava/lang/Integer;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_Integer_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_Integer_Ljava_lang_Integer_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		// Additions: the proximity UUID as text, major and minor as plain numbers.
		public Region (string identifier, string proximityUUID, int major, int minor)
			: this (identifier, global::Java.Util.UUID.FromString (proximityUUID), new global::Java.Lang.Integer (major), new global::Java.Lang.Integer (minor))
		{
		}

		/// <summary>
		/// Major is boxed as a Java Integer and minor is passed as null, so major 7 gives a Java
		/// Region with major 7 and no minor. UUID.FromString throws for text that is not a UUID.
		/// </summary>
		public Region (string identifier, string proximityUUID, int major)
			: this (identifier, global::Java.Util.UUID.FromString (proximityUUID), new global::Java.Lang.Integer (major), null)
		{
		}

		/// <summary>
		/// Major and minor both reach Java as null, leaving only the identifier and the UUID set.
		/// </summary>
		public Region (string identifier, string proximityUUID)
			: this (identifier, global::Java.Util.UUID.FromString (proximityUUID), null, null)
		{
		}

		static IntPtr id_getIdentifier;
		public unsafe string Identifier {
			[Register ("getIdentifier", "()Ljava/lang/String;", "")]
			get {
				if (id_getIdentifier == IntPtr.Zero)
					id_getIdentifier = JNIEnv.GetMethodID (class_ref, "getIdentifier", "()Ljava/lang/String;");
				// GetString converts the returned Java string to a managed string and, with
				// TransferLocalRef, takes over and releases the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getIdentifier), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getProximityUUID;
		public unsafe global::Java.Util.UUID ProximityUUID {
			[Register ("getProximityUUID", "()Ljava/util/UUID;", "")]
			get {
				if (id_getProximityUUID == IntPtr.Zero)
					id_getProximityUUID = JNIEnv.GetMethodID (class_ref, "getProximityUUID", "()Ljava/util/UUID;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (JNIEnv.CallObjectMethod (Handle, id_getProximityUUID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getMajor;
		public unsafe global::Java.Lang.Integer Major {
			[Register ("getMajor", "()Ljava/lang/Integer;", "")]
			get {
				if (id_getMajor == IntPtr.Zero)
					id_getMajor = JNIEnv.GetMethodID (class_ref, "getMajor", "()Ljava/lang/Integer;");
				// Returns a Java Integer, not an int; when Java returns null, GetObject gives
				// null, so check before reading the value.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getMajor), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getMinor;
		public unsafe global::Java.Lang.Integer Minor {
			[Register ("getMinor", "()Ljava/lang/Integer;", "")]
			get {
				if (id_getMinor == IntPtr.Zero)
					id_getMinor = JNIEnv.GetMethodID (class_ref, "getMinor", "()Ljava/lang/Integer;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getMinor), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
