/*
 * Wraps a Java object that implements com/evnorel/sdk/masterpass/LightboxListener so managed code
 * can call its methods, and it also holds the static callbacks that pass Java calls on to a
 * managed implementation. For outgoing calls, each public method resolves its JNI method ID once
 * against the instance's class reference. It then packs the arguments into a stack JValue buffer
 * and calls CallVoidMethod. For incoming calls, each n_ method turns raw handles back into managed
 * objects and forwards to the interface; the delegate that wraps each n_ method is built lazily by
 * its matching Get...Handler method. The constructor acquires the class reference and Dispose
 * releases it, so outgoing calls depend on an instance that has not been disposed.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Java.Util.Concurrent;

namespace Com.Evnorel.Sdk.Masterpass
{
    /// <summary>
    /// Maps this type to the Java interface name. DoNotGenerateAcw=true means no Java callable
    /// wrapper is produced for this invoker.
    /// </summary>
    [global::Android.Runtime.Register("com/evnorel/sdk/masterpass/LightboxListener", DoNotGenerateAcw=true)]
    internal class ILightboxListenerInvoker : global::Java.Lang.Object, ILightboxListener
    {
        /// <summary>
        /// Peer-member cache keyed to the interface name. Both java_class_ref and the
        /// JniPeerMembers override read from it.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers("com/evnorel/sdk/masterpass/LightboxListener", typeof(ILightboxListenerInvoker));

        /// <summary>
        /// Refers to the interface type itself, not the concrete class of the wrapped object. Only
        /// Validate uses it.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Returns the per-instance runtime class rather than the interface class, so lookups that
        /// use this threshold see the object's real class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the runtime class of the wrapped object, owned by this instance.
        /// Every method ID below is resolved against it. It is zero after Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Hides the base GetObject so callers get the interface type. The transfer argument
        /// decides whether ownership of the incoming handle passes to the returned peer.
        /// </summary>
        public static new ILightboxListener? GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ILightboxListener>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor call, before any peer state exists. A handle whose
        /// object does not implement the interface throws InvalidCastException, naming the actual
        /// Java class.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException($@"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.evnorel.sdk.masterpass.LightboxListener'.");
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference only if one is held, then zeroes it, so a second
        /// Dispose skips the deletion.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// GetObjectClass returns a local reference, which is valid only within the current native
        /// frame. It is promoted to a global reference so it can be kept in class_ref, and the
        /// local one is deleted right away.
        /// </summary>
        public ILightboxListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Cached delegate for the incoming loadData call. It is null until the first request for
        /// the handler.
        /// </summary>
        static Delegate? cb_loadData_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate on first use and returns the same instance afterwards. There is no
        /// locking, so concurrent first calls may each create one before the field settles.
        /// </summary>
        static Delegate GetLoadData_Ljava_lang_String_Handler()
        {
            if (cb_loadData_Ljava_lang_String_ == null)
                cb_loadData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_LoadData_Ljava_lang_String_);
            return cb_loadData_Ljava_lang_String_;
        }

        /// <summary>
        /// Uses DoNotTransfer because the calling JNI frame still owns both references. The !
        /// operators only silence nullability, so a Java null string reaches LoadData as null.
        /// </summary>
        static void n_LoadData_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ILightboxListener? __this = global::Java.Lang.Object.GetObject<ILightboxListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this!.LoadData(p0!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Zero means the loadData method ID has not been resolved yet. The first LoadData call
        /// fills it in and later calls reuse it.
        /// </summary>
        IntPtr id_loadData_Ljava_lang_String_;
        /// <summary>
        /// The descriptor (Ljava/lang/String;)V means one String argument and a void return.
        /// NewString creates a local Java string that this method owns, which is why it is deleted
        /// after the call returns.
        /// </summary>
        public unsafe void LoadData(string? p0)
        {
            if (id_loadData_Ljava_lang_String_ == IntPtr.Zero)
                id_loadData_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "loadData", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_loadData_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Cached delegate for the incoming onFinish call, created lazily by the handler getter
        /// below.
        /// </summary>
        static Delegate? cb_onFinish_ILandroid_content_Intent_;
#pragma warning disable 0169
        static Delegate GetOnFinish_ILandroid_content_Intent_Handler()
        {
            if (cb_onFinish_ILandroid_content_Intent_ == null)
                cb_onFinish_ILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>) n_OnFinish_ILandroid_content_Intent_);
            return cb_onFinish_ILandroid_content_Intent_;
        }

        /// <summary>
        /// The int argument arrives as a plain value and needs no conversion. Only the Intent
        /// handle is wrapped as a managed peer.
        /// </summary>
        static void n_OnFinish_ILandroid_content_Intent_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            ILightboxListener? __this = global::Java.Lang.Object.GetObject<ILightboxListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Intent? p1 = global::Java.Lang.Object.GetObject<Intent>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this!.OnFinish(p0, p1!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Lazily resolved ID for onFinish(int, Intent). It stays valid for the lifetime of
        /// class_ref.
        /// </summary>
        IntPtr id_onFinish_ILandroid_content_Intent_;
        /// <summary>
        /// A null Intent is passed as a zero handle, which Java receives as null. The Intent's
        /// handle is not deleted here, unlike the strings in LoadData, because its managed peer
        /// owns it.
        /// </summary>
        public unsafe void OnFinish(int p0, global::Android.Content.Intent? p1)
        {
            if (id_onFinish_ILandroid_content_Intent_ == IntPtr.Zero)
                id_onFinish_ILandroid_content_Intent_ = JNIEnv.GetMethodID(class_ref, "onFinish", "(ILandroid/content/Intent;)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFinish_ILandroid_content_Intent_, __args);
        }

        static Delegate? cb_goBack_Landroid_webkit_WebView_;
#pragma warning disable 0169
        static Delegate GetGoBack_Landroid_webkit_WebView_Handler()
        {
            if (cb_goBack_Landroid_webkit_WebView_ == null)
                cb_goBack_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_GoBack_Landroid_webkit_WebView_);
            return cb_goBack_Landroid_webkit_WebView_;
        }

        /// <summary>
        /// Wraps the WebView handle without taking ownership. The call is routed through
        /// IBaseCallbackContract, the interface that declares GoBack.
        /// </summary>
        static void n_GoBack_Landroid_webkit_WebView_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ILightboxListener? __this = global::Java.Lang.Object.GetObject<ILightboxListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Webkit.WebView? p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView>(native_p0, JniHandleOwnership.DoNotTransfer);
            ((global::Com.Evnorel.Sdk.Interfaces.IBaseCallbackContract) __this!).GoBack(p0!);
        }
#pragma warning restore 0169

        IntPtr id_goBack_Landroid_webkit_WebView_;
        /// <summary>
        /// Same packing as OnFinish. The descriptor (Landroid/webkit/WebView;)V takes one WebView
        /// and returns void, and a null view is sent as a zero handle.
        /// </summary>
        public unsafe void GoBack(global::Android.Webkit.WebView? p0)
        {
            if (id_goBack_Landroid_webkit_WebView_ == IntPtr.Zero)
                id_goBack_Landroid_webkit_WebView_ = JNIEnv.GetMethodID(class_ref, "goBack", "(Landroid/webkit/WebView;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_goBack_Landroid_webkit_WebView_, __args);
        }

        static Delegate? cb_loadPage_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetLoadPage_Ljava_lang_String_Handler()
        {
            if (cb_loadPage_Ljava_lang_String_ == null)
                cb_loadPage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_LoadPage_Ljava_lang_String_);
            return cb_loadPage_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java string to a managed string and calls LoadPage through
        /// IBaseCallbackContract.
        /// </summary>
        static void n_LoadPage_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ILightboxListener? __this = global::Java.Lang.Object.GetObject<ILightboxListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            ((global::Com.Evnorel.Sdk.Interfaces.IBaseCallbackContract) __this!).LoadPage(p0!);
        }
#pragma warning restore 0169

        IntPtr id_loadPage_Ljava_lang_String_;
        /// <summary>
        /// Same flow as LoadData under a different Java method name: the temporary local string is
        /// created before the call and deleted after it.
        /// </summary>
        public unsafe void LoadPage(string? p0)
        {
            if (id_loadPage_Ljava_lang_String_ == IntPtr.Zero)
                id_loadPage_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "loadPage", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_loadPage_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        static Delegate? cb_onDisplayWebView;
#pragma warning disable 0169
        static Delegate GetOnDisplayWebViewHandler()
        {
            if (cb_onDisplayWebView == null)
                cb_onDisplayWebView = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_OnDisplayWebView);
            return cb_onDisplayWebView;
        }

        /// <summary>
        /// Takes no arguments beyond the target object, so the only conversion is from the native
        /// this handle to the managed listener.
        /// </summary>
        static void n_OnDisplayWebView(IntPtr jnienv, IntPtr native__this)
        {
            ILightboxListener? __this = global::Java.Lang.Object.GetObject<ILightboxListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ((global::Com.Evnorel.Sdk.Interfaces.IBaseCallbackContract) __this!).OnDisplayWebView();
        }
#pragma warning restore 0169

        IntPtr id_onDisplayWebView;
        /// <summary>
        /// The ()V descriptor takes no arguments. This overload of CallVoidMethod needs no JValue
        /// buffer, which is why this method is not unsafe.
        /// </summary>
        public void OnDisplayWebView()
        {
            if (id_onDisplayWebView == IntPtr.Zero)
                id_onDisplayWebView = JNIEnv.GetMethodID(class_ref, "onDisplayWebView", "()V");
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_onDisplayWebView);
        }

        static Delegate? cb_onNoNetwork;
#pragma warning disable 0169
        static Delegate GetOnNoNetworkHandler()
        {
            if (cb_onNoNetwork == null)
                cb_onNoNetwork = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_OnNoNetwork);
            return cb_onNoNetwork;
        }

        /// <summary>
        /// Forwards a no-argument onNoNetwork callback from Java to the managed implementation via
        /// IBaseCallbackContract.
        /// </summary>
        static void n_OnNoNetwork(IntPtr jnienv, IntPtr native__this)
        {
            ILightboxListener? __this = global::Java.Lang.Object.GetObject<ILightboxListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ((global::Com.Evnorel.Sdk.Interfaces.IBaseCallbackContract) __this!).OnNoNetwork();
        }
#pragma warning restore 0169

        IntPtr id_onNoNetwork;
        /// <summary>
        /// Resolves the onNoNetwork ID once against class_ref, then invokes the method with no
        /// arguments.
        /// </summary>
        public void OnNoNetwork()
        {
            if (id_onNoNetwork == IntPtr.Zero)
                id_onNoNetwork = JNIEnv.GetMethodID(class_ref, "onNoNetwork", "()V");
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_onNoNetwork);
        }

        static Delegate? cb_stopLoading_Landroid_webkit_WebView_;
#pragma warning disable 0169
        static Delegate GetStopLoading_Landroid_webkit_WebView_Handler()
        {
            if (cb_stopLoading_Landroid_webkit_WebView_ == null)
                cb_stopLoading_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_StopLoading_Landroid_webkit_WebView_);
            return cb_stopLoading_Landroid_webkit_WebView_;
        }

        /// <summary>
        /// Same pattern as the goBack callback: the WebView handle is borrowed, not owned, and
        /// passed on to StopLoading.
        /// </summary>
        static void n_StopLoading_Landroid_webkit_WebView_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ILightboxListener? __this = global::Java.Lang.Object.GetObject<ILightboxListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Webkit.WebView? p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView>(native_p0, JniHandleOwnership.DoNotTransfer);
            ((global::Com.Evnorel.Sdk.Interfaces.IBaseCallbackContract) __this!).StopLoading(p0!);
        }
#pragma warning restore 0169

        IntPtr id_stopLoading_Landroid_webkit_WebView_;
        /// <summary>
        /// Mirrors GoBack. The WebView handle belongs to its managed peer and is not released after
        /// the call.
        /// </summary>
        public unsafe void StopLoading(global::Android.Webkit.WebView? p0)
        {
            if (id_stopLoading_Landroid_webkit_WebView_ == IntPtr.Zero)
                id_stopLoading_Landroid_webkit_WebView_ = JNIEnv.GetMethodID(class_ref, "stopLoading", "(Landroid/webkit/WebView;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stopLoading_Landroid_webkit_WebView_, __args);
        }
    }
}
