/*
 * Wraps a Java object that implements ICodeData so .NET code can call getBytes and getU8s on it.
 * The constructor first checks that the handle implements the interface, then keeps a global
 * reference to the object's concrete Java class. Method ids are looked up on that class the first
 * time each method is called, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Melsarel.Iot.Esptouch.Task {

	[global::Android.Runtime.Register ("com/melsarel/iot/esptouch/task/ICodeData", DoNotGenerateAcw=true)]
	internal class ICodeDataInvoker : global::Java.Lang.Object, ICodeData {

		/// <summary>
		/// Unlike the class binding, method calls here do not go through this cache; they use
		/// class_ref and cached method ids.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/melsarel/iot/esptouch/task/ICodeData", typeof (ICodeDataInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's own Java class, not the interface, because interface
		/// methods are resolved on the concrete class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class. It is created in the constructor and
		/// deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ICodeData GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICodeData> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. It throws InvalidCastException when the Java object
		/// does not implement ICodeData, so no invoker is ever built around an incompatible handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.melsarel.iot.esptouch.task.ICodeData"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once and zeroes it, so a repeated Dispose
		/// does not delete it a second time.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICodeDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global reference and the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getBytes;
#pragma warning disable 0169
		static Delegate GetGetBytesHandler ()
		{
			if (cb_getBytes == null)
				cb_getBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBytes);
			return cb_getBytes;
		}

		/// <summary>
		/// Java-to-managed path: it calls the managed implementation and copies the returned byte[]
		/// into a new Java array for Java.
		/// </summary>
		static IntPtr n_GetBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.ICodeData __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.ICodeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetBytes ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for getBytes, resolved on first use against class_ref and reused afterwards.
		/// </summary>
		IntPtr id_getBytes;
		public unsafe byte[] GetBytes ()
		{
			if (id_getBytes == IntPtr.Zero)
				id_getBytes = JNIEnv.GetMethodID (class_ref, "getBytes", "()[B");
			// CallObjectMethod returns a local reference to a Java byte[]. GetArray copies it into
			// a managed byte[] and, because of TransferLocalRef, releases that reference.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBytes), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_getU8s;
#pragma warning disable 0169
		static Delegate GetGetU8sHandler ()
		{
			if (cb_getU8s == null)
				cb_getU8s = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetU8s);
			return cb_getU8s;
		}

		static IntPtr n_GetU8s (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.ICodeData __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.ICodeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetU8s ());
		}
#pragma warning restore 0169

		IntPtr id_getU8s;
		public unsafe char[] GetU8s ()
		{
			if (id_getU8s == IntPtr.Zero)
				id_getU8s = JNIEnv.GetMethodID (class_ref, "getU8s", "()[C");
			// "()[C" returns a Java char[], copied into a .NET char[] of 16-bit units in the same
			// way as GetBytes.
			return (char[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getU8s), JniHandleOwnership.TransferLocalRef, typeof (char));
		}
	}
}
