/*
 * Wraps a Java params class and its nested builder so managed code can create them and call their
 * methods through JNI. Each managed setter turns its argument into a JNI value and calls the Java
 * method with the matching signature on the object in Handle. It then wraps the returned Java
 * builder reference as a managed Builder, so setters can be chained, and Build ends the chain by
 * returning the Java method's Android Bundle. In the other direction, each static n_ method is a
 * Java-to-managed entry point: its delegate is created lazily by the Get...Handler method named in
 * the Register attribute, and it finds the managed peer and calls the virtual managed method. Each
 * class keeps one static JniPeerMembers in _members, which supplies its JNI class handle, managed
 * type and method lookups.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Com.Evnorel.Sdk.Params {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evnorel.sdk.params']/class[@name='LightboxParams']"
	[global::Android.Runtime.Register ("com/evnorel/sdk/params/LightboxParams", DoNotGenerateAcw=true)]
	public class LightboxParams : global::Com.Evnorel.Sdk.Params.Params {

		/// <summary>
		/// Gives other code the JNI class handle of com/evnorel/sdk/params/LightboxParams, taken
		/// from the same _members table as ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}



		/// <summary>
		/// Returning this class's own _members, not the base class's, makes the JNI lookups for
		/// this type resolve against the LightboxParams Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// level of the hierarchy is bound to; both read _members so they always agree.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java object; transfer says whether this wrapper takes over the
		/// JNI reference it is given or leaves it to the caller.
		/// </summary>
		protected LightboxParams (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evnorel.sdk.params']/class[@name='LightboxParams']/constructor[@name='LightboxParams' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		 public unsafe LightboxParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, for example when the
			// runtime builds this peer for an existing Java instance, so no second Java object may
			// be created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor that takes no arguments and returns void.
			const string __id = "()V";
			try {
				// StartCreateInstance uses GetType(), not typeof(LightboxParams), so a managed
				// subclass is created with its own Java class; SetHandle must take over the
				// returned local reference before FinishCreateInstance completes construction
				// against this.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Shared by every instance and caches JNI method lookups per signature string; the
		/// instance members read it, so it must be initialized before any wrapper is used.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/evnorel/sdk/params/LightboxParams", typeof (LightboxParams));

		/// <summary>
		/// Managed peer of the nested Java class LightboxParams$Builder; every setter returns the
		/// builder Java hands back, and Build produces the final Bundle.
		/// </summary>
		[global::Android.Runtime.Register ("com/evnorel/sdk/params/LightboxParams$Builder", DoNotGenerateAcw=true)]
		public class Builder : Java.Lang.Object {

			/// <summary>
			/// JNI class handle of LightboxParams$Builder, read from the Builder's own _members,
			/// which is separate from the outer class's table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}



			/// <summary>
			/// Returns the Builder's _members so its method calls resolve against the nested Java
			/// class rather than Java.Lang.Object.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Same role as the outer class's threshold members, scoped to LightboxParams$Builder.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder; transfer decides who owns the passed reference.
			/// </summary>
			protected Builder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Caches the JNI callback delegate for build so it is created only once per process.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Named as the connector in the Register attribute on Build, so the runtime calls it
			/// when Java needs the managed implementation of build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				// Lazily wraps n_Build; JNINativeWrapper.CreateDelegate adds the exception
				// marshalling needed when managed code is called from Java.
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Entry point when Java calls build on an object whose managed peer overrides it;
			/// jnienv and native__this come straight from JNI.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because the reference to this object belongs to the calling Java
				// frame and must not be released here.
				global::Com.Evnorel.Sdk.Params.LightboxParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.LightboxParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed Bundle result into a new local JNI reference, which is what
				// Java expects as the return value.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evnorel.sdk.params']/class[@name='LightboxParams.Builder']/constructor[@name='LightboxParams.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			 public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the outer constructor: an existing Handle means the Java builder
				// is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// No-argument constructor signature of LightboxParams$Builder.
				const string __id = "()V";
				try {
					// GetType() keeps managed subclasses mapped to their own Java class; the
					// handle must be set before FinishCreateInstance runs.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.params']/class[@name='LightboxParams.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Landroid/os/Bundle;", "GetBuildHandler")]
			public virtual unsafe global::Android.OS.Bundle Build ()
			{
				// Lookup key made of the Java method name and its JNI signature: no parameters,
				// returns android.os.Bundle.
				const string __id = "build.()Landroid/os/Bundle;";
				try {
					// A virtual call, so an override of build in a Java subclass is the one that
					// runs; null because the method takes no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the Bundle wrapper own the local reference JNI
					// returned, so it is not left behind after each call.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

#pragma warning disable 0169,0067
			/// <summary>
			/// Marked obsolete to match SetExitMessage; it still lazily creates and caches the
			/// delegate for n_SetExitMessage_Ljava_lang_String_.
			/// </summary>
			[global::System.Obsolete]
			static Delegate GetSetExitMessage_Ljava_lang_String_Handler ()
			{
				// Delegate type takes the JNI env, the builder reference and the string reference,
				// and returns the builder reference.
				if (cb_setExitMessage_Ljava_lang_String_ == null)
					cb_setExitMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetExitMessage_Ljava_lang_String_);
				return cb_setExitMessage_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for setExitMessage: converts the Java string argument, calls
			/// the virtual managed setter and hands its result back to Java.
			/// </summary>
			[global::System.Obsolete]
			static IntPtr n_SetExitMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
			{
				global::Com.Evnorel.Sdk.Params.LightboxParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.LightboxParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a managed string without taking ownership of the
				// argument reference, which Java still holds.
				string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetExitMessage (message));
				return __ret;
			}
#pragma warning restore 0169,0067

			/// <summary>
			/// Cache for the setExitMessage callback delegate.
			/// </summary>
			static Delegate cb_setExitMessage_Ljava_lang_String_;
#pragma warning disable 0169
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.params']/class[@name='LightboxParams.Builder']/method[@name='setExitMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::System.Obsolete ("deprecated")]
			[global::Android.Runtime.Register ("setExitMessage", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/LightboxParams$Builder;", "GetSetExitMessage_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Evnorel.Sdk.Params.LightboxParams.Builder SetExitMessage (string? message)
			{
				// One java.lang.String parameter, returning the same Java builder type so calls
				// can be chained.
				const string __id = "setExitMessage.(Ljava/lang/String;)Lcom/evnorel/sdk/params/LightboxParams$Builder;";
				// NewString creates a Java string local reference, or passes Java null for a null
				// message; the finally block deletes it even if the Java call throws.
				var native_message = JNIEnv.NewString (message);
				try {
					// One argument slot on the stack, valid only for the duration of this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_message);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The builder Java returns is wrapped as a managed Builder, and this wrapper
					// owns the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.LightboxParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releasing the argument string here keeps repeated setter calls from filling
					// the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_message);
				}
			}

#pragma warning disable 0169,0067
			/// <summary>
			/// Obsolete like SetExitTitle; it caches the callback delegate for setExitTitle.
			/// </summary>
			[global::System.Obsolete]
			static Delegate GetSetExitTitle_Ljava_lang_String_Handler ()
			{
				if (cb_setExitTitle_Ljava_lang_String_ == null)
					cb_setExitTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetExitTitle_Ljava_lang_String_);
				return cb_setExitTitle_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry for setExitTitle, converting the title argument before calling
			/// the managed override.
			/// </summary>
			[global::System.Obsolete]
			static IntPtr n_SetExitTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
			{
				global::Com.Evnorel.Sdk.Params.LightboxParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.LightboxParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A Java null title comes through as a null managed string.
				string title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetExitTitle (title));
				return __ret;
			}
#pragma warning restore 0169,0067

			/// <summary>
			/// Cache for the setExitTitle callback delegate.
			/// </summary>
			static Delegate cb_setExitTitle_Ljava_lang_String_;
#pragma warning disable 0169
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.params']/class[@name='LightboxParams.Builder']/method[@name='setExitTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::System.Obsolete ("deprecated")]
			[global::Android.Runtime.Register ("setExitTitle", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/LightboxParams$Builder;", "GetSetExitTitle_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Evnorel.Sdk.Params.LightboxParams.Builder SetExitTitle (string? title)
			{
				// Signature of setExitTitle: one String argument, returns the builder.
				const string __id = "setExitTitle.(Ljava/lang/String;)Lcom/evnorel/sdk/params/LightboxParams$Builder;";
				// The Java copy of title lives only for this call and is released in the finally
				// block.
				var native_title = JNIEnv.NewString (title);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_title);
					// Virtual invocation, so a Java subclass's setExitTitle runs if it has one.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.LightboxParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleted whether the call returns normally or throws.
					JNIEnv.DeleteLocalRef (native_title);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for setLightBoxCallbackURL; it is not marked obsolete, unlike the exit
			/// message and title handlers.
			/// </summary>
			static Delegate GetSetLightBoxCallbackURL_Ljava_lang_String_Handler ()
			{
				if (cb_setLightBoxCallbackURL_Ljava_lang_String_ == null)
					cb_setLightBoxCallbackURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLightBoxCallbackURL_Ljava_lang_String_);
				return cb_setLightBoxCallbackURL_Ljava_lang_String_;
			}

			/// <summary>
			/// Called from Java with a string reference; the result must be a local reference that
			/// Java takes as the returned builder.
			/// </summary>
			static IntPtr n_SetLightBoxCallbackURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lightBoxCallbackURL)
			{
				global::Com.Evnorel.Sdk.Params.LightboxParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.LightboxParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the URL argument without releasing Java's reference to it.
				string lightBoxCallbackURL = JNIEnv.GetString (native_lightBoxCallbackURL, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLightBoxCallbackURL (lightBoxCallbackURL));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the setLightBoxCallbackURL delegate.
			/// </summary>
			static Delegate cb_setLightBoxCallbackURL_Ljava_lang_String_;
#pragma warning disable 0169
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.params']/class[@name='LightboxParams.Builder']/method[@name='setLightBoxCallbackURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setLightBoxCallbackURL", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/LightboxParams$Builder;", "GetSetLightBoxCallbackURL_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Evnorel.Sdk.Params.LightboxParams.Builder SetLightBoxCallbackURL (string? lightBoxCallbackURL)
			{
				// The Java method name here keeps its own capitalization, setLightBoxCallbackURL,
				// which must match the Java class exactly for the method lookup to succeed.
				const string __id = "setLightBoxCallbackURL.(Ljava/lang/String;)Lcom/evnorel/sdk/params/LightboxParams$Builder;";
				// Creates the Java string for the URL; a null argument becomes Java null.
				var native_lightBoxCallbackURL = JNIEnv.NewString (lightBoxCallbackURL);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_lightBoxCallbackURL);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned builder and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.LightboxParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the URL string reference after the call.
					JNIEnv.DeleteLocalRef (native_lightBoxCallbackURL);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for setLightboxJS; note the lower-case b in Lightbox, unlike
			/// setLightBoxCallbackURL.
			/// </summary>
			static Delegate GetSetLightboxJS_Ljava_lang_String_Handler ()
			{
				if (cb_setLightboxJS_Ljava_lang_String_ == null)
					cb_setLightboxJS_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLightboxJS_Ljava_lang_String_);
				return cb_setLightboxJS_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry that forwards the lightboxJS string to the virtual managed
			/// setter.
			/// </summary>
			static IntPtr n_SetLightboxJS_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lightboxJS)
			{
				global::Com.Evnorel.Sdk.Params.LightboxParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.LightboxParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string lightboxJS = JNIEnv.GetString (native_lightboxJS, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLightboxJS (lightboxJS));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the setLightboxJS delegate.
			/// </summary>
			static Delegate cb_setLightboxJS_Ljava_lang_String_;
#pragma warning disable 0169
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.params']/class[@name='LightboxParams.Builder']/method[@name='setLightboxJS' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setLightboxJS", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/LightboxParams$Builder;", "GetSetLightboxJS_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Evnorel.Sdk.Params.LightboxParams.Builder SetLightboxJS (string? lightboxJS)
			{
				// Signature of setLightboxJS: one String, returns the builder.
				const string __id = "setLightboxJS.(Ljava/lang/String;)Lcom/evnorel/sdk/params/LightboxParams$Builder;";
				// The Java string holds the whole lightboxJS value and is freed in finally.
				var native_lightboxJS = JNIEnv.NewString (lightboxJS);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_lightboxJS);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.LightboxParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_lightboxJS);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for setMPEMerchantCheckoutID; the delegate is created on first use and
			/// reused afterwards.
			/// </summary>
			static Delegate GetSetMPEMerchantCheckoutID_Ljava_lang_String_Handler ()
			{
				if (cb_setMPEMerchantCheckoutID_Ljava_lang_String_ == null)
					cb_setMPEMerchantCheckoutID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMPEMerchantCheckoutID_Ljava_lang_String_);
				return cb_setMPEMerchantCheckoutID_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts checkoutID from the Java argument and returns the managed setter's builder
			/// as a local reference.
			/// </summary>
			static IntPtr n_SetMPEMerchantCheckoutID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_checkoutID)
			{
				global::Com.Evnorel.Sdk.Params.LightboxParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.LightboxParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string checkoutID = JNIEnv.GetString (native_checkoutID, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMPEMerchantCheckoutID (checkoutID));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the setMPEMerchantCheckoutID delegate.
			/// </summary>
			static Delegate cb_setMPEMerchantCheckoutID_Ljava_lang_String_;
#pragma warning disable 0169
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.params']/class[@name='LightboxParams.Builder']/method[@name='setMPEMerchantCheckoutID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setMPEMerchantCheckoutID", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/LightboxParams$Builder;", "GetSetMPEMerchantCheckoutID_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Evnorel.Sdk.Params.LightboxParams.Builder SetMPEMerchantCheckoutID (string? checkoutID)
			{
				// Lookup key: the method name plus a signature taking one String and returning the
				// builder.
				const string __id = "setMPEMerchantCheckoutID.(Ljava/lang/String;)Lcom/evnorel/sdk/params/LightboxParams$Builder;";
				// A null checkoutID is passed to Java as null; otherwise a new Java string is
				// created and deleted in finally.
				var native_checkoutID = JNIEnv.NewString (checkoutID);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_checkoutID);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.LightboxParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_checkoutID);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for setPairingToken, created lazily like the others.
			/// </summary>
			static Delegate GetSetPairingToken_Ljava_lang_String_Handler ()
			{
				if (cb_setPairingToken_Ljava_lang_String_ == null)
					cb_setPairingToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPairingToken_Ljava_lang_String_);
				return cb_setPairingToken_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry that forwards pairingToken to the managed setter.
			/// </summary>
			static IntPtr n_SetPairingToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pairingToken)
			{
				global::Com.Evnorel.Sdk.Params.LightboxParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.LightboxParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string pairingToken = JNIEnv.GetString (native_pairingToken, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPairingToken (pairingToken));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the setPairingToken delegate.
			/// </summary>
			static Delegate cb_setPairingToken_Ljava_lang_String_;
#pragma warning disable 0169
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.params']/class[@name='LightboxParams.Builder']/method[@name='setPairingToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setPairingToken", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/LightboxParams$Builder;", "GetSetPairingToken_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Evnorel.Sdk.Params.LightboxParams.Builder SetPairingToken (string? pairingToken)
			{
				const string __id = "setPairingToken.(Ljava/lang/String;)Lcom/evnorel/sdk/params/LightboxParams$Builder;";
				// The token's Java string copy lives only until the finally block below deletes
				// it.
				var native_pairingToken = JNIEnv.NewString (pairingToken);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_pairingToken);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.LightboxParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_pairingToken);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for setReqToken, following the same lazy pattern.
			/// </summary>
			static Delegate GetSetReqToken_Ljava_lang_String_Handler ()
			{
				if (cb_setReqToken_Ljava_lang_String_ == null)
					cb_setReqToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetReqToken_Ljava_lang_String_);
				return cb_setReqToken_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts reqToken and returns the managed setter's result to Java.
			/// </summary>
			static IntPtr n_SetReqToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reqToken)
			{
				global::Com.Evnorel.Sdk.Params.LightboxParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.LightboxParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string reqToken = JNIEnv.GetString (native_reqToken, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetReqToken (reqToken));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the setReqToken delegate.
			/// </summary>
			static Delegate cb_setReqToken_Ljava_lang_String_;
#pragma warning disable 0169
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.params']/class[@name='LightboxParams.Builder']/method[@name='setReqToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setReqToken", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/LightboxParams$Builder;", "GetSetReqToken_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Evnorel.Sdk.Params.LightboxParams.Builder SetReqToken (string? reqToken)
			{
				const string __id = "setReqToken.(Ljava/lang/String;)Lcom/evnorel/sdk/params/LightboxParams$Builder;";
				// Temporary Java string for reqToken, released after the call.
				var native_reqToken = JNIEnv.NewString (reqToken);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_reqToken);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.LightboxParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_reqToken);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The delegate type takes a bool instead of a string reference because
			/// setRequestBasicCheckout's JNI parameter is a boolean (Z).
			/// </summary>
			static Delegate GetSetRequestBasicCheckout_ZHandler ()
			{
				if (cb_setRequestBasicCheckout_Z == null)
					cb_setRequestBasicCheckout_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetRequestBasicCheckout_Z);
				return cb_setRequestBasicCheckout_Z;
			}

			/// <summary>
			/// The boolean arrives by value, so no string conversion or reference handling is
			/// needed before calling the managed setter.
			/// </summary>
			static IntPtr n_SetRequestBasicCheckout_Z (IntPtr jnienv, IntPtr native__this, bool requestBasicCheckout)
			{
				global::Com.Evnorel.Sdk.Params.LightboxParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.LightboxParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetRequestBasicCheckout (requestBasicCheckout));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the setRequestBasicCheckout delegate.
			/// </summary>
			static Delegate cb_setRequestBasicCheckout_Z;
#pragma warning disable 0169
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.params']/class[@name='LightboxParams.Builder']/method[@name='setRequestBasicCheckout' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setRequestBasicCheckout", "(Z)Lcom/evnorel/sdk/params/LightboxParams$Builder;", "GetSetRequestBasicCheckout_ZHandler")]
			public virtual unsafe global::Com.Evnorel.Sdk.Params.LightboxParams.Builder SetRequestBasicCheckout (bool requestBasicCheckout)
			{
				// Z is the JNI code for a Java boolean parameter; the method returns the builder
				// like the string setters.
				const string __id = "setRequestBasicCheckout.(Z)Lcom/evnorel/sdk/params/LightboxParams$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is stored directly in the argument slot, so there is no local
					// reference to create and no cleanup in finally.
					__args [0] = new JniArgumentValue (requestBasicCheckout);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.LightboxParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Builder's own peer table for LightboxParams$Builder, shared by all builders and
			/// separate from the outer class's _members.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/evnorel/sdk/params/LightboxParams$Builder", typeof (LightboxParams.Builder));
		}
	}
}
