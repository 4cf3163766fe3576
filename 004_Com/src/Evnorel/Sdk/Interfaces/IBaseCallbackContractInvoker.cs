/*
 * Wraps a Java object that implements the BaseCallbackContract interface so managed code can call
 * its five methods through JNI, and supplies static entry points through which Java calls reach a
 * managed implementation. The constructor first checks the handle against the interface, then
 * keeps a global reference to the object's concrete class. Each managed method looks up its JNI
 * method ID against that class the first time it is called, then invokes it on Handle. The n_
 * functions work in the other direction: they find the managed peer for the Java receiver and
 * forward the call, and each one's delegate is built once when its handler getter is first asked
 * for it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evnorel.Sdk.Interfaces {
	/// <java-name>
	/// com/evnorel/sdk/interfaces/BaseCallbackContract
	/// </java-name>
	[global::Android.Runtime.Register ("com/evnorel/sdk/interfaces/BaseCallbackContract", DoNotGenerateAcw=true)]
	internal class IBaseCallbackContractInvoker : global::Java.Lang.Object, global::Com.Evnorel.Sdk.Interfaces.IBaseCallbackContract {

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped instance. It is created in
		/// the constructor and deleted in Dispose, and every method ID below is resolved against it
		/// rather than against the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for handle; transfer states whether ownership of the caller's
		/// JNI reference passes to the wrapper.
		/// </summary>
		public static global::Com.Evnorel.Sdk.Interfaces.IBaseCallbackContract GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Interfaces.IBaseCallbackContract> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object that does not implement
		/// the interface throws InvalidCastException instead of producing a wrapper whose calls
		/// would fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evnorel.sdk.interfaces.BaseCallbackContract"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete means a second Dispose skips DeleteGlobalRef. The
			// cached method IDs are left as they are.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Class reference for the interface itself, taken from _members. Only Validate uses it, to
		/// run the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IBaseCallbackContractInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid within the current JNI
			// frame, so it is promoted to a global reference and the local one is freed at once.
			IntPtr lref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		/// <summary>
		/// The delegate is static and shared by all instances. The method ID is stored per instance
		/// because it is resolved against that instance's class_ref.
		/// </summary>
		static Delegate cb_goBack_Landroid_webkit_WebView_;
		IntPtr id_goBack_Landroid_webkit_WebView_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GoBack names this getter. After the first call it returns the
		/// same delegate every time.
		/// </summary>
		static Delegate GetGoBack_Landroid_webkit_WebView_Handler ()
		{
			if (cb_goBack_Landroid_webkit_WebView_ == null)
				cb_goBack_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GoBack_Landroid_webkit_WebView_);
			return cb_goBack_Landroid_webkit_WebView_;
		}
#pragma warning restore 0169

		static void n_GoBack_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles are borrowed (DoNotTransfer), so the managed wrappers for the receiver
			// and the WebView do not take ownership of Java's references.
			global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Interfaces.IBaseCallbackContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GoBack (global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer));
		}

		[Register ("goBack", "(Landroid/webkit/WebView;)V", "GetGoBack_Landroid_webkit_WebView_Handler")]
		/// <java-name>
		/// goBack
		/// </java-name>
		public void GoBack (global::Android.Webkit.WebView p0)
		{
			// A zero ID means the method has not been resolved yet; the lookup happens once per
			// instance and is then reused.
			if (id_goBack_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_goBack_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "goBack", "(Landroid/webkit/WebView;)V");
			unsafe {
				JValue* __args = stackalloc JValue [1];
				// The WebView is passed using its existing handle. Unlike LoadPage, no local
				// reference is created here, so none is deleted after the call.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_goBack_Landroid_webkit_WebView_, __args);
			}
		} // com.evnorel.sdk.interfaces.BaseCallbackContract.goBack (android.webkit.WebView)

		static Delegate cb_loadPage_Ljava_lang_String_;
		IntPtr id_loadPage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadPage_Ljava_lang_String_Handler ()
		{
			if (cb_loadPage_Ljava_lang_String_ == null)
				cb_loadPage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadPage_Ljava_lang_String_);
			return cb_loadPage_Ljava_lang_String_;
		}
#pragma warning restore 0169

		static void n_LoadPage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// GetString turns the Java string argument into a managed string without taking
			// ownership of native_p0.
			global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Interfaces.IBaseCallbackContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LoadPage (JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer));
		}

		[Register ("loadPage", "(Ljava/lang/String;)V", "GetLoadPage_Ljava_lang_String_Handler")]
		/// <java-name>
		/// loadPage
		/// </java-name>
		public void LoadPage (string p0)
		{
			if (id_loadPage_Ljava_lang_String_ == IntPtr.Zero)
				id_loadPage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadPage", "(Ljava/lang/String;)V");
			// NewString creates a Java string holding p0 as a local reference. The DeleteLocalRef
			// after the call releases it so repeated calls do not use up local reference slots.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			unsafe {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_loadPage_Ljava_lang_String_, __args);
			}
			JNIEnv.DeleteLocalRef (native_p0);
		} // com.evnorel.sdk.interfaces.BaseCallbackContract.loadPage (java.lang.String)

		static Delegate cb_onDisplayWebView;
		IntPtr id_onDisplayWebView;
#pragma warning disable 0169
		static Delegate GetOnDisplayWebViewHandler ()
		{
			if (cb_onDisplayWebView == null)
				cb_onDisplayWebView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDisplayWebView);
			return cb_onDisplayWebView;
		}
#pragma warning restore 0169

		static void n_OnDisplayWebView (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Interfaces.IBaseCallbackContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnDisplayWebView ();
		}

		[Register ("onDisplayWebView", "()V", "GetOnDisplayWebViewHandler")]
		/// <java-name>
		/// onDisplayWebView
		/// </java-name>
		public void OnDisplayWebView ()
		{
			if (id_onDisplayWebView == IntPtr.Zero)
				id_onDisplayWebView = JNIEnv.GetMethodID (class_ref, "onDisplayWebView", "()V");
			// No-argument methods build no JValue array; the call passes only the receiver handle
			// and the method ID.
			JNIEnv.CallVoidMethod (Handle, id_onDisplayWebView);
		} // com.evnorel.sdk.interfaces.BaseCallbackContract.onDisplayWebView ()

		static Delegate cb_onNoNetwork;
		IntPtr id_onNoNetwork;
#pragma warning disable 0169
		static Delegate GetOnNoNetworkHandler ()
		{
			if (cb_onNoNetwork == null)
				cb_onNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnNoNetwork);
			return cb_onNoNetwork;
		}
#pragma warning restore 0169

		static void n_OnNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Interfaces.IBaseCallbackContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnNoNetwork ();
		}

		[Register ("onNoNetwork", "()V", "GetOnNoNetworkHandler")]
		/// <java-name>
		/// onNoNetwork
		/// </java-name>
		public void OnNoNetwork ()
		{
			if (id_onNoNetwork == IntPtr.Zero)
				id_onNoNetwork = JNIEnv.GetMethodID (class_ref, "onNoNetwork", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onNoNetwork);
		} // com.evnorel.sdk.interfaces.BaseCallbackContract.onNoNetwork ()

		static Delegate cb_stopLoading_Landroid_webkit_WebView_;
		IntPtr id_stopLoading_Landroid_webkit_WebView_;
#pragma warning disable 0169
		static Delegate GetStopLoading_Landroid_webkit_WebView_Handler ()
		{
			if (cb_stopLoading_Landroid_webkit_WebView_ == null)
				cb_stopLoading_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopLoading_Landroid_webkit_WebView_);
			return cb_stopLoading_Landroid_webkit_WebView_;
		}
#pragma warning restore 0169

		static void n_StopLoading_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Interfaces.IBaseCallbackContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StopLoading (global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer));
		}

		[Register ("stopLoading", "(Landroid/webkit/WebView;)V", "GetStopLoading_Landroid_webkit_WebView_Handler")]
		/// <java-name>
		/// stopLoading
		/// </java-name>
		public void StopLoading (global::Android.Webkit.WebView p0)
		{
			if (id_stopLoading_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_stopLoading_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "stopLoading", "(Landroid/webkit/WebView;)V");
			unsafe {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_stopLoading_Landroid_webkit_WebView_, __args);
			}
		} // com.evnorel.sdk.interfaces.BaseCallbackContract.stopLoading (android.webkit.WebView)

		/// <summary>
		/// Peer metadata linking the Java interface name to this invoker type. java_class_ref,
		/// JniPeerMembers and ThresholdType all read from it, so it must exist before any of them
		/// is used.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/evnorel/sdk/interfaces/BaseCallbackContract", typeof (IBaseCallbackContractInvoker));
	}
}
