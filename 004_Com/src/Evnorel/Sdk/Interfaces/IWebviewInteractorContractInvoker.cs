/*
 * Lets managed code hold and call a Java object that implements the WebviewInteractorContract
 * interface, and routes Java calls on that interface to a managed implementation. Outgoing calls
 * go through the public methods. Each one looks up its JNI method ID once per instance against the
 * object's runtime class, turns strings and general objects into fresh local references, calls
 * JNIEnv.CallVoidMethod, and then deletes those references. Incoming calls arrive through the
 * static n_ methods, whose delegates the matching Get…Handler methods create and cache. Each n_
 * method turns raw handles into managed objects and forwards to the same interface method on the
 * managed peer. Every outgoing call depends on the class_ref global reference that the constructor
 * creates and Dispose releases.
 */
using System;
using Android.Runtime;

namespace Com.Evnorel.Sdk.Interfaces {
	/// <summary>
	/// Ties this type to the Java interface name, so it wraps an existing Java object rather than
	/// defining a Java class of its own.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/evnorel/sdk/interfaces/WebviewInteractorContract", DoNotGenerateAcw=true)]
	class IWebviewInteractorContractInvoker : global::Java.Lang.Object, global::Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContract {
		/// <summary>
		/// Holds the JNI class lookup for the interface itself and is shared by all instances;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/evnorel/sdk/interfaces/WebviewInteractorContract", typeof (IWebviewInteractorContractInvoker));

		/// <summary>
		/// Handle of the interface's class, not of any implementing class; Validate tests incoming
		/// handles against it with IsInstanceOf.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base class the shared interface lookup, so member resolution done through the
		/// base works against the interface type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's concrete runtime class held in class_ref, rather than the
		/// interface class from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with the interface lookup, which is this invoker type as passed
		/// to the JniPeerMembers constructor.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// freed in Dispose. Every method ID lookup below uses it, so it must be non-zero before
		/// any outgoing call.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle, typed as the interface. transfer tells the
		/// runtime whether the caller's reference now belongs to it.
		/// </summary>
		public static IWebviewInteractorContract GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContract> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor because it is evaluated as the base call's argument, so
		/// a handle whose object does not implement the interface is rejected before a peer exists.
		/// For example, a handle to a java.lang.String raises InvalidCastException naming
		/// java.lang.String and the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evnorel.sdk.interfaces.WebviewInteractorContract"));
			return handle;
		}

		/// <summary>
		/// Frees the class global reference before the base releases the object handle. Zeroing it
		/// afterwards keeps a repeated Dispose from deleting the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Takes the object handle with the ownership given by transfer, but only after Validate
		/// has passed.
		/// </summary>
		public IWebviewInteractorContractInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference for the life of this wrapper, and the
			// local one is dropped at once so it does not occupy a local table slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for incoming cleanUp calls. It is static, so one instance serves every wrapper
		/// once built.
		/// </summary>
		static Delegate cb_cleanUp;

		/// <summary>
		/// Builds the delegate through JNINativeWrapper.CreateDelegate on first request and returns
		/// the cached one afterwards.
		/// </summary>
		static Delegate GetCleanUpHandler ()
		{
			if (cb_cleanUp == null)
				cb_cleanUp = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CleanUp);
			return cb_cleanUp;
		}

		/// <summary>
		/// Entry point for a Java call to cleanUp. The peer is looked up with DoNotTransfer because
		/// the reference still belongs to the JNI call; the call then goes to the managed
		/// implementation.
		/// </summary>
		static void n_CleanUp (IntPtr jnienv, IntPtr native__this)
		{
			Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContract __this = global::Java.Lang.Object.GetObject<Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CleanUp ();
		}

		/// <summary>
		/// Zero means the method ID has not been looked up yet; the first call fills it and later
		/// calls on this instance reuse it.
		/// </summary>
		IntPtr id_cleanUp;
		public void CleanUp ()
		{
			if (id_cleanUp == IntPtr.Zero)
				id_cleanUp = JNIEnv.GetMethodID (class_ref, "cleanUp", "()V");
			// The signature ()V means no arguments and no result, so no argument array is built.
			JNIEnv.CallVoidMethod (Handle, id_cleanUp);
		}

		/// <summary>
		/// Every interface method below follows the same pattern: a static delegate cache, a
		/// Get…Handler that fills it, an n_ method that unpacks handles, a per-instance method ID,
		/// and a public method that packs arguments and calls Java.
		/// </summary>
		static Delegate cb_handleShouldInterceptRequest_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_;
