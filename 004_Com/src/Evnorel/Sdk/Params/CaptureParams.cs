/*
 * Exposes a Java class and its nested builder to .NET through JNI, so managed code can read and
 * write three Java static fields and fill in a builder whose build call returns an Android Bundle.
 * Every field access, constructor and method call looks up its JNI ID in a per-class
 * JniPeerMembers table (_members) by a "name.signature" string, so those strings must match the
 * Java declarations exactly. Each builder setter converts its string to a temporary Java string,
 * invokes the Java method virtually, wraps the returned builder for chaining and frees the
 * temporary reference. Static n_* callbacks with cached delegates carry calls the other way, from
 * Java into managed overrides.
 */
using Android.Runtime;
using Android.Views;
using Java.Interop;

using System;
using System.Collections.Generic;

namespace Com.Evnorel.Sdk.Params
{
    /// <summary>
    /// Binds this managed type to the named Java class; DoNotGenerateAcw means no Java wrapper
    /// class is produced for it, so the type only proxies a class that already exists on the Java
    /// side and inherits its plumbing from the Params base.
    /// </summary>
    [global::Android.Runtime.Register("com/evnorel/sdk/params/CaptureParams", DoNotGenerateAcw = true)]
    public class CaptureParams : global::Com.Evnorel.Sdk.Params.Params
    {

