/*
 * Wraps the Java class PopupClient, a WebChromeClient subclass that also implements
 * IPopupClientView, so managed code can create it, call it and override its two methods. The
 * public constructor creates a Java instance from a Context and a WebView and binds it to this
 * managed object. SetupClient and StartPopupActivity forward to Java through the shared _members
 * table. Both are virtual. When Java invokes setupClient or startPopupActivity on an instance
 * whose managed class overrides them, the static Get...Handler delegates and the n_ methods route
 * the call back to the managed override.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Webkit;
using Java.Interop;
using Android.App;

namespace Com.Evnorel.Sdk.Popup
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evnorel.sdk.popup']/class[@name='PopupClient']"
	[global::Android.Runtime.Register ("com/evnorel/sdk/popup/PopupClient", DoNotGenerateAcw=true)]
	public class PopupClient : global::Android.Webkit.WebChromeClient, global::Com.Evnorel.Sdk.Popup.IPopupClientView {
		/// <summary>
		/// Per-type JNI table keyed by the Java class name; class_ref, ThresholdClass, the
		/// constructor and both method wrappers go through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/evnorel/sdk/popup/PopupClient", typeof (PopupClient));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike IPopupViewInvoker, the threshold class here is the static PopupClient class, not
		/// each instance's runtime class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java PopupClient handle; transfer says whether this
		/// wrapper takes over that reference.
		/// </summary>
		protected PopupClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_setupClient_Landroid_webkit_WebView_Landroid_os_Message_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate that Java binds to setupClient for managed
		/// subclasses; the Register attribute on SetupClient names this method.
		/// </summary>
		static Delegate GetSetupClient_Landroid_webkit_WebView_Landroid_os_Message_Handler ()
		{
			if (cb_setupClient_Landroid_webkit_WebView_Landroid_os_Message_ == null)
				cb_setupClient_Landroid_webkit_WebView_Landroid_os_Message_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetupClient_Landroid_webkit_WebView_Landroid_os_Message_);
			return cb_setupClient_Landroid_webkit_WebView_Landroid_os_Message_;
		}

		/// <summary>
		/// Called from Java. The receiver, view and message handles are wrapped without taking
		/// ownership, and then the virtual SetupClient runs, so a managed subclass's override is
		/// what executes.
		/// </summary>
		static void n_SetupClient_Landroid_webkit_WebView_Landroid_os_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_resultMsg)
		{
			global::Com.Evnorel.Sdk.Popup.PopupClient __this = global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Popup.PopupClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView view = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_view, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Message resultMsg = global::Java.Lang.Object.GetObject<global::Android.OS.Message> (native_resultMsg, JniHandleOwnership.DoNotTransfer);
			__this.SetupClient (view, resultMsg);
		}
#pragma warning restore 0169

		static Delegate cb_startPopupActivity_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStartPopupActivity_Ljava_lang_String_Handler ()
		{
			if (cb_startPopupActivity_Ljava_lang_String_ == null)
				cb_startPopupActivity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartPopupActivity_Ljava_lang_String_);
			return cb_startPopupActivity_Ljava_lang_String_;
		}

		static void n_StartPopupActivity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Com.Evnorel.Sdk.Popup.PopupClient __this = global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Popup.PopupClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string; with DoNotTransfer the
			// caller's reference stays owned by Java.
			string url = global::Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.StartPopupActivity (url);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evnorel.sdk.popup']/class[@name='PopupClient']/constructor[@name='PopupClient' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.webkit.WebView']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/webkit/WebView;)V", "")]
		public unsafe PopupClient (global::Android.Content.Context context, global::Android.Webkit.WebView webView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this object is being attached to an existing Java
			// instance, so no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/webkit/WebView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or webView is passed as a zero handle, which Java receives as
				// null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((webView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
				// Passing the runtime type instead of typeof(PopupClient) lets a managed subclass
				// get an instance of its own Java peer class. SetHandle takes over the returned
				// local reference before FinishCreateInstance completes construction with the same
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.popup']/class[@name='PopupClient']/method[@name='setupClient' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='android.os.Message']]"
		[Register ("setupClient", "(Landroid/webkit/WebView;Landroid/os/Message;)V", "GetSetupClient_Landroid_webkit_WebView_Landroid_os_Message_Handler")]
		public virtual unsafe void SetupClient (global::Android.Webkit.WebView view, global::Android.OS.Message resultMsg)
		{
			// The id joins the Java method name and its signature; _members uses it to find and
			// cache the method ID.
			const string __id = "setupClient.(Landroid/webkit/WebView;Landroid/os/Message;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((resultMsg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultMsg).Handle);
				// The JNI table picks a virtual or a non-virtual call depending on whether this
				// object's type is PopupClient itself, so a managed override that calls base
				// reaches the Java code instead of calling itself again.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.popup']/class[@name='PopupClient']/method[@name='startPopupActivity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("startPopupActivity", "(Ljava/lang/String;)V", "GetStartPopupActivity_Ljava_lang_String_Handler")]
		public virtual unsafe void StartPopupActivity (string url)
		{
			// NewString makes a local JNI reference to a Java copy of url; the finally block
			// deletes it on both normal and exceptional exit from the call.
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			const string __id = "startPopupActivity.(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}
	}
}
