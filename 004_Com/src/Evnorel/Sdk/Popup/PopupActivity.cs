/*
 * Lets .NET code use a Java activity class and its nested WebView client class. Managed calls
 * reach Java through the static `_members` table, which names each Java method by its name and JNI
 * signature. Calls from Java into these methods come in through the static `n_` callbacks. Their
 * delegates are built lazily by the `Get...Handler` methods named in the `Register` attributes,
 * and each callback finds the managed peer and calls its virtual method. Each class keeps its own
 * `_members` bound to its Java class name, and the `JniPeerMembers`, `ThresholdClass` and
 * `ThresholdType` overrides hand that table to the base class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evnorel.Sdk.Popup
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evnorel.sdk.popup']/class[@name='PopupActivity']"
    [global::Android.Runtime.Register("com/evnorel/sdk/popup/PopupActivity", DoNotGenerateAcw = true)]
    public class PopupActivity : global::Android.App.Activity, global::Com.Evnorel.Sdk.Popup.IPopupView
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.evnorel.sdk.popup']/class[@name='PopupActivity']/constructor[@name='PopupActivity' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe PopupActivity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this peer, so a second
            // one is not created.
            if (Handle != IntPtr.Zero)
                return;

            // The Java object is made from `GetType()`, so a managed subclass gets its own Java
            // type and not only this one; the result is a local reference.
            var __id = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The peer takes over the local reference before the constructor runs, so
            // `FinishCreateInstance` has a handle to call the Java `()V` constructor on.
            SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Cached callback delegate, null until the runtime first asks for it.
        /// </summary>
        static Delegate cb_goBack_Landroid_webkit_WebView_;
#pragma warning disable 0169
        /// <summary>
        /// Named as the third argument of the `Register` attribute on `GoBack`, so the runtime can
        /// bind Java's `goBack` to a managed override.
        /// </summary>
        static Delegate GetGoBack_Landroid_webkit_WebView_Handler()
        {
            if (cb_goBack_Landroid_webkit_WebView_ == null)
                cb_goBack_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GoBack_Landroid_webkit_WebView_);
            return cb_goBack_Landroid_webkit_WebView_;
        }

        /// <summary>
        /// Entry point from Java. The references passed in belong to the Java caller, which is why
        /// both lookups use `DoNotTransfer`.
        /// </summary>
        static void n_GoBack_Landroid_webkit_WebView_(IntPtr jnienv, IntPtr native__this, IntPtr native_view)
        {
            global::Com.Evnorel.Sdk.Popup.PopupActivity __this = global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Popup.PopupActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView>(native_view, JniHandleOwnership.DoNotTransfer);
            // A virtual call, so an override in a managed subclass is what runs.
            __this.GoBack(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.popup']/class[@name='PopupActivity']/method[@name='goBack' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
        [global::Android.Runtime.Register("goBack", "(Landroid/webkit/WebView;)V", "GetGoBack_Landroid_webkit_WebView_Handler")]
        public virtual unsafe void GoBack(global::Android.Webkit.WebView view)
        {
            const string __id = "goBack.(Landroid/webkit/WebView;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null view is sent as a null JNI reference; otherwise the wrapped Java object's
            // handle is sent.
            __args[0] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
            // The id is the Java method name joined by a dot to its JNI signature, which is how
            // `_members` finds the Java method.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for `goFinish`, built on first request like the one for `goBack`.
        /// </summary>
        static Delegate cb_goFinish;
#pragma warning disable 0169
        static Delegate GetGoFinishHandler()
        {
            if (cb_goFinish == null)
                cb_goFinish = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_GoFinish);
            return cb_goFinish;
        }

        /// <summary>
        /// Takes no arguments besides the JNI environment and the Java instance, matching the `()V`
        /// signature.
        /// </summary>
        static void n_GoFinish(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evnorel.Sdk.Popup.PopupActivity __this = global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Popup.PopupActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.GoFinish();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.popup']/class[@name='PopupActivity']/method[@name='goFinish' and count(parameter)=0]"
        [global::Android.Runtime.Register("goFinish", "()V", "GetGoFinishHandler")]
        public virtual unsafe void GoFinish()
        {
            const string __id = "goFinish.()V";

            // A null argument pointer is enough because the signature takes no parameters.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Cached delegate for `injectScript`, built the same way as the `goBack` handler.
        /// </summary>
        static Delegate cb_injectScript_Landroid_webkit_WebView_;
#pragma warning disable 0169
        static Delegate GetInjectScript_Landroid_webkit_WebView_Handler()
        {
            if (cb_injectScript_Landroid_webkit_WebView_ == null)
                cb_injectScript_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_InjectScript_Landroid_webkit_WebView_);
            return cb_injectScript_Landroid_webkit_WebView_;
        }

        static void n_InjectScript_Landroid_webkit_WebView_(IntPtr jnienv, IntPtr native__this, IntPtr native_view)
        {
            global::Com.Evnorel.Sdk.Popup.PopupActivity __this = global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Popup.PopupActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView>(native_view, JniHandleOwnership.DoNotTransfer);
            __this.InjectScript(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.popup']/class[@name='PopupActivity']/method[@name='injectScript' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
        [global::Android.Runtime.Register("injectScript", "(Landroid/webkit/WebView;)V", "GetInjectScript_Landroid_webkit_WebView_Handler")]
        public virtual unsafe void InjectScript(global::Android.Webkit.WebView view)
        {
            const string __id = "injectScript.(Landroid/webkit/WebView;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The argument is packed the same way as in `GoBack`; a null view becomes a null
            // reference.
            __args[0] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// One table shared by every instance, keyed by the Java class name in slash form; every
        /// Java call in this class goes through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/evnorel/sdk/popup/PopupActivity", typeof(PopupActivity));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// The base class uses this Java class and the type below to decide which class a Java call
        /// is resolved against.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the same class handle as `ThresholdClass`, for callers in this assembly.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Wraps an existing Java object; `transfer` says whether this peer takes ownership of
        /// `javaReference`.
        /// </summary>
        protected PopupActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        // Metadata.xml XPath class reference: path="/api/package[@name='com.evnorel.sdk.popup']/class[@name='PopupActivity.WebClient']"
        [global::Android.Runtime.Register("com/evnorel/sdk/popup/PopupActivity$WebClient", DoNotGenerateAcw = true)]
        public class WebClient : global::Android.Webkit.WebViewClient
        {
            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evnorel.sdk.popup']/class[@name='PopupActivity.WebClient']/constructor[@name='PopupActivity.WebClient' and count(parameter)=1 and parameter[1][@type='com.evnorel.sdk.popup.PopupActivity']]"
            [global::Android.Runtime.Register(".ctor", "(Lcom/evnorel/sdk/popup/PopupActivity;)V", "")]
            public unsafe WebClient(global::Com.Evnorel.Sdk.Popup.PopupActivity __self) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Builds the signature from the enclosing type's JNI name. For `PopupActivity`
                // this gives `(Lcom/evnorel/sdk/popup/PopupActivity;)V`, so the constructor takes
                // the outer activity as its argument, as in the `Register` attribute above.
                string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName(GetType().DeclaringType) + ";)V";
                // Skips creation when a Java object is already attached; the signature string
                // above is built either way.
                if (Handle != IntPtr.Zero)
                    return;

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null `__self` is passed to Java as a null reference.
                __args[0] = new JniArgumentValue((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object)__self).Handle);
                // Here `_members` is the nested class's own table, not the activity's.
                var __obj = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__obj.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }

            /// <summary>
            /// The Java name uses `$` because the Java class is nested inside the activity class.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/evnorel/sdk/popup/PopupActivity$WebClient", typeof(PopupActivity.WebClient));

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Points base-class dispatch at the nested Java class, not at the activity.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
            /// <summary>
            /// Wrapping constructor, as for the activity.
            /// </summary>
            protected WebClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }
    }
}