        /// <summary>
        /// Reads or replaces a Java static String[] field; every get crosses JNI and builds a fresh
        /// managed list, so changing the returned list does not write back to the Java array unless
        /// it is assigned through the setter.
        /// </summary>
        [global::Android.Runtime.Register("CLIENT_EXCLUSIVE_KEYS")]
        public static global::System.Collections.Generic.IList<string> ClientExclusiveKeys
        {
            get
            {
                // The lookup key joins the field name and its JNI type descriptor with a dot;
                // GetObjectValue yields a local reference, and TransferLocalRef hands it to
                // FromJniHandle, which then owns and releases it.
                global::Java.Interop.JniObjectReference value = _members.StaticFields.GetObjectValue(
                    "CLIENT_EXCLUSIVE_KEYS.[Ljava/lang/String;");
                return global::Android.Runtime.JavaArray<string>.FromJniHandle(
                    value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The managed list is copied into a new Java array held by a local reference; the
                // static field keeps its own reference once set, so the finally block can drop
                // this one even when SetValue throws.
                IntPtr v0;
                v0 = global::Android.Runtime.JavaArray<string>.ToLocalJniHandle(value);
                try
                {
                    _members.StaticFields.SetValue(
                        "CLIENT_EXCLUSIVE_KEYS.[Ljava/lang/String;",
                        new JniObjectReference(v0));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(v0);
                }
            }
        }

        /// <summary>
        /// Same read and write pattern as ClientExclusiveKeys, applied to a different String[]
        /// static field; each read returns a new managed copy.
        /// </summary>
        [global::Android.Runtime.Register("HASH_KEYS")]
        public static global::System.Collections.Generic.IList<string> HashKeys
        {
            get
            {
                global::Java.Interop.JniObjectReference value = _members.StaticFields.GetObjectValue(
                    "HASH_KEYS.[Ljava/lang/String;");
                return global::Android.Runtime.JavaArray<string>.FromJniHandle(
                    value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr v0;
                v0 = global::Android.Runtime.JavaArray<string>.ToLocalJniHandle(value);
                try
                {
                    _members.StaticFields.SetValue(
                        "HASH_KEYS.[Ljava/lang/String;",
                        new JniObjectReference(v0));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(v0);
                }
            }
        }

        /// <summary>
        /// A Java static String field; the getter copies the Java string into a managed string, and
        /// TransferLocalRef lets GetString release the local reference afterwards.
        /// </summary>
        [global::Android.Runtime.Register("TRANSACTION_CAPTURE")]
        public static string TransactionCapture
        {
            get
            {
                global::Java.Interop.JniObjectReference value = _members.StaticFields.GetObjectValue(
                    "TRANSACTION_CAPTURE.Ljava/lang/String;");
                return global::Android.Runtime.JNIEnv.GetString(
                    value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr v0;
                // A new Java string is created for each assignment and its local reference is
                // deleted in finally, after the field has stored the value.
                v0 = JNIEnv.NewString(value);
                try
                {
                    _members.StaticFields.SetValue(
                        "TRANSACTION_CAPTURE.Ljava/lang/String;",
                        new JniObjectReference(v0));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(v0);
                }
            }
        }

        /// <summary>
        /// Handle to the Java class object that _members resolved from the class name; it is read
        /// on demand, not stored separately.
        /// </summary>
        internal static IntPtr
        class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base class this type's member table, so inherited calls resolve IDs against
        /// this Java class and not a parent's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType together give the base class this binding's Java class
        /// and managed type, which it uses to tell whether the running instance is exactly this
        /// type or a managed subclass.
        /// </summary>
        protected override IntPtr
        ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer states whether the new wrapper takes over the
        /// given reference or leaves it with the caller.
        /// </summary>
        protected CaptureParams(IntPtr javaReference, JniHandleOwnership transfer) :
            base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The base call passes IntPtr.Zero so no Java object is bound yet; this constructor then
        /// creates one through the Java no-argument constructor.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe CaptureParams() : base(
            IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the peer was already bound during base construction, and
            // going on would create a second Java object for the same managed instance.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() lets a managed subclass get its own Java class; the order Start,
            // SetHandle, Finish must hold, since the Java constructor runs on an object that is
            // already tied to this wrapper.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Static table for the Java class path, shared by all members above; it is built during
        /// type initialisation, before any field or method here can run.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/evnorel/sdk/params/CaptureParams", typeof(CaptureParams));

        /// <summary>
        /// Managed wrapper for the nested Java builder; it derives from Java.Lang.Object, not from
        /// CaptureParams, and its only output is the Bundle produced by Build.
        /// </summary>
        [global::Android.Runtime.Register("com/evnorel/sdk/params/CaptureParams$Builder", DoNotGenerateAcw = true)]
        public class Builder : global::Java.Lang.Object
        {

            /// <summary>
            /// Declared new so it hides the inherited member; it resolves to the nested builder's
            /// Java class through the builder's own _members.
            /// </summary>
            internal static new IntPtr
            class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Inside Builder the name _members refers to the builder's own table, so these
            /// overrides report the nested Java class and not the outer one.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            protected override IntPtr
            ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            protected Builder(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Same two-phase creation as the outer constructor, including the early return when a
            /// Java peer is already bound.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe Builder() : base(
                IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            /// <summary>
            /// Caches the delegate that Java uses to reach a managed override of Build; it stays
            /// null until the runtime first asks for it.
            /// </summary>
            static Delegate cb_build;

            /// <summary>
            /// The Register attribute on Build names this method, so the runtime calls it to obtain
            /// the callback; the delegate is made on the first call and reused after that.
            /// </summary>
            static Delegate GetBuildHandler()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Build);
                return cb_build;
            }

            /// <summary>
            /// Runs when Java invokes build on an object backed by a managed subclass: it looks up
            /// the managed Builder for native__this without taking ownership of the JNI-owned
            /// reference, calls the managed Build, and returns a new local reference to the result.
            /// </summary>
            static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Evnorel.Sdk.Params.CaptureParams.Builder __this = global::Java.Lang.Object.
                    GetObject<global::Com.Evnorel.Sdk.Params.CaptureParams.Builder>(
                        jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle(__this.Build());
            }

            /// <summary>
            /// Calls the Java build() virtually and wraps the returned Bundle, taking ownership of
            /// its local reference; a null Java result comes back as null.
            /// </summary>
            [global::Android.Runtime.Register("build", "()Landroid/os/Bundle;", "GetBuildHandler")]
            public virtual unsafe global::Android.OS.Bundle? Build()
            {
                const string __id = "build.()Landroid/os/Bundle;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(
                    __id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(
                    __rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached callback delegate for setAmount; each setter below has the same lazy
            /// delegate, static callback and wrapper trio.
            /// </summary>
            static Delegate? cb_setAmount_Ljava_lang_String_;

            static Delegate GetSetAmount_Ljava_lang_String_Handler()
            {
                if (cb_setAmount_Ljava_lang_String_ == null)
                    cb_setAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetAmount_Ljava_lang_String_);
                return cb_setAmount_Ljava_lang_String_;
            }

            static IntPtr n_SetAmount_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_amount)
            {
                global::Com.Evnorel.Sdk.Params.CaptureParams.Builder __this = global::Java.Lang.Object.
                    GetObject<global::Com.Evnorel.Sdk.Params.CaptureParams.Builder>(
                        jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // DoNotTransfer because the argument reference belongs to the JNI caller and must
                // not be freed here.
                string? amount = JNIEnv.GetString(native_amount, JniHandleOwnership.DoNotTransfer);
                global::Com.Evnorel.Sdk.Params.CaptureParams.Builder? __ret = __this.SetAmount(amount);
                // The builder returned by the managed SetAmount goes back to Java as a new local
                // reference, which keeps chained calls working from the Java side too.
                return JNIEnv.ToLocalJniHandle(__ret);
            }

            /// <summary>
            /// The amount travels as a Java string, not a number; null is passed through as null,
            /// and the returned builder is wrapped so calls can be chained.
            /// </summary>
            [global::Android.Runtime.Register("setAmount", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/CaptureParams$Builder;", "GetSetAmount_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Evnorel.Sdk.Params.CaptureParams.Builder? SetAmount(string? amount)
            {
                const string __id = "setAmount.(Ljava/lang/String;)Lcom/evnorel/sdk/params/CaptureParams$Builder;";
                IntPtr native_amount = JNIEnv.NewString(amount);
                try
                {
                    // One JNI argument slot on the stack is enough, because the invocation
                    // completes before this method returns.
                    var __a = stackalloc JniArgumentValue[1];
                    __a[0] = new JniArgumentValue(native_amount);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(
                        __id, this, __a);
                    return global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.CaptureParams.Builder>(
                        __rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Deleting the temporary string reference in finally keeps a thrown Java
                    // exception from leaking local references.
                    JNIEnv.DeleteLocalRef(native_amount);
                }
            }

            /// <summary>
            /// Cached callback delegate for setCurrencyCode, created by the handler below on first
            /// request.
            /// </summary>
            static Delegate? cb_setCurrencyCode_Ljava_lang_String_;

            static Delegate GetSetCurrencyCode_Ljava_lang_String_Handler()
            {
                if (cb_setCurrencyCode_Ljava_lang_String_ == null)
                    cb_setCurrencyCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetCurrencyCode_Ljava_lang_String_);
                return cb_setCurrencyCode_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-to-managed entry for setCurrencyCode: it resolves the managed builder, copies
            /// the argument without owning it, and returns the chained builder as a local
            /// reference.
            /// </summary>
            static IntPtr n_SetCurrencyCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_currencyCode)
            {
                global::Com.Evnorel.Sdk.Params.CaptureParams.Builder __this = global::Java.Lang.Object.
                    GetObject<global::Com.Evnorel.Sdk.Params.CaptureParams.Builder>(
                        jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? currencyCode = JNIEnv.GetString(native_currencyCode, JniHandleOwnership.DoNotTransfer);
                global::Com.Evnorel.Sdk.Params.CaptureParams.Builder? __ret = __this.SetCurrencyCode(currencyCode);
                return JNIEnv.ToLocalJniHandle(__ret);
            }

            /// <summary>
            /// Passes the currency code to the Java setter as a single string argument; any
            /// validation of its content happens on the Java side, not here.
            /// </summary>
            [global::Android.Runtime.Register("setCurrencyCode", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/CaptureParams$Builder;", "GetSetCurrencyCode_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Evnorel.Sdk.Params.CaptureParams.Builder? SetCurrencyCode(string? currencyCode)
            {
                const string __id = "setCurrencyCode.(Ljava/lang/String;)Lcom/evnorel/sdk/params/CaptureParams$Builder;";
                IntPtr native_currencyCode = JNIEnv.NewString(currencyCode);
                try
                {
                    var __a = stackalloc JniArgumentValue[1];
                    __a[0] = new JniArgumentValue(native_currencyCode);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(
                        __id, this, __a);
                    return global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.CaptureParams.Builder>(
                        __rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_currencyCode);
                }
            }

            /// <summary>
            /// Cached callback delegate for setPassword.
            /// </summary>
            static Delegate? cb_setPassword_Ljava_lang_String_;

            static Delegate GetSetPassword_Ljava_lang_String_Handler()
            {
                if (cb_setPassword_Ljava_lang_String_ == null)
                    cb_setPassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetPassword_Ljava_lang_String_);
                return cb_setPassword_Ljava_lang_String_;
            }

            /// <summary>
            /// Same bridging as the other setters: the managed override receives a managed copy of
            /// the Java string, and the original reference stays owned by the caller.
            /// </summary>
            static IntPtr n_SetPassword_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_password)
            {
                global::Com.Evnorel.Sdk.Params.CaptureParams.Builder __this = global::Java.Lang.Object.
                    GetObject<global::Com.Evnorel.Sdk.Params.CaptureParams.Builder>(
                        jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? password = JNIEnv.GetString(native_password, JniHandleOwnership.DoNotTransfer);
                global::Com.Evnorel.Sdk.Params.CaptureParams.Builder? __ret = __this.SetPassword(password);
                return JNIEnv.ToLocalJniHandle(__ret);
            }

            /// <summary>
            /// Copies the password into a temporary Java string for the call and frees that
            /// reference in finally, whatever the outcome.
            /// </summary>
            [global::Android.Runtime.Register("setPassword", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/CaptureParams$Builder;", "GetSetPassword_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Evnorel.Sdk.Params.CaptureParams.Builder? SetPassword(string? password)
            {
                const string __id = "setPassword.(Ljava/lang/String;)Lcom/evnorel/sdk/params/CaptureParams$Builder;";
                IntPtr native_password = JNIEnv.NewString(password);
                try
                {
                    var __a = stackalloc JniArgumentValue[1];
                    __a[0] = new JniArgumentValue(native_password);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(
                        __id, this, __a);
                    return global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.CaptureParams.Builder>(
                        __rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_password);
                }
            }

            /// <summary>
            /// Cached callback delegate for setPaymentGateway.
            /// </summary>
            static Delegate? cb_setPaymentGateway_Ljava_lang_String_;

            static Delegate GetSetPaymentGateway_Ljava_lang_String_Handler()
            {
                if (cb_setPaymentGateway_Ljava_lang_String_ == null)
                    cb_setPaymentGateway_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetPaymentGateway_Ljava_lang_String_);
                return cb_setPaymentGateway_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-to-managed entry for setPaymentGateway; the __this lookup uses the ! operator,
            /// so it assumes a managed peer exists for native__this.
            /// </summary>
            static IntPtr n_SetPaymentGateway_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_paymentGateway)
            {
                global::Com.Evnorel.Sdk.Params.CaptureParams.Builder __this = global::Java.Lang.Object.
                    GetObject<global::Com.Evnorel.Sdk.Params.CaptureParams.Builder>(
                        jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? paymentGateway = JNIEnv.GetString(native_paymentGateway, JniHandleOwnership.DoNotTransfer);
                global::Com.Evnorel.Sdk.Params.CaptureParams.Builder? __ret = __this.SetPaymentGateway(paymentGateway);
                return JNIEnv.ToLocalJniHandle(__ret);
            }

            /// <summary>
            /// Forwards the gateway string to the Java setter; the __id text must match the
            /// Register signature, or the method lookup in _members fails.
            /// </summary>
            [global::Android.Runtime.Register("setPaymentGateway", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/CaptureParams$Builder;", "GetSetPaymentGateway_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Evnorel.Sdk.Params.CaptureParams.Builder? SetPaymentGateway(string? paymentGateway)
            {
                const string __id = "setPaymentGateway.(Ljava/lang/String;)Lcom/evnorel/sdk/params/CaptureParams$Builder;";
                IntPtr native_paymentGateway = JNIEnv.NewString(paymentGateway);
                try
                {
                    var __a = stackalloc JniArgumentValue[1];
                    __a[0] = new JniArgumentValue(native_paymentGateway);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(
                        __id, this, __a);
                    return global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.CaptureParams.Builder>(
                        __rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_paymentGateway);
                }
            }

            /// <summary>
            /// Cached callback delegate for setPaymentId.
            /// </summary>
            static Delegate? cb_setPaymentId_Ljava_lang_String_;

            static Delegate GetSetPaymentId_Ljava_lang_String_Handler()
            {
                if (cb_setPaymentId_Ljava_lang_String_ == null)
                    cb_setPaymentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetPaymentId_Ljava_lang_String_);
                return cb_setPaymentId_Ljava_lang_String_;
            }

            /// <summary>
            /// Entry used when Java calls setPaymentId on a managed subclass; the returned builder
            /// is converted with ToLocalJniHandle so Java receives a reference it can use.
            /// </summary>
            static IntPtr n_SetPaymentId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_paymentId)
            {
                global::Com.Evnorel.Sdk.Params.CaptureParams.Builder __this = global::Java.Lang.Object.
                    GetObject<global::Com.Evnorel.Sdk.Params.CaptureParams.Builder>(
                        jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? paymentId = JNIEnv.GetString(native_paymentId, JniHandleOwnership.DoNotTransfer);
                global::Com.Evnorel.Sdk.Params.CaptureParams.Builder? __ret = __this.SetPaymentId(paymentId);
                return JNIEnv.ToLocalJniHandle(__ret);
            }

            /// <summary>
            /// Sends the id to the Java setter as a string and returns the builder that Java hands
            /// back, wrapped in its managed peer.
            /// </summary>
            [global::Android.Runtime.Register("setPaymentId", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/CaptureParams$Builder;", "GetSetPaymentId_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Evnorel.Sdk.Params.CaptureParams.Builder? SetPaymentId(string? paymentId)
            {
                const string __id = "setPaymentId.(Ljava/lang/String;)Lcom/evnorel/sdk/params/CaptureParams$Builder;";
                IntPtr native_paymentId = JNIEnv.NewString(paymentId);
                try
                {
                    var __a = stackalloc JniArgumentValue[1];
                    __a[0] = new JniArgumentValue(native_paymentId);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(
                        __id, this, __a);
                    return global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.CaptureParams.Builder>(
                        __rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_paymentId);
                }
            }

            /// <summary>
            /// Cached callback delegate for setPaymentMethod.
            /// </summary>
            static Delegate? cb_setPaymentMethod_Ljava_lang_String_;

            static Delegate GetSetPaymentMethod_Ljava_lang_String_Handler()
            {
                if (cb_setPaymentMethod_Ljava_lang_String_ == null)
                    cb_setPaymentMethod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetPaymentMethod_Ljava_lang_String_);
                return cb_setPaymentMethod_Ljava_lang_String_;
            }

            /// <summary>
            /// Converts the Java argument, calls the managed SetPaymentMethod, and returns its
            /// result to Java as a local reference.
            /// </summary>
            static IntPtr n_SetPaymentMethod_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_paymentMethod)
            {
                global::Com.Evnorel.Sdk.Params.CaptureParams.Builder __this = global::Java.Lang.Object.
                    GetObject<global::Com.Evnorel.Sdk.Params.CaptureParams.Builder>(
                        jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? paymentMethod = JNIEnv.GetString(native_paymentMethod, JniHandleOwnership.DoNotTransfer);
                global::Com.Evnorel.Sdk.Params.CaptureParams.Builder? __ret = __this.SetPaymentMethod(paymentMethod);
                return JNIEnv.ToLocalJniHandle(__ret);
            }

            /// <summary>
            /// Same call pattern as SetAmount, applied to the setPaymentMethod Java method.
            /// </summary>
            [global::Android.Runtime.Register("setPaymentMethod", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/CaptureParams$Builder;", "GetSetPaymentMethod_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Evnorel.Sdk.Params.CaptureParams.Builder? SetPaymentMethod(string? paymentMethod)
            {
                const string __id = "setPaymentMethod.(Ljava/lang/String;)Lcom/evnorel/sdk/params/CaptureParams$Builder;";
                IntPtr native_paymentMethod = JNIEnv.NewString(paymentMethod);
                try
                {
                    var __a = stackalloc JniArgumentValue[1];
                    __a[0] = new JniArgumentValue(native_paymentMethod);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(
                        __id, this, __a);
                    return global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.CaptureParams.Builder>(
                        __rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_paymentMethod);
                }
            }

            /// <summary>
            /// Cached callback delegate for setServiceId, the last of the builder setters.
            /// </summary>
            static Delegate? cb_setServiceId_Ljava_lang_String_;

            static Delegate GetSetServiceId_Ljava_lang_String_Handler()
            {
                if (cb_setServiceId_Ljava_lang_String_ == null)
                    cb_setServiceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetServiceId_Ljava_lang_String_);
                return cb_setServiceId_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-to-managed entry for setServiceId, built on the same steps as the other setter
            /// callbacks.
            /// </summary>
            static IntPtr n_SetServiceId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_serviceId)
            {
                global::Com.Evnorel.Sdk.Params.CaptureParams.Builder __this = global::Java.Lang.Object.
                    GetObject<global::Com.Evnorel.Sdk.Params.CaptureParams.Builder>(
                        jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? serviceId = JNIEnv.GetString(native_serviceId, JniHandleOwnership.DoNotTransfer);
                global::Com.Evnorel.Sdk.Params.CaptureParams.Builder? __ret = __this.SetServiceId(serviceId);
                return JNIEnv.ToLocalJniHandle(__ret);
            }

            /// <summary>
            /// Passes the service id to the Java setter; like every setter here it may return null
            /// if the Java method returns null, so chained calls should allow for that.
            /// </summary>
            [global::Android.Runtime.Register("setServiceId", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/CaptureParams$Builder;", "GetSetServiceId_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Evnorel.Sdk.Params.CaptureParams.Builder? SetServiceId(string? serviceId)
            {
                const string __id = "setServiceId.(Ljava/lang/String;)Lcom/evnorel/sdk/params/CaptureParams$Builder;";
                IntPtr native_serviceId = JNIEnv.NewString(serviceId);
                try
                {
                    var __a = stackalloc JniArgumentValue[1];
                    __a[0] = new JniArgumentValue(native_serviceId);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(
                        __id, this, __a);
                    return global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.CaptureParams.Builder>(
                        __rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_serviceId);
                }
            }

            /// <summary>
            /// The builder's own member table, keyed by the nested Java class name with its $
            /// separator; every Builder call above resolves its IDs through it.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/evnorel/sdk/params/CaptureParams$Builder", typeof(Builder));
        }
    }
}
