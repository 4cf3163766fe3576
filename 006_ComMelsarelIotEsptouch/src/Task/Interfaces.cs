/*
 * Invoker that lets managed code call any Java object implementing the interface __IEsptouchTask.
 * The constructor checks the object's class and keeps a global reference to its actual runtime
 * class. Each interface method looks up its JNI method id on that class the first time it is
 * called. It caches the id in the matching id_ field, then calls through JNIEnv. The static n_
 * callbacks and cached delegates work the other way, forwarding Java calls to a managed
 * I__IEsptouchTask. Dispose releases the class reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Melsarel.Iot.Esptouch.Task
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/interface[@name='__IEsptouchTask']"
	[Register ("com/melsarel/iot/esptouch/task/__IEsptouchTask", DoNotGenerateAcw=true)]
	internal class I__IEsptouchTaskInvoker : Java.Lang.Object, I__IEsptouchTask {

		/// <summary>
		/// Global reference to the wrapped object's own Java class, set in the constructor and
		/// released in Dispose; method ids are resolved against it.
		/// </summary>
		nint class_ref;

		static Delegate cb_isCancelled;
		/// <summary>
		/// Each id_ field is zero until its method is first called, then holds the cached JNI
		/// method id for this instance's class.
		/// </summary>
		nint id_isCancelled;
		static Delegate cb_executeForResult;
		nint id_executeForResult;
		static Delegate cb_executeForResults_I;
		nint id_executeForResults_I;
		static Delegate cb_interrupt;
		nint id_interrupt;
		static Delegate cb_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_;
		nint id_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_;

		/// <summary>
		/// Class reference of the interface itself, used only by Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the concrete class of the wrapped object, not the interface class.
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a handle as I__IEsptouchTask under the given ownership rule.
		/// </summary>
		public static I__IEsptouchTask GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<I__IEsptouchTask> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle. An object whose class doesn't
			// implement the interface raises InvalidCastException, naming its actual Java class.
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.melsarel.iot.esptouch.task.__IEsptouchTask"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is deleted once and then zeroed, so a second Dispose does
			// not delete it again.
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public I__IEsptouchTaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so the
			// class outlives the current JNI frame. The local reference is then deleted right
			// away.
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetIsCancelledHandler ()
		{
			if (cb_isCancelled == null)
				cb_isCancelled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCancelled);
			return cb_isCancelled;
		}

		static bool n_IsCancelled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.I__IEsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.I__IEsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCancelled;
		}

		public bool IsCancelled {
			get {
				// On the first call this resolves isCancelled with signature ()Z on class_ref;
				// later calls reuse the cached id.
				if (id_isCancelled == IntPtr.Zero)
					id_isCancelled = JNIEnv.GetMethodID (class_ref, "isCancelled", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isCancelled);
			}
		}

		static Delegate GetExecuteForResultHandler ()
		{
			if (cb_executeForResult == null)
				cb_executeForResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ExecuteForResult);
			return cb_executeForResult;
		}

		static IntPtr n_ExecuteForResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.I__IEsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.I__IEsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExecuteForResult ());
		}

		public IEsptouchResult ExecuteForResult ()
		{
			if (id_executeForResult == IntPtr.Zero)
				id_executeForResult = JNIEnv.GetMethodID (class_ref, "executeForResult", "()Lcom/melsarel/iot/esptouch/IEsptouchResult;");
			// The returned local reference is wrapped as IEsptouchResult, and the managed object
			// takes ownership of it.
			return global::Java.Lang.Object.GetObject<Com.Melsarel.Iot.Esptouch.IEsptouchResult> (JNIEnv.CallObjectMethod  (Handle, id_executeForResult), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetExecuteForResults_IHandler ()
		{
			if (cb_executeForResults_I == null)
				cb_executeForResults_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ExecuteForResults_I);
			return cb_executeForResults_I;
		}

		static IntPtr n_ExecuteForResults_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.I__IEsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.I__IEsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<Com.Melsarel.Iot.Esptouch.IEsptouchResult>.ToLocalJniHandle (__this.ExecuteForResults (p0));
		}

		public unsafe global::System.Collections.Generic.IList<Com.Melsarel.Iot.Esptouch.IEsptouchResult> ExecuteForResults (int p0)
		{
			if (id_executeForResults_I == IntPtr.Zero)
				id_executeForResults_I = JNIEnv.GetMethodID (class_ref, "executeForResults", "(I)Ljava/util/List;");
			// Arguments here go as raw JValue structs straight to JNIEnv, not through the peer
			// member table used by the class wrapper.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Android.Runtime.JavaList<Com.Melsarel.Iot.Esptouch.IEsptouchResult>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_executeForResults_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetInterruptHandler ()
		{
			if (cb_interrupt == null)
				cb_interrupt = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Interrupt);
			return cb_interrupt;
		}

		static void n_Interrupt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.I__IEsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.I__IEsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Interrupt ();
		}

		public void Interrupt ()
		{
			if (id_interrupt == IntPtr.Zero)
				id_interrupt = JNIEnv.GetMethodID (class_ref, "interrupt", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_interrupt);
		}

		static Delegate GetSetEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_Handler ()
		{
			if (cb_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_ == null)
				cb_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_);
			return cb_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_;
		}

		static void n_SetEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.I__IEsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.I__IEsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Melsarel.Iot.Esptouch.IEsptouchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEsptouchListener (p0);
		}

		public unsafe void SetEsptouchListener (Com.Melsarel.Iot.Esptouch.IEsptouchListener p0)
		{
			if (id_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_ == IntPtr.Zero)
				id_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_ = JNIEnv.GetMethodID (class_ref, "setEsptouchListener", "(Lcom/melsarel/iot/esptouch/IEsptouchListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is passed as a null Java reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_, __args);
		}

		/// <summary>
		/// Peer table keyed by the interface name; it supplies java_class_ref and ThresholdType.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/melsarel/iot/esptouch/task/__IEsptouchTask", typeof (I__IEsptouchTaskInvoker));
	}

}
