/*
 * Wraps a Java analytics event object so that managed code can read and write its five instance
 * fields through JNI. Each property looks up its JNI field ID on first use and keeps it in a
 * static, and it resolves the Java class through class_ref, which caches the class handle. String
 * and enum fields pass through local references: reads hand ownership of the returned reference to
 * the converter, and writes delete the temporary reference afterwards. The nested GpsLocation
 * wrapper exposes two double fields the same way and has no public constructor, so it can only
 * wrap Java objects that already exist.
 */
using System;
using Android.Runtime;

namespace TortaDor.Cloud.Model.Analytics
{
    [global::Android.Runtime.Register ("com/dravovia/sdk/cloud/model/analytics/Event", DoNotGenerateAcw=true)]
    public class Event : global::Java.Lang.Object
    {
        /// <summary>
        /// Every field ID starts as IntPtr.Zero and is filled in by the first get or set of its
        /// property; the getter and setter share it, so only the first access pays for the lookup.
        /// </summary>
        private static IntPtr deviceId_jfieldId;
        private static IntPtr eventType_jfieldId;
        private static IntPtr foreground_jfieldId;
        private static IntPtr region_jfieldId;
        private static IntPtr timestamp_jfieldId;
        /// <summary>
        /// Passed by ref to JNIEnv.FindClass in class_ref, which stores the resolved class there
        /// for later calls.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Method ID of the no-argument Java constructor, used only when the runtime type is
        /// exactly Event.
        /// </summary>
        private static IntPtr id_ctor;

