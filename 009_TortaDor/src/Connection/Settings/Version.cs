/*
 * Binds a Java version value with four fields, major and minor as plain ints, patch as a boxed
 * Integer that can be null, and extra as a string, each exposed as a read-write property over JNI.
 * Reads and writes go straight to the Java object through field IDs cached on first use. The type
 * also implements Java's Comparable, so Java can call the managed CompareTo through a cached
 * delegate that wraps both Version handles and returns its int result.
 */
using System;
using Android.Runtime;

namespace TortaDor.Connection.Settings
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Version']"
    [global::Android.Runtime.RegisterAttribute ("com/dravovia/sdk/connection/settings/Version", DoNotGenerateAcw=true)]
    public partial class Version : global::Java.Lang.Object, global::Java.Lang.IComparable
    {
        /// <summary>
        /// Cache for the extra field ID; zero until the first get or set.
        /// </summary>
        static IntPtr extra_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Version']/field[@name='extra']"
        [Register ("extra")]
        public string Extra {
            get {
                if (extra_jfieldId == IntPtr.Zero)
                    extra_jfieldId = JNIEnv.GetFieldID (class_ref, "extra", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, extra_jfieldId);
                // GetString copies the Java string into a managed string and frees the local
                // reference, so the result stays valid after the call. A null field gives null.
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (extra_jfieldId == IntPtr.Zero)
                    extra_jfieldId = JNIEnv.GetFieldID (class_ref, "extra", "Ljava/lang/String;");
                // NewString makes a new Java string from value as a local reference, which the
                // finally block frees once the field holds it.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, extra_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static IntPtr major_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Version']/field[@name='major']"
        [Register ("major")]
        public int Major {
            get {
                if (major_jfieldId == IntPtr.Zero)
                    major_jfieldId = JNIEnv.GetFieldID (class_ref, "major", "I");
                // Primitive int field, so no reference is made or freed. A field never set on the
                // Java side reads as 0.
                return JNIEnv.GetIntField (Handle, major_jfieldId);
            }
            set {
                if (major_jfieldId == IntPtr.Zero)
                    major_jfieldId = JNIEnv.GetFieldID (class_ref, "major", "I");
                try {
                    // The int is written directly into the Java field. Nothing needs freeing, so
                    // the finally block stays empty.
                    JNIEnv.SetField (Handle, major_jfieldId, value);
                } finally {
                }
            }
        }

        static IntPtr minor_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Version']/field[@name='minor']"
        [Register ("minor")]
        public int Minor {
            get {
                if (minor_jfieldId == IntPtr.Zero)
                    minor_jfieldId = JNIEnv.GetFieldID (class_ref, "minor", "I");
                return JNIEnv.GetIntField (Handle, minor_jfieldId);
            }
            set {
                if (minor_jfieldId == IntPtr.Zero)
                    minor_jfieldId = JNIEnv.GetFieldID (class_ref, "minor", "I");
                try {
                    JNIEnv.SetField (Handle, minor_jfieldId, value);
                } finally {
                }
            }
        }

        static IntPtr patch_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Version']/field[@name='patch']"
        [Register ("patch")]
        public global::Java.Lang.Integer Patch {
            // Patch is a boxed java.lang.Integer rather than int, so it can be absent. For
            // example, major 1, minor 2 and no patch reads back as Patch == null, while Major and
            // Minor can never be null.
            get {
                if (patch_jfieldId == IntPtr.Zero)
                    patch_jfieldId = JNIEnv.GetFieldID (class_ref, "patch", "Ljava/lang/Integer;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, patch_jfieldId);
                // The wrapper takes over the local reference. Use its IntValue only after checking
                // for null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (patch_jfieldId == IntPtr.Zero)
                    patch_jfieldId = JNIEnv.GetFieldID (class_ref, "patch", "Ljava/lang/Integer;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, patch_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        internal static IntPtr java_class_handle;
        /// <summary>
        /// All four field IDs are looked up against this class, which is found once and then reused
        /// from java_class_handle.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/Version", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (Version); }
        }

        protected Version (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor_IILjava_lang_Integer_Ljava_lang_String_;
        static IntPtr id_ctor_IILjava_lang_Integer_;
        static IntPtr id_ctor_II;

        static Delegate cb_compareTo_Lcom_tortador_connection_settings_Version_;
        static IntPtr id_compareTo_Lcom_tortador_connection_settings_Version_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the CompareTo callback delegate once and reuses it on every later call from Java.
        /// </summary>
        static Delegate GetCompareTo_Lcom_tortador_connection_settings_Version_Handler ()
        {
            if (cb_compareTo_Lcom_tortador_connection_settings_Version_ == null)
                cb_compareTo_Lcom_tortador_connection_settings_Version_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Lcom_tortador_connection_settings_Version_);
            return cb_compareTo_Lcom_tortador_connection_settings_Version_;
        }

        /// <summary>
        /// Java calls this with the receiver and the other Version. Both are wrapped without taking
        /// ownership, and the int from the managed CompareTo is returned unchanged. By Comparable's
        /// rule it is negative, zero or positive as this version is lower, equal or higher.
        /// </summary>
        static int n_CompareTo_Lcom_tortador_connection_settings_Version_ (IntPtr jnienv, IntPtr native__this, IntPtr native_another)
        {
            global::TortaDor.Connection.Settings.Version __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Version> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::TortaDor.Connection.Settings.Version p0 = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Version> (native_another, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.CompareTo (p0);
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_fromString_Ljava_lang_String_;
    }
}
