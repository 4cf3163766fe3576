/*
 * Binds a Java authentication class and its callback interface in both directions. Calls from Java
 * enter through static n_ methods, reached through delegates that handler methods build once and
 * cache. Those methods map the raw handles to managed objects and then call the managed method. In
 * the other direction, ICallbackInvoker wraps a Java object that implements the callback
 * interface. It checks the object's type when constructed, and calls its Java methods through IDs
 * resolved on the object's own class, which it holds as a global reference until disposed.
 */
using System;
using Android.Runtime;

namespace TortaDor.Connection
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.connection']/class[@name='BeaconAuthentication']"
    [global::Android.Runtime.Register ("com/dravovia/sdk/connection/BeaconAuthentication", DoNotGenerateAcw=true)]
    public partial class BeaconAuthentication : global::Java.Lang.Object {

        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/dravovia/sdk/connection/BeaconAuthentication", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (BeaconAuthentication); }
        }

        protected BeaconAuthentication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Keeping the delegate in a static field keeps it reachable for as long as Java may call
        /// through it. It is built once, on the first handler request.
        /// </summary>
        static Delegate cb_start_Lcom_tortador_connection_BeaconAuthentication_Callback_;
        #pragma warning disable 0169
        static Delegate GetStart_Lcom_tortador_connection_BeaconAuthentication_Callback_Handler ()
        {
            if (cb_start_Lcom_tortador_connection_BeaconAuthentication_Callback_ == null)
                cb_start_Lcom_tortador_connection_BeaconAuthentication_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Lcom_tortador_connection_BeaconAuthentication_Callback_);
            return cb_start_Lcom_tortador_connection_BeaconAuthentication_Callback_;
        }

        /// <summary>
        /// Entry point for a call from Java. Both handles are borrowed references owned by the
        /// calling JNI frame, hence DoNotTransfer, so neither wrapper deletes them. The call is
        /// then passed to Start on the resolved managed object.
        /// </summary>
        static void n_Start_Lcom_tortador_connection_BeaconAuthentication_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
        {
            global::TortaDor.Connection.BeaconAuthentication __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.BeaconAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::TortaDor.Connection.BeaconAuthentication.ICallback p0 = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.BeaconAuthentication.ICallback> (native_callback, JniHandleOwnership.DoNotTransfer);
            __this.Start (p0);
        }
        #pragma warning restore 0169

        static IntPtr id_start_Lcom_tortador_connection_BeaconAuthentication_Callback_;

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.dravovia.sdk.connection']/class[@name='BeaconAuthentication']/interface[@name='BeaconAuthentication.Callback']"
        [Register ("com/dravovia/sdk/connection/BeaconAuthentication$Callback", "", "TortaDor.Connection.BeaconAuthentication/ICallbackInvoker")]
        public interface ICallback : IJavaObject {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection']/class[@name='BeaconAuthentication']/interface[@name='BeaconAuthentication.Callback']/method[@name='onAuthenticated' and count(parameter)=0]"
            [Register ("onAuthenticated", "()V", "GetOnAuthenticatedHandler:TortaDor.Connection.BeaconAuthentication/ICallbackInvoker, Xamarin.Dravovia.Android")]
            void OnAuthenticated ();

            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection']/class[@name='BeaconAuthentication']/interface[@name='BeaconAuthentication.Callback']/method[@name='onAuthenticationFailed' and count(parameter)=1 and parameter[1][@type='com.dravovia.sdk.exception.DravoviaException']]"
            [Register ("onAuthenticationFailed", "(Lcom/dravovia/sdk/exception/DravoviaException;)V", "GetOnAuthenticationFailed_Lcom_tortador_exception_DravoviaException_Handler:TortaDor.Connection.BeaconAuthentication/ICallbackInvoker, Xamarin.Dravovia.Android")]
            void OnAuthenticationFailed (global::TortaDor.Exception.DravoviaException p0);

        }

        [global::Android.Runtime.Register ("com/dravovia/sdk/connection/BeaconAuthentication$Callback", DoNotGenerateAcw=true)]
        internal partial class ICallbackInvoker : global::Java.Lang.Object, global::TortaDor.Connection.BeaconAuthentication.ICallback {

            /// <summary>
            /// Resolved once, when the type is initialized. This is the interface class that
            /// Validate uses to check handles before wrapping them.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/dravovia/sdk/connection/BeaconAuthentication$Callback");

            /// <summary>
            /// Per-instance global reference to the wrapped object's concrete class rather than the
            /// interface. Method IDs are resolved on it, and Dispose releases it.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Validate runs inside the base-constructor argument, so a handle of the wrong type
            /// throws before the base takes it over. GetObjectClass returns a local reference,
            /// which is promoted to a global one so it stays valid after this call, and then
            /// deleted.
            /// </summary>
            public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                var lref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (lref);
                JNIEnv.DeleteLocalRef (lref);
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (ICallbackInvoker); }
            }

            /// <summary>
            /// Hides the base GetObject so callers get the result typed as the callback interface,
            /// forwarding the handle and ownership flag unchanged.
            /// </summary>
            public static new global::TortaDor.Connection.BeaconAuthentication.ICallback GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.BeaconAuthentication.ICallback> (handle, transfer);
            }

            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.dravovia.sdk.connection.BeaconAuthentication.Callback"));
                return handle;
            }

            /// <summary>
            /// Releases the global class reference and zeroes the field, so a repeated Dispose does
            /// not delete it twice, then lets the base release the object handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            static Delegate cb_onAuthenticated;
            #pragma warning disable 0169
            static Delegate GetOnAuthenticatedHandler ()
            {
                if (cb_onAuthenticated == null)
                    cb_onAuthenticated = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAuthenticated);
                return cb_onAuthenticated;
            }

            /// <summary>
            /// Java-to-managed path for onAuthenticated: the receiver handle is mapped to its
            /// managed ICallback, and the call is passed on to it.
            /// </summary>
            static void n_OnAuthenticated (IntPtr jnienv, IntPtr native__this)
            {
                global::TortaDor.Connection.BeaconAuthentication.ICallback __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.BeaconAuthentication.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnAuthenticated ();
            }
            #pragma warning restore 0169

            /// <summary>
            /// Cached per instance rather than statically, because it is resolved on this object's
            /// own class_ref, which can differ from one instance to the next.
            /// </summary>
            IntPtr id_onAuthenticated;
            public unsafe void OnAuthenticated ()
            {
                if (id_onAuthenticated == IntPtr.Zero)
                    id_onAuthenticated = JNIEnv.GetMethodID (class_ref, "onAuthenticated", "()V");
                // Invokes the Java onAuthenticated method on the wrapped object's handle, using
                // the cached method ID.
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAuthenticated);
            }

            static Delegate cb_onAuthenticationFailed_Lcom_tortador_exception_DravoviaException_;
            #pragma warning disable 0169
            static Delegate GetOnAuthenticationFailed_Lcom_tortador_exception_DravoviaException_Handler ()
            {
                if (cb_onAuthenticationFailed_Lcom_tortador_exception_DravoviaException_ == null)
                    cb_onAuthenticationFailed_Lcom_tortador_exception_DravoviaException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAuthenticationFailed_Lcom_tortador_exception_DravoviaException_);
                return cb_onAuthenticationFailed_Lcom_tortador_exception_DravoviaException_;
            }

            /// <summary>
            /// The exception argument is wrapped with DoNotTransfer, like the receiver, because the
            /// JNI frame owns both references for the length of the call. The wrapped exception is
            /// then passed on to the managed callback.
            /// </summary>
            static void n_OnAuthenticationFailed_Lcom_tortador_exception_DravoviaException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::TortaDor.Connection.BeaconAuthentication.ICallback __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.BeaconAuthentication.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::TortaDor.Exception.DravoviaException p0 = global::Java.Lang.Object.GetObject<global::TortaDor.Exception.DravoviaException> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnAuthenticationFailed (p0);
            }
            #pragma warning restore 0169

            IntPtr id_onAuthenticationFailed_Lcom_tortador_exception_DravoviaException_;

        }
    }
}
