/*
 * Wraps a Java settings object as a managed class whose nine properties each read or write one
 * object field of it through JNI, one field per group of device settings such as beacon, power or
 * sensors. No value is copied into managed memory: every get fetches the field's current reference
 * from the Java object, and every set writes straight into it. All properties share one pattern. A
 * static field ID is looked up on first use against class_ref, then a Get or Set call runs on
 * Handle, with local references handed over or freed. Instances wrap an existing Java reference
 * passed to the protected constructor.
 */
using System;
using Android.Runtime;

namespace TortaDor.Connection.Settings
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Settings']"
    [global::Android.Runtime.RegisterAttribute ("com/dravovia/sdk/connection/settings/Settings", DoNotGenerateAcw=true)]
    public class Settings : global::Java.Lang.Object
    {
        /// <summary>
        /// Field ID for the Java beacon field, zero until the first get or set looks it up. A JNI
        /// field ID belongs to the class, not to one object, so every later access on any instance
        /// reuses it.
        /// </summary>
        static IntPtr beacon_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Settings']/field[@name='beacon']"
        [Register ("beacon")]
        public global::TortaDor.Connection.Settings.Beacon Beacon {
            get {
                // The lookup goes through class_ref, so the first touch of any property also
                // resolves the Java class. Two threads racing here each store the same ID.
                if (beacon_jfieldId == IntPtr.Zero)
                    beacon_jfieldId = JNIEnv.GetFieldID (class_ref, "beacon", "Lcom/dravovia/sdk/connection/settings/Beacon;");
                // GetObjectField returns a new local reference to whatever the field holds right
                // now, so a change made on the Java side is seen on the next read.
                IntPtr __ret = JNIEnv.GetObjectField (Handle, beacon_jfieldId);
                // TransferLocalRef gives ownership of that local reference to GetObject, which
                // releases it, so reading the property in a long loop does not pile up local
                // references. A Java null in the field gives IntPtr.Zero and comes back as null.
                return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Beacon> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (beacon_jfieldId == IntPtr.Zero)
                    beacon_jfieldId = JNIEnv.GetFieldID (class_ref, "beacon", "Lcom/dravovia/sdk/connection/settings/Beacon;");
                // ToLocalJniHandle makes a temporary local reference to the Java object behind
                // value; a null value stores a Java null in the field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, beacon_jfieldId, native_value);
                } finally {
                    // Runs even if SetField throws. The Java field holds its own reference, so
                    // freeing this temporary one does not release the object just stored.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Same lazy cache as beacon_jfieldId. The signature string must name the declared Java
        /// type exactly, or GetFieldID fails on first access.
        /// </summary>
        static IntPtr deviceInfo_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Settings']/field[@name='deviceInfo']"
        [Register ("deviceInfo")]
        public global::TortaDor.Connection.Settings.DeviceInfo DeviceInfo {
            get {
                if (deviceInfo_jfieldId == IntPtr.Zero)
                    deviceInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceInfo", "Lcom/dravovia/sdk/connection/settings/DeviceInfo;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, deviceInfo_jfieldId);
                // The returned wrapper points at the Java object the field refers to. Changes made
                // through it act on that object and show up through this property without calling
                // set.
                return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (deviceInfo_jfieldId == IntPtr.Zero)
                    deviceInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceInfo", "Lcom/dravovia/sdk/connection/settings/DeviceInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, deviceInfo_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cache for the eddystone field ID; zero means not looked up yet.
        /// </summary>
        static IntPtr eddystone_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Settings']/field[@name='eddystone']"
        [Register ("eddystone")]
        public global::TortaDor.Connection.Settings.Eddystone Eddystone {
            get {
                if (eddystone_jfieldId == IntPtr.Zero)
                    eddystone_jfieldId = JNIEnv.GetFieldID (class_ref, "eddystone", "Lcom/dravovia/sdk/connection/settings/Eddystone;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, eddystone_jfieldId);
                // A get right after a set returns a wrapper for the same Java object, since both
                // go through this one field ID.
                return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Eddystone> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (eddystone_jfieldId == IntPtr.Zero)
                    eddystone_jfieldId = JNIEnv.GetFieldID (class_ref, "eddystone", "Lcom/dravovia/sdk/connection/settings/Eddystone;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, eddystone_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cache for the ID of the field typed DravoviaPackets. Here the property type differs from
        /// the field name, and GetFieldID matches on both the name and that type signature.
        /// </summary>
        static IntPtr dravovia_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Settings']/field[@name='dravovia']"
        [Register ("dravovia")]
        public global::TortaDor.Connection.Settings.DravoviaPackets Dravovia {
            get {
                if (dravovia_jfieldId == IntPtr.Zero)
                    dravovia_jfieldId = JNIEnv.GetFieldID (class_ref, "dravovia", "Lcom/dravovia/sdk/connection/settings/DravoviaPackets;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, dravovia_jfieldId);
                return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DravoviaPackets> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (dravovia_jfieldId == IntPtr.Zero)
                    dravovia_jfieldId = JNIEnv.GetFieldID (class_ref, "dravovia", "Lcom/dravovia/sdk/connection/settings/DravoviaPackets;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    // The field now points to the passed object; whatever object it held before is
                    // not touched here.
                    JNIEnv.SetField (Handle, dravovia_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cache for the gpio field ID, filled by whichever accessor runs first.
        /// </summary>
        static IntPtr gpio_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Settings']/field[@name='gpio']"
        [Register ("gpio")]
        public global::TortaDor.Connection.Settings.Gpio Gpio {
            get {
                if (gpio_jfieldId == IntPtr.Zero)
                    gpio_jfieldId = JNIEnv.GetFieldID (class_ref, "gpio", "Lcom/dravovia/sdk/connection/settings/Gpio;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, gpio_jfieldId);
                // Every read crosses JNI. A caller that needs several members of the result should
                // keep the returned object rather than reading Gpio again each time.
                return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Gpio> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (gpio_jfieldId == IntPtr.Zero)
                    gpio_jfieldId = JNIEnv.GetFieldID (class_ref, "gpio", "Lcom/dravovia/sdk/connection/settings/Gpio;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, gpio_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cache for the nfc field ID.
        /// </summary>
        static IntPtr nfc_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Settings']/field[@name='nfc']"
        [Register ("nfc")]
        public global::TortaDor.Connection.Settings.Nfc Nfc {
            get {
                if (nfc_jfieldId == IntPtr.Zero)
                    nfc_jfieldId = JNIEnv.GetFieldID (class_ref, "nfc", "Lcom/dravovia/sdk/connection/settings/Nfc;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, nfc_jfieldId);
                // No check is made that Handle is still valid, so using the property on a disposed
                // wrapper fails inside the JNI call.
                return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Nfc> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (nfc_jfieldId == IntPtr.Zero)
                    nfc_jfieldId = JNIEnv.GetFieldID (class_ref, "nfc", "Lcom/dravovia/sdk/connection/settings/Nfc;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, nfc_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cache for the other field ID; the property keeps the Java field name Other as it stands.
        /// </summary>
        static IntPtr other_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Settings']/field[@name='other']"
        [Register ("other")]
        public global::TortaDor.Connection.Settings.Other Other {
            get {
                if (other_jfieldId == IntPtr.Zero)
                    other_jfieldId = JNIEnv.GetFieldID (class_ref, "other", "Lcom/dravovia/sdk/connection/settings/Other;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, other_jfieldId);
                return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Other> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (other_jfieldId == IntPtr.Zero)
                    other_jfieldId = JNIEnv.GetFieldID (class_ref, "other", "Lcom/dravovia/sdk/connection/settings/Other;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, other_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cache for the power field ID.
        /// </summary>
        static IntPtr power_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Settings']/field[@name='power']"
        [Register ("power")]
        public global::TortaDor.Connection.Settings.Power Power {
            get {
                if (power_jfieldId == IntPtr.Zero)
                    power_jfieldId = JNIEnv.GetFieldID (class_ref, "power", "Lcom/dravovia/sdk/connection/settings/Power;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, power_jfieldId);
                // Same pattern as the other getters: new local reference, ownership passed on,
                // null kept as null.
                return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Power> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (power_jfieldId == IntPtr.Zero)
                    power_jfieldId = JNIEnv.GetFieldID (class_ref, "power", "Lcom/dravovia/sdk/connection/settings/Power;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, power_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cache for the sensors field ID, the last of the nine.
        /// </summary>
        static IntPtr sensors_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Settings']/field[@name='sensors']"
        [Register ("sensors")]
        public global::TortaDor.Connection.Settings.Sensors Sensors {
            get {
                if (sensors_jfieldId == IntPtr.Zero)
                    sensors_jfieldId = JNIEnv.GetFieldID (class_ref, "sensors", "Lcom/dravovia/sdk/connection/settings/Sensors;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, sensors_jfieldId);
                return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Sensors> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (sensors_jfieldId == IntPtr.Zero)
                    sensors_jfieldId = JNIEnv.GetFieldID (class_ref, "sensors", "Lcom/dravovia/sdk/connection/settings/Sensors;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    // The write happens on the Java object, so any Java code holding this Settings
                    // instance sees the new Sensors object at once.
                    JNIEnv.SetField (Handle, sensors_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Class reference stored by FindClass the first time class_ref is read; it stays zero
        /// until then.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every field ID above is looked up against this class. FindClass with the ref argument
        /// searches for the class only while java_class_handle is zero and returns the stored
        /// handle afterwards.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/Settings", ref java_class_handle);
            }
        }

        /// <summary>
        /// Tells the Java.Lang.Object base which Java class this wrapper binds, for the base's
        /// choice between virtual and direct Java calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (Settings); }
        }

        /// <summary>
        /// Wraps an existing Java reference instead of creating a Java object. transfer says
        /// whether the wrapper takes over javaReference or only borrows it.
        /// </summary>
        protected Settings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