#pragma warning disable 0169
		static Delegate GetHandleShouldInterceptRequest_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_Handler ()
		{
			if (cb_handleShouldInterceptRequest_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ == null)
				cb_handleShouldInterceptRequest_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_HandleShouldInterceptRequest_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_);
			return cb_handleShouldInterceptRequest_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_;
		}

		/// <summary>
		/// Converts each incoming handle with DoNotTransfer, since the references belong to the JNI
		/// call. p0 and p2 become their bound Android types, p1 is copied into a managed string,
		/// and p3 is wrapped as a general Java object.
		/// </summary>
		static void n_HandleShouldInterceptRequest_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContract __this = global::Java.Lang.Object.GetObject<Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Webkit.WebView? p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleShouldInterceptRequest (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_handleShouldInterceptRequest_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_;
		/// <summary>
		/// The JNI signature names BaseCallbackContract for the last slot, while the managed
		/// parameter accepts any Java.Lang.Object. Matching that Java type is left to the caller.
		/// </summary>
		public unsafe void HandleShouldInterceptRequest (global::Android.Webkit.WebView? p0, string? p1, global::Android.OS.Bundle? p2, global::Java.Lang.Object? p3)
		{
			if (id_handleShouldInterceptRequest_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ == IntPtr.Zero)
				id_handleShouldInterceptRequest_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ = JNIEnv.GetMethodID (class_ref, "handleShouldInterceptRequest", "(Landroid/webkit/WebView;Ljava/lang/String;Landroid/os/Bundle;Lcom/evnorel/sdk/interfaces/BaseCallbackContract;)V");
			// Only the string and the general object get fresh local references. The WebView and
			// Bundle go in through their own handles, so only native_p1 and native_p3 are deleted
			// after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.ToLocalJniHandle (p3);
			// Four slots in the signature's order: WebView, String, Bundle, callback. Stack
			// allocation keeps the array alive only for this call, which is all CallVoidMethod
			// needs.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod  (Handle, id_handleShouldInterceptRequest_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_, __args);
			// Releases the two local references this method created. Without it, each call made
			// within one JNI frame would leave two more entries in the local reference table.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		static Delegate cb_onPageFinished_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_;
#pragma warning disable 0169
		static Delegate GetOnPageFinished_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_Handler ()
		{
			if (cb_onPageFinished_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ == null)
				cb_onPageFinished_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPageFinished_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_);
			return cb_onPageFinished_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_;
		}

		/// <summary>
		/// Same four-argument unpacking as the handleShouldInterceptRequest entry point, forwarding
		/// to OnPageFinished.
		/// </summary>
		static void n_OnPageFinished_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContract __this = global::Java.Lang.Object.GetObject<Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Webkit.WebView? p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPageFinished (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_onPageFinished_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_;
		/// <summary>
		/// Mirrors HandleShouldInterceptRequest but resolves and calls onPageFinished; the
		/// arguments use the same order and types.
		/// </summary>
		public unsafe void OnPageFinished (global::Android.Webkit.WebView? p0, string? p1, global::Android.OS.Bundle? p2, global::Java.Lang.Object? p3)
		{
			if (id_onPageFinished_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ == IntPtr.Zero)
				id_onPageFinished_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ = JNIEnv.GetMethodID (class_ref, "onPageFinished", "(Landroid/webkit/WebView;Ljava/lang/String;Landroid/os/Bundle;Lcom/evnorel/sdk/interfaces/BaseCallbackContract;)V");
			// The string and the general object each get a local reference here, and both are
			// deleted once Java returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.ToLocalJniHandle (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod  (Handle, id_onPageFinished_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		static Delegate cb_onPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_;
#pragma warning disable 0169
		static Delegate GetOnPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_Handler ()
		{
			if (cb_onPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ == null)
				cb_onPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_);
			return cb_onPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_;
		}

		/// <summary>
		/// Forwards a Java onPageStarted call after the same four-argument unpacking; no reference
		/// is owned, so nothing is freed.
		/// </summary>
		static void n_OnPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContract __this = global::Java.Lang.Object.GetObject<Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Webkit.WebView? p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPageStarted (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_onPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_;
		/// <summary>
		/// Same argument handling as OnPageFinished, against the onPageStarted method ID.
		/// </summary>
		public unsafe void OnPageStarted (global::Android.Webkit.WebView? p0, string? p1, global::Android.OS.Bundle? p2, global::Java.Lang.Object? p3)
		{
			if (id_onPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ == IntPtr.Zero)
				id_onPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ = JNIEnv.GetMethodID (class_ref, "onPageStarted", "(Landroid/webkit/WebView;Ljava/lang/String;Landroid/os/Bundle;Lcom/evnorel/sdk/interfaces/BaseCallbackContract;)V");
			// Two local references are created here and released after CallVoidMethod.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.ToLocalJniHandle (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod  (Handle, id_onPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		static Delegate cb_onReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_;
#pragma warning disable 0169
		static Delegate GetOnReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_Handler ()
		{
			if (cb_onReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ == null)
				cb_onReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_);
			return cb_onReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_;
		}

		/// <summary>
		/// p1 arrives as a plain int and needs no conversion. The two strings are copied into
		/// managed strings, and the remaining handles are resolved as peers without taking
		/// ownership.
		/// </summary>
		static void n_OnReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContract __this = global::Java.Lang.Object.GetObject<Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Webkit.WebView? p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? p4 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p4, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p5 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p5, JniHandleOwnership.DoNotTransfer)!;
			__this.OnReceivedError (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		IntPtr id_onReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_;
		/// <summary>
		/// Six arguments. The int travels directly as a JValue primitive, while both strings and
		/// the callback object each get a local reference.
		/// </summary>
		public unsafe void OnReceivedError (global::Android.Webkit.WebView? p0, int p1, string? p2, string? p3, global::Android.OS.Bundle? p4, global::Java.Lang.Object? p5)
		{
			if (id_onReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ == IntPtr.Zero)
				id_onReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ = JNIEnv.GetMethodID (class_ref, "onReceivedError", "(Landroid/webkit/WebView;ILjava/lang/String;Ljava/lang/String;Landroid/os/Bundle;Lcom/evnorel/sdk/interfaces/BaseCallbackContract;)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p5 = JNIEnv.ToLocalJniHandle (p5);
			// Slot order must follow the signature exactly: WebView, int, String, String, Bundle,
			// callback. Swapping native_p2 and native_p3 would swap the two strings on the Java
			// side without any error.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (native_p5);
			JNIEnv.CallVoidMethod  (Handle, id_onReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_, __args);
			// Three local references were created above, so exactly three are deleted.
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p5);
		}

		static Delegate cb_onReceivedSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_;
#pragma warning disable 0169
		static Delegate GetOnReceivedSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_Handler ()
		{
			if (cb_onReceivedSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ == null)
				cb_onReceivedSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceivedSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_);
			return cb_onReceivedSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_;
		}

		/// <summary>
		/// Resolves WebView, SslErrorHandler, SslError and Bundle as their bound types and the last
		/// handle as a general object, none of them owned, then forwards to OnReceivedSslError.
		/// </summary>
		static void n_OnReceivedSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContract __this = global::Java.Lang.Object.GetObject<Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Webkit.WebView? p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Webkit.SslErrorHandler? p1 = global::Java.Lang.Object.GetObject<global::Android.Webkit.SslErrorHandler> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Net.Http.SslError? p2 = global::Java.Lang.Object.GetObject<global::Android.Net.Http.SslError> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p4, JniHandleOwnership.DoNotTransfer)!;
			__this.OnReceivedSslError (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_onReceivedSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_;
		public unsafe void OnReceivedSslError (global::Android.Webkit.WebView? p0, global::Android.Webkit.SslErrorHandler? p1, global::Android.Net.Http.SslError? p2, global::Android.OS.Bundle? p3, global::Java.Lang.Object? p4)
		{
			if (id_onReceivedSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ == IntPtr.Zero)
				id_onReceivedSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ = JNIEnv.GetMethodID (class_ref, "onReceivedSslError", "(Landroid/webkit/WebView;Landroid/webkit/SslErrorHandler;Landroid/net/http/SslError;Landroid/os/Bundle;Lcom/evnorel/sdk/interfaces/BaseCallbackContract;)V");
			// WebView, SslErrorHandler, SslError and Bundle are bound types passed through their
			// own handles, so only the general callback object needs a local reference, created
			// here and deleted after the call.
			IntPtr native_p4 = JNIEnv.ToLocalJniHandle (p4);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			JNIEnv.CallVoidMethod  (Handle, id_onReceivedSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_, __args);
			JNIEnv.DeleteLocalRef (native_p4);
		}

		static Delegate cb_onWebViewReady_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_;
#pragma warning disable 0169
		static Delegate GetOnWebViewReady_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_Handler ()
		{
			if (cb_onWebViewReady_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ == null)
				cb_onWebViewReady_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnWebViewReady_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_);
			return cb_onWebViewReady_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_;
		}

		/// <summary>
		/// Single-argument entry point: the handle is wrapped as a general Java object and passed
		/// to OnWebViewReady.
		/// </summary>
		static void n_OnWebViewReady_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContract __this = global::Java.Lang.Object.GetObject<Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnWebViewReady (p0);
		}
#pragma warning restore 0169

		IntPtr id_onWebViewReady_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_;
		public unsafe void OnWebViewReady (global::Java.Lang.Object? p0)
		{
			if (id_onWebViewReady_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ == IntPtr.Zero)
				id_onWebViewReady_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_ = JNIEnv.GetMethodID (class_ref, "onWebViewReady", "(Lcom/evnorel/sdk/interfaces/BaseCallbackContract;)V");
			// The one argument gets a local reference for the call, which is deleted after Java
			// returns.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onWebViewReady_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