        /// <summary>
        /// Wraps an existing Java instance; transfer says whether this wrapper takes over the given
        /// JNI reference or leaves it with the caller.
        /// </summary>
        protected Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public Event () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a handle is already set, no second Java object is created for this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A managed subclass must get a Java instance built from its own runtime type
                // rather than plain Event, so the cached id_ctor, which belongs to Event's class,
                // is not used on this path.
                if (GetType () != typeof (Event)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
                        JniHandleOwnership.TransferLocalRef);
                    // Runs the Java constructor on the object allocated above, after SetHandle has
                    // bound it to this wrapper.
                    JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
                    JniHandleOwnership.TransferLocalRef);
                // The same allocate-then-construct pair as the subclass path, using the cached
                // constructor ID and class_ref.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
            } finally {
            }
        }

        [Register ("deviceId")]
        public string DeviceId {
            get {
                if (deviceId_jfieldId == IntPtr.Zero)
                    deviceId_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceId", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, deviceId_jfieldId);
                // TransferLocalRef lets GetString release the local reference once it has built
                // the managed string; a null Java field comes back as null.
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (deviceId_jfieldId == IntPtr.Zero)
                    deviceId_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceId", "Ljava/lang/String;");
                // NewString makes a new local reference. The finally block deletes it even when
                // SetField throws, so repeated sets do not pile up local references.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, deviceId_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register ("eventType")]
        public EventType EventType {
            get {
                if (eventType_jfieldId == IntPtr.Zero)
                    eventType_jfieldId = JNIEnv.GetFieldID (class_ref, "eventType", "Lcom/dravovia/sdk/cloud/model/analytics/EventType;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, eventType_jfieldId);
                // GetObject maps the returned handle to its managed EventType wrapper and takes
                // ownership of the local reference.
                return global::Java.Lang.Object.GetObject<EventType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (eventType_jfieldId == IntPtr.Zero)
                    eventType_jfieldId = JNIEnv.GetFieldID (class_ref, "eventType", "Lcom/dravovia/sdk/cloud/model/analytics/EventType;");
                // ToLocalJniHandle gives a fresh local reference for the enum value, which the
                // finally block releases after the set.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, eventType_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register ("foreground")]
        public bool Foreground {
            get {
                if (foreground_jfieldId == IntPtr.Zero)
                    foreground_jfieldId = JNIEnv.GetFieldID (class_ref, "foreground", "Z");
                // A Java boolean ("Z") is a primitive, so there is no reference to release, unlike
                // the string and enum fields.
                return JNIEnv.GetBooleanField (Handle, foreground_jfieldId);
            }
            set {
                if (foreground_jfieldId == IntPtr.Zero)
                    foreground_jfieldId = JNIEnv.GetFieldID (class_ref, "foreground", "Z");
                try {
                    JNIEnv.SetField (Handle, foreground_jfieldId, value);
                } finally {
                }
            }
        }

        [Register ("region")]
        public string Region {
            get {
                if (region_jfieldId == IntPtr.Zero)
                    region_jfieldId = JNIEnv.GetFieldID (class_ref, "region", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, region_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (region_jfieldId == IntPtr.Zero)
                    region_jfieldId = JNIEnv.GetFieldID (class_ref, "region", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, region_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register ("timestamp")]
        public long Timestamp {
            get {
                if (timestamp_jfieldId == IntPtr.Zero)
                    timestamp_jfieldId = JNIEnv.GetFieldID (class_ref, "timestamp", "J");
                // A Java "J" field is a 64-bit long, matching C# long with no conversion.
                return JNIEnv.GetLongField (Handle, timestamp_jfieldId);
            }
            set {
                if (timestamp_jfieldId == IntPtr.Zero)
                    timestamp_jfieldId = JNIEnv.GetFieldID (class_ref, "timestamp", "J");
                try {
                    JNIEnv.SetField (Handle, timestamp_jfieldId, value);
                } finally {
                }
            }
        }

        /// <summary>
        /// Evaluated on every access, but the lookup is cached in java_class_handle, so only the
        /// first call actually searches for the class.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/dravovia/sdk/cloud/model/analytics/Event", ref java_class_handle);
            }
        }

        /// <summary>
        /// Reports the Java class and managed type this wrapper binds to the base Java.Lang.Object.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (Event); }
        }

        /// <summary>
        /// Wrapper for the Java nested class holding a latitude/longitude pair as doubles; it has
        /// only the handle-wrapping constructor, so instances come only from existing Java objects.
        /// </summary>
        [global::Android.Runtime.Register ("com/dravovia/sdk/cloud/model/analytics/Event$GpsLocation", DoNotGenerateAcw=true)]
        public class GpsLocation : global::Java.Lang.Object
        {
            private static IntPtr latitude_jfieldId;
            private static IntPtr longitude_jfieldId;
            /// <summary>
            /// A class cache separate from Event's, because the nested Java class ("$GpsLocation")
            /// is a distinct class with its own handle.
            /// </summary>
            internal static IntPtr java_class_handle;

            protected GpsLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            [Register ("latitude")]
            public double Latitude {
                get {
                    if (latitude_jfieldId == IntPtr.Zero)
                        latitude_jfieldId = JNIEnv.GetFieldID (class_ref, "latitude", "D");
                    // Doubles are read and written as primitives, so neither accessor allocates or
                    // frees a JNI reference.
                    return JNIEnv.GetDoubleField (Handle, latitude_jfieldId);
                }
                set {
                    if (latitude_jfieldId == IntPtr.Zero)
                        latitude_jfieldId = JNIEnv.GetFieldID (class_ref, "latitude", "D");
                    try {
                        JNIEnv.SetField (Handle, latitude_jfieldId, value);
                    } finally {
                    }
                }
            }

            [Register ("longitude")]
            public double Longitude {
                get {
                    if (longitude_jfieldId == IntPtr.Zero)
                        longitude_jfieldId = JNIEnv.GetFieldID (class_ref, "longitude", "D");
                    return JNIEnv.GetDoubleField (Handle, longitude_jfieldId);
                }
                set {
                    if (longitude_jfieldId == IntPtr.Zero)
                        longitude_jfieldId = JNIEnv.GetFieldID (class_ref, "longitude", "D");
                    try {
                        JNIEnv.SetField (Handle, longitude_jfieldId, value);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Resolves the nested class by its binary name, with "$" separating the outer class
            /// from the nested one.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/dravovia/sdk/cloud/model/analytics/Event$GpsLocation", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return typeof (Event.GpsLocation); }
            }
        }
    }

}
