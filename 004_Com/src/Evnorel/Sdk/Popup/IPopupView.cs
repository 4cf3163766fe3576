/*
 * Lets managed code call a Java object that implements the PopupView interface, and lets Java call
 * managed implementations of that interface. IPopupView declares three void methods. Each method's
 * Register attribute ties it to a Java name, a JNI signature and a handler getter on
 * IPopupViewInvoker. For calls out to Java, the invoker wraps a Java handle, holds a global
 * reference to that object's runtime class and looks up each method ID once, on first use. For
 * calls in from Java, the runtime gets a delegate from a Get...Handler method, and the matching n_
 * method wraps the raw handles and calls the interface method on the managed object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evnorel.Sdk.Popup
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evnorel.sdk.popup']/interface[@name='PopupView']"
	[Register ("com/evnorel/sdk/popup/PopupView", "", "Com.Evnorel.Sdk.Popup.IPopupViewInvoker")]
	public partial interface IPopupView : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.popup']/interface[@name='PopupView']/method[@name='goBack' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("goBack", "(Landroid/webkit/WebView;)V", "GetGoBack_Landroid_webkit_WebView_Handler:Com.Evnorel.Sdk.Popup.IPopupViewInvoker, evnoRel.Android.Binding")]
		void GoBack (global::Android.Webkit.WebView p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.popup']/interface[@name='PopupView']/method[@name='goFinish' and count(parameter)=0]"
		[Register ("goFinish", "()V", "GetGoFinishHandler:Com.Evnorel.Sdk.Popup.IPopupViewInvoker, evnoRel.Android.Binding")]
		void GoFinish ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.popup']/interface[@name='PopupView']/method[@name='injectScript' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("injectScript", "(Landroid/webkit/WebView;)V", "GetInjectScript_Landroid_webkit_WebView_Handler:Com.Evnorel.Sdk.Popup.IPopupViewInvoker, evnoRel.Android.Binding")]
		void InjectScript (global::Android.Webkit.WebView p0);

	}

	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this class, so it only
	/// wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/evnorel/sdk/popup/PopupView", DoNotGenerateAcw=true)]
	internal class IPopupViewInvoker : global::Java.Lang.Object, IPopupView {
		/// <summary>
		/// Per-type JNI metadata keyed by the Java interface name; java_class_ref, JniPeerMembers
		/// and ThresholdType all read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/evnorel/sdk/popup/PopupView", typeof (IPopupViewInvoker));

		/// <summary>
		/// Handle of the declared PopupView interface class, which Validate uses to test instances;
		/// class_ref holds the wrapped object's concrete class instead.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose; every method ID below is looked up against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IPopupView GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPopupView> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement PopupView is rejected before the base
			// constructor wraps it, so a bad cast fails here with the Java class name in the
			// message instead of at the first method call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evnorel.sdk.popup.PopupView"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted only when it is non-zero and the field is then zeroed, so a
			// second Dispose does not delete the same global reference twice.
			if (this.class_ref != IntPtr.Zero) {
				JNIEnv.DeleteGlobalRef (this.class_ref);
			}
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPopupViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// stays valid across later calls; the local one is then freed at once.
			IntPtr jniClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jniClass);
			JNIEnv.DeleteLocalRef (jniClass);
		}

		static Delegate cb_goBack_Landroid_webkit_WebView_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI delegate for goBack on the first request and caches it in a static field,
		/// so later requests reuse that delegate.
		/// </summary>
		static Delegate GetGoBack_Landroid_webkit_WebView_Handler ()
		{
			if (cb_goBack_Landroid_webkit_WebView_ == null)
				cb_goBack_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GoBack_Landroid_webkit_WebView_);
			return cb_goBack_Landroid_webkit_WebView_;
		}

		/// <summary>
		/// Entry point when Java calls goBack on an object backed by a managed IPopupView;
		/// native__this is the receiver and native_p0 is the WebView argument.
		/// </summary>
		static void n_GoBack_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer means the references still belong to the Java caller, so these
			// wrappers must not delete them.
			global::Com.Evnorel.Sdk.Popup.IPopupView __this = global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Popup.IPopupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GoBack (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the goBack method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_goBack_Landroid_webkit_WebView_;
		public unsafe void GoBack (global::Android.Webkit.WebView p0)
		{
			if (id_goBack_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_goBack_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "goBack", "(Landroid/webkit/WebView;)V");
			// One stack-allocated JValue holds the single argument, and a null WebView is sent as
			// a zero handle, which Java receives as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_goBack_Landroid_webkit_WebView_, __args);
		}

		static Delegate cb_goFinish;
#pragma warning disable 0169
		static Delegate GetGoFinishHandler ()
		{
			if (cb_goFinish == null)
				cb_goFinish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GoFinish);
			return cb_goFinish;
		}

		static void n_GoFinish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evnorel.Sdk.Popup.IPopupView __this = global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Popup.IPopupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GoFinish ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached on the first call; goFinish takes no arguments, so CallVoidMethod gets no
		/// argument array.
		/// </summary>
		IntPtr id_goFinish;
		public void GoFinish ()
		{
			if (id_goFinish == IntPtr.Zero)
				id_goFinish = JNIEnv.GetMethodID (class_ref, "goFinish", "()V");
			JNIEnv.CallVoidMethod (Handle, id_goFinish);
		}

		static Delegate cb_injectScript_Landroid_webkit_WebView_;
#pragma warning disable 0169
		static Delegate GetInjectScript_Landroid_webkit_WebView_Handler ()
		{
			if (cb_injectScript_Landroid_webkit_WebView_ == null)
				cb_injectScript_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InjectScript_Landroid_webkit_WebView_);
			return cb_injectScript_Landroid_webkit_WebView_;
		}

		/// <summary>
		/// Does the same conversion as n_GoBack_Landroid_webkit_WebView_ but ends in InjectScript.
		/// </summary>
		static void n_InjectScript_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evnorel.Sdk.Popup.IPopupView __this = global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Popup.IPopupView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InjectScript (p0);
		}
#pragma warning restore 0169

		IntPtr id_injectScript_Landroid_webkit_WebView_;
		public unsafe void InjectScript (global::Android.Webkit.WebView p0)
		{
			if (id_injectScript_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_injectScript_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "injectScript", "(Landroid/webkit/WebView;)V");
			JValue* __args = stackalloc JValue [1];
			// Marshals the WebView the same way as GoBack; only the method name used for the ID
			// lookup differs.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_injectScript_Landroid_webkit_WebView_, __args);
		}

	}
}
