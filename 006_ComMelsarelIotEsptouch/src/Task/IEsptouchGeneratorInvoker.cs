/*
 * Lets managed code call a Java object that implements the IEsptouchGenerator interface, and lets
 * Java call a managed implementation back through static callbacks. The constructor checks the
 * handle's type and keeps a global reference to the object's runtime class. Each call looks up its
 * Java method ID on that class the first time and converts the returned Java byte[][] into managed
 * arrays. Dispose releases the class reference before base disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Melsarel.Iot.Esptouch.Task {
	[global::Android.Runtime.Register ("com/melsarel/iot/esptouch/task/IEsptouchGenerator", DoNotGenerateAcw=true)]
	internal class IEsptouchGeneratorInvoker : global::Java.Lang.Object, global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchGenerator {

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/melsarel/iot/esptouch/task/IEsptouchGenerator", typeof (IEsptouchGeneratorInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the object's concrete class captured in the constructor, not the interface
			// class held by _members.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new IEsptouchGenerator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEsptouchGenerator> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the interface fails here, before the base
			// constructor takes ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.melsarel.iot.esptouch.task.IEsptouchGenerator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion makes a repeated Dispose skip the delete instead of freeing
			// the reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEsptouchGeneratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local references only live for the current JNI frame, so a global copy is kept for
			// later calls and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getDCBytes2;
#pragma warning disable 0169
		static Delegate GetGetDCBytes2Handler ()
		{
			// The delegate is built on first request and reused for later registrations.
			if (cb_getDCBytes2 == null)
				cb_getDCBytes2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDCBytes2);
			return cb_getDCBytes2;
		}

		static IntPtr n_GetDCBytes2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchGenerator __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the managed jagged array into a new Java array and returns its handle to
				// the Java caller.
				return JNIEnv.NewArray (__this.GetDCBytes2 ());
		}
#pragma warning restore 0169

		IntPtr id_getDCBytes2;
		public byte[][] GetDCBytes2 ()
		{
			// The ID is cached per instance; "()[[B" means no arguments and a result of byte[][].
			if (id_getDCBytes2 == IntPtr.Zero)
				id_getDCBytes2 = JNIEnv.GetMethodID (class_ref, "getDCBytes2", "()[[B");
			// TransferLocalRef hands the local reference returned by CallObjectMethod to GetArray,
			// which frees it after copying.
			return (byte[][]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getDCBytes2), JniHandleOwnership.TransferLocalRef,  typeof (byte[]));
		}

		static Delegate cb_getGCBytes2;
#pragma warning disable 0169
		static Delegate GetGetGCBytes2Handler ()
		{
			if (cb_getGCBytes2 == null)
				cb_getGCBytes2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGCBytes2);
			return cb_getGCBytes2;
		}

		static IntPtr n_GetGCBytes2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchGenerator __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray (__this.GetGCBytes2 ());
		}
#pragma warning restore 0169

		IntPtr id_getGCBytes2;
		public byte[][] GetGCBytes2 ()
		{
			// Same lazy ID lookup and conversion as GetDCBytes2, for getGCBytes2.
			if (id_getGCBytes2 == IntPtr.Zero)
				id_getGCBytes2 = JNIEnv.GetMethodID (class_ref, "getGCBytes2", "()[[B");
			return (byte[][]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getGCBytes2), JniHandleOwnership.TransferLocalRef, typeof (byte[]));
		}

	}
}
