/*
 * Wraps the Java class PopupClientPresentor, which is built around an IPopupClientView and exposes
 * onPageStarted and onReady. Managed code constructs it by passing a view, whose Java handle is
 * the only constructor argument, and calls its two methods through the shared _members table. Both
 * methods are virtual and registered with handler getters. When Java calls them on an instance of
 * a managed subclass, the n_ methods wrap the raw handles and run the managed override.
 */
using System;
using Android.Runtime;
using Android.Webkit;
using Android.OS;
using Java.Interop;

namespace Com.Evnorel.Sdk.Popup
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evnorel.sdk.popup']/class[@name='PopupClientPresentor']"
	[global::Android.Runtime.Register ("com/evnorel/sdk/popup/PopupClientPresentor", DoNotGenerateAcw=true)]
	public class PopupClientPresentor : global::Java.Lang.Object {
		/// <summary>
		/// Per-type JNI table for the Java class; class_ref, the constructor and both method
		/// wrappers resolve through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/evnorel/sdk/popup/PopupClientPresentor", typeof (PopupClientPresentor));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the static PopupClientPresentor class, read from the same _members table as
		/// class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java handle without creating a new Java object; transfer decides who
		/// owns the reference.
		/// </summary>
		protected PopupClientPresentor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_onPageStarted_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate that Java binds to onPageStarted when a managed
		/// subclass overrides OnPageStarted.
		/// </summary>
		static Delegate GetOnPageStarted_Ljava_lang_String_Handler ()
		{
			if (cb_onPageStarted_Ljava_lang_String_ == null)
				cb_onPageStarted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPageStarted_Ljava_lang_String_);
			return cb_onPageStarted_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java url into a managed string without taking over the caller's reference,
		/// then runs the virtual OnPageStarted.
		/// </summary>
		static void n_OnPageStarted_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Com.Evnorel.Sdk.Popup.PopupClientPresentor __this = global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Popup.PopupClientPresentor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = global::Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.OnPageStarted (url);
		}
#pragma warning restore 0169

		static Delegate cb_onReady_Landroid_webkit_WebView_Landroid_os_Message_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate pattern as the onPageStarted handler, for the two-argument
		/// onReady.
		/// </summary>
		static Delegate GetOnReady_Landroid_webkit_WebView_Landroid_os_Message_Handler ()
		{
			if (cb_onReady_Landroid_webkit_WebView_Landroid_os_Message_ == null)
				cb_onReady_Landroid_webkit_WebView_Landroid_os_Message_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReady_Landroid_webkit_WebView_Landroid_os_Message_);
			return cb_onReady_Landroid_webkit_WebView_Landroid_os_Message_;
		}

		/// <summary>
		/// Wraps the receiver, WebView and Message handles without ownership and passes them to the
		/// virtual OnReady.
		/// </summary>
		static void n_OnReady_Landroid_webkit_WebView_Landroid_os_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webView, IntPtr native_resultMsg)
		{
			global::Com.Evnorel.Sdk.Popup.PopupClientPresentor __this = global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Popup.PopupClientPresentor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView webView = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_webView, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Message resultMsg = global::Java.Lang.Object.GetObject<global::Android.OS.Message> (native_resultMsg, JniHandleOwnership.DoNotTransfer);
			__this.OnReady (webView, resultMsg);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evnorel.sdk.popup']/class[@name='PopupClientPresentor']/constructor[@name='PopupClientPresentor' and count(parameter)=1 and parameter[1][@type='com.evnorel.sdk.popup.PopupClientView']]"
		[Register (".ctor", "(Lcom/evnorel/sdk/popup/PopupClientView;)V", "")]
		public unsafe PopupClientPresentor (global::Com.Evnorel.Sdk.Popup.IPopupClientView clientView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this object is bound to a Java instance that
			// already exists, so construction is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/evnorel/sdk/popup/PopupClientView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// clientView is cast to Java.Lang.Object to get its handle, so an implementation
				// that is not a Java.Lang.Object subclass throws InvalidCastException here; null
				// is sent as a zero handle.
				__args [0] = new JniArgumentValue ((clientView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clientView).Handle);
				// The runtime type lets a managed subclass get its own Java peer. The returned
				// local reference goes to SetHandle before FinishCreateInstance completes
				// construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.popup']/class[@name='PopupClientPresentor']/method[@name='onPageStarted' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onPageStarted", "(Ljava/lang/String;)V", "GetOnPageStarted_Ljava_lang_String_Handler")]
		public virtual unsafe void OnPageStarted (string url)
		{
			// The local reference made by NewString is freed in the finally block, even if the
			// Java method throws.
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			const string __id = "onPageStarted.(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				// Virtual or non-virtual dispatch is chosen from this object's type, so a managed
				// override can call base without recursing into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.popup']/class[@name='PopupClientPresentor']/method[@name='onReady' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='android.os.Message']]"
		[Register ("onReady", "(Landroid/webkit/WebView;Landroid/os/Message;)V", "GetOnReady_Landroid_webkit_WebView_Landroid_os_Message_Handler")]
		public virtual unsafe void OnReady (global::Android.Webkit.WebView webView, global::Android.OS.Message resultMsg)
		{
			const string __id = "onReady.(Landroid/webkit/WebView;Landroid/os/Message;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((webView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
				// Two stack-allocated slots carry the WebView and the Message; either one may be
				// null and is then sent as a zero handle.
				__args [1] = new JniArgumentValue ((resultMsg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultMsg).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}
