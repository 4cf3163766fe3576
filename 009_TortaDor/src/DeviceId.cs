/*
 * Binds a Java device identifier that Android can parcel. It exposes the static CREATOR field and
 * three Java methods, DescribeContents, ToBytes and ToHexString, each callable from managed code.
 * For each of these methods and for WriteToParcel, a cached delegate over an n_ entry point lets
 * Java call the managed member. When the object is a managed subclass, the bound calls use a
 * nonvirtual JNI call so they reach the Java code of this class, not the managed override. Return
 * values cross the boundary as copies: byte arrays and strings are rebuilt on each side.
 */
using System;
using Android.Runtime;

namespace TortaDor
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='DeviceId']"
    [global::Android.Runtime.RegisterAttribute ("com/dravovia/sdk/DeviceId", DoNotGenerateAcw=true)]
    public partial class DeviceId : global::Java.Lang.Object, global::Android.OS.IParcelable
    {
        /// <summary>
        /// Cache for the static CREATOR field ID; zero until Creator is first read.
        /// </summary>
        static IntPtr CREATOR_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='DeviceId']/field[@name='CREATOR']"
        [Register ("CREATOR")]
        public static global::Android.OS.IParcelableCreator Creator {
            // Static field, so it is read against class_ref rather than an instance Handle. No
            // instance is needed to get the Parcelable creator.
            get {
                if (CREATOR_jfieldId == IntPtr.Zero)
                    CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
                // Each read returns a new local reference, which TransferLocalRef hands to the
                // wrapper lookup to release.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/dravovia/sdk/DeviceId", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (DeviceId); }
        }

        /// <summary>
        /// Wraps an existing Java DeviceId. transfer says whether the wrapper takes over the
        /// reference.
        /// </summary>
        protected DeviceId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static Delegate cb_describeContents;
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for Java calls into a managed DescribeContents override.
        /// </summary>
        static Delegate GetDescribeContentsHandler ()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
            return cb_describeContents;
        }

        /// <summary>
        /// Wraps the receiver without taking ownership and returns the managed result to Java as
        /// is.
        /// </summary>
        static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
        {
            global::TortaDor.DeviceId __this = global::Java.Lang.Object.GetObject<global::TortaDor.DeviceId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DescribeContents ();
        }
#pragma warning restore 0169

        static IntPtr id_describeContents;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='DeviceId']/method[@name='describeContents' and count(parameter)=0]"
        [Register ("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual int DescribeContents ()
        {
            // Method ID cached on first use; it serves the exact-type branch below.
            if (id_describeContents == IntPtr.Zero)
                id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
            try {
                // Virtual dispatch when the object is exactly DeviceId. For a managed subclass a
                // virtual call would come back through n_DescribeContents into the override and
                // could recurse without end. The nonvirtual call runs the Java implementation of
                // this class instead, and its method ID is looked up on each call.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_describeContents);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
            } finally {
            }
        }

        static IntPtr id_fromBytes_arrayB;
        static IntPtr id_fromBytes_arrayBII;
        static IntPtr id_fromString_Ljava_lang_String_;

        static Delegate cb_toBytes;
#pragma warning disable 0169
        static Delegate GetToBytesHandler ()
        {
            if (cb_toBytes == null)
                cb_toBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToBytes);
            return cb_toBytes;
        }

        /// <summary>
        /// Entry point for Java calling a managed ToBytes override.
        /// </summary>
        static IntPtr n_ToBytes (IntPtr jnienv, IntPtr native__this)
        {
            global::TortaDor.DeviceId __this = global::Java.Lang.Object.GetObject<global::TortaDor.DeviceId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewArray copies the managed bytes into a new Java byte array and returns it as a
            // local reference for the Java caller.
            return JNIEnv.NewArray (__this.ToBytes ());
        }
#pragma warning restore 0169

        static IntPtr id_toBytes;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='DeviceId']/method[@name='toBytes' and count(parameter)=0]"
        [Register ("toBytes", "()[B", "GetToBytesHandler")]
        public virtual byte[] ToBytes ()
        {
            if (id_toBytes == IntPtr.Zero)
                id_toBytes = JNIEnv.GetMethodID (class_ref, "toBytes", "()[B");
            try {
                // GetArray copies the Java byte[] into a new managed byte[] and frees the local
                // reference. Changing the returned array does not change the Java object. The
                // subclass branch uses the same nonvirtual rule as DescribeContents.
                if (GetType () == ThresholdType)
                    return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_toBytes), JniHandleOwnership.TransferLocalRef, typeof (byte));
                else
                    return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toBytes", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
            }
        }

        static Delegate cb_toHexString;
#pragma warning disable 0169
        static Delegate GetToHexStringHandler ()
        {
            if (cb_toHexString == null)
                cb_toHexString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToHexString);
            return cb_toHexString;
        }

        /// <summary>
        /// Entry point for Java calling a managed ToHexString override.
        /// </summary>
        static IntPtr n_ToHexString (IntPtr jnienv, IntPtr native__this)
        {
            global::TortaDor.DeviceId __this = global::Java.Lang.Object.GetObject<global::TortaDor.DeviceId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string becomes a new Java string returned as a local reference.
            return JNIEnv.NewString (__this.ToHexString ());
        }
#pragma warning restore 0169

        static IntPtr id_toHexString;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk']/class[@name='DeviceId']/method[@name='toHexString' and count(parameter)=0]"
        [Register ("toHexString", "()Ljava/lang/String;", "GetToHexStringHandler")]
        public virtual string ToHexString ()
        {
            if (id_toHexString == IntPtr.Zero)
                id_toHexString = JNIEnv.GetMethodID (class_ref, "toHexString", "()Ljava/lang/String;");
            try {
                // The Java string is copied into a managed string and its local reference freed.
                // The nonvirtual branch keeps a subclass override from being called again.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toHexString), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toHexString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
        static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for Java calls into a managed WriteToParcel.
        /// </summary>
        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// The parcel handle belongs to the Java caller, so it is wrapped with DoNotTransfer and
        /// not released here.
        /// </summary>
        static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
        {
            global::TortaDor.DeviceId __this = global::Java.Lang.Object.GetObject<global::TortaDor.DeviceId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
            // The raw int flags are cast to the managed enum without checks, so bits it does not
            // name are kept as they are.
            global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_flags;
            __this.WriteToParcel (p0, p1);
        }
#pragma warning restore 0169

    }
}
