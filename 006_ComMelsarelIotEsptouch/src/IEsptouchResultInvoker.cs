/*
 * Wraps a Java object that implements the result interface, so managed code can read its BSSID,
 * address, cancelled flag and success flag. Each property caches a JNI method ID resolved on the
 * wrapped object's own class and calls it directly. The static n_ methods run the other way. When
 * Java calls one of these getters on a managed implementation, they find the managed object and
 * convert its value into a JNI return value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Melsarel.Iot.Esptouch {

	[global::Android.Runtime.Register ("com/melsarel/iot/esptouch/IEsptouchResult", DoNotGenerateAcw=true)]
	internal partial class IEsptouchResultInvoker : global::Java.Lang.Object, IEsptouchResult {

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/melsarel/iot/esptouch/IEsptouchResult", typeof (IEsptouchResultInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IEsptouchResult GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEsptouchResult> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check sits inside the base call's argument, so a handle that is not this
			// interface fails with InvalidCastException before construction goes on.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.melsarel.iot.esptouch.IEsptouchResult"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the class global reference; setting it to zero afterward lets a repeated
			// Dispose pass over it.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEsptouchResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's class is kept as a global reference because a local one would not
			// survive past this constructor. ThresholdClass and every method lookup use it.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getBssid;
#pragma warning disable 0169
		static Delegate GetGetBssidHandler ()
		{
			// Built once on first request and then reused from the static field.
			if (cb_getBssid == null)
				cb_getBssid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBssid);
			return cb_getBssid;
		}

		static IntPtr n_GetBssid (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference to this object owned by Java.
			global::Com.Melsarel.Iot.Esptouch.IEsptouchResult __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new Java string local reference as the method's result.
			return JNIEnv.NewString (__this.Bssid);
		}
#pragma warning restore 0169

		IntPtr id_getBssid;
		public unsafe string Bssid {
			get {
				if (id_getBssid == IntPtr.Zero)
					id_getBssid = JNIEnv.GetMethodID (class_ref, "getBssid", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the Java string's local reference once
				// it has been converted to a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBssid), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInetAddress;
#pragma warning disable 0169
		static Delegate GetGetInetAddressHandler ()
		{
			if (cb_getInetAddress == null)
				cb_getInetAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInetAddress);
			return cb_getInetAddress;
		}

		static IntPtr n_GetInetAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.IEsptouchResult __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed InetAddress goes back to Java as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.InetAddress);
		}
#pragma warning restore 0169

		IntPtr id_getInetAddress;
		public unsafe global::Java.Net.InetAddress InetAddress {
			get {
				if (id_getInetAddress == IntPtr.Zero)
					id_getInetAddress = JNIEnv.GetMethodID (class_ref, "getInetAddress", "()Ljava/net/InetAddress;");
				// Wraps the returned address, and the wrapper takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getInetAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isCancelled;
#pragma warning disable 0169
		static Delegate GetIsCancelledHandler ()
		{
			if (cb_isCancelled == null)
				cb_isCancelled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCancelled);
			return cb_isCancelled;
		}

		static bool n_IsCancelled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.IEsptouchResult __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCancelled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each method ID field starts at zero and is filled on the first read of its property.
		/// </summary>
		IntPtr id_isCancelled;
		public unsafe bool IsCancelled {
			get {
				if (id_isCancelled == IntPtr.Zero)
					id_isCancelled = JNIEnv.GetMethodID (class_ref, "isCancelled", "()Z");
				// Booleans come back as a plain value, so there is no reference to manage.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isCancelled);
			}
		}

		static Delegate cb_isSuc;
#pragma warning disable 0169
		static Delegate GetIsSucHandler ()
		{
			if (cb_isSuc == null)
				cb_isSuc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSuc);
			return cb_isSuc;
		}

		static bool n_IsSuc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.IEsptouchResult __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSuc;
		}
#pragma warning restore 0169

		IntPtr id_isSuc;
		public unsafe bool IsSuc {
			get {
				if (id_isSuc == IntPtr.Zero)
					id_isSuc = JNIEnv.GetMethodID (class_ref, "isSuc", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isSuc);
			}
		}
	}
}
