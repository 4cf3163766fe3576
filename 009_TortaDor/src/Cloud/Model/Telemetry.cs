/*
 * Wraps three Java telemetry model classes so managed code can read and write their public Java
 * fields through JNI: the outer telemetry record and its nested Motion and Warnings classes. Each
 * property looks up its field ID once, against its own class's cached class reference. It then
 * either reads the field into a managed wrapper or writes a managed value back. Object-typed
 * fields pass through local JNI references, which are handed to the returned wrapper on reads and
 * deleted after writes. Each class has a no-argument constructor that creates a new Java instance,
 * and a handle constructor for wrapping one that already exists.
 */
using System;
using Android.Runtime;

namespace TortaDor.Cloud.Model
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.cloud.model']/class[@name='Telemetry']"
    [global::Android.Runtime.Register ("com/dravovia/sdk/cloud/model/Telemetry", DoNotGenerateAcw=true)]
    public class Telemetry : global::Java.Lang.Object {

        /// <summary>
        /// Cached JNI field IDs, one per wrapped Java field, where IntPtr.Zero means the ID has not
        /// been looked up yet. They are static because a field ID belongs to the class, not to an
        /// object, and stays valid while that class is loaded.
        /// </summary>
        static IntPtr acceleration_jfieldId;
        static IntPtr ambientLight_jfieldId;
        static IntPtr batteryVoltage_jfieldId;
        static IntPtr identifier_jfieldId;
        static IntPtr magneticField_jfieldId;
        static IntPtr temperature_jfieldId;
        static IntPtr uptime_jfieldId;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.cloud.model']/class[@name='Telemetry']/field[@name='acceleration']"
        [Register ("acceleration")]
        public global::TortaDor.Telemetry.Vector Acceleration {
            // Resolves the field ID on first use, reads the object reference and wraps it.
            // GetObjectField returns a new local reference, and TransferLocalRef hands it to the
            // wrapper, so the wrapper releases it rather than this getter. A null Java field comes
            // back as null.
            get {
                if (acceleration_jfieldId == IntPtr.Zero)
                    acceleration_jfieldId = JNIEnv.GetFieldID (class_ref, "acceleration", "Lcom/dravovia/sdk/telemetry/Vector;");
                // The signature string in the lookup must match the Java field's declared type
                // exactly, or GetFieldID fails the first time the property is used.
                IntPtr __ret = JNIEnv.GetObjectField (Handle, acceleration_jfieldId);
                return global::Java.Lang.Object.GetObject<global::TortaDor.Telemetry.Vector> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Turns the managed wrapper into a new local reference, stores it in the field, and
            // deletes the local reference in finally so it is freed even if SetField throws. The
            // Java field holds its own reference to the object, so deleting the local one does not
            // clear the field.
            set {
                if (acceleration_jfieldId == IntPtr.Zero)
                    acceleration_jfieldId = JNIEnv.GetFieldID (class_ref, "acceleration", "Lcom/dravovia/sdk/telemetry/Vector;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, acceleration_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.cloud.model']/class[@name='Telemetry']/field[@name='ambientLight']"
        [Register ("ambientLight")]
        public global::Java.Lang.Float AmbientLight {
            // Declared as boxed java.lang.Float (signature Ljava/lang/Float;), so the value can be
            // null and travels as an object reference rather than through the primitive float
            // accessors.
            get {
                if (ambientLight_jfieldId == IntPtr.Zero)
                    ambientLight_jfieldId = JNIEnv.GetFieldID (class_ref, "ambientLight", "Ljava/lang/Float;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, ambientLight_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (ambientLight_jfieldId == IntPtr.Zero)
                    ambientLight_jfieldId = JNIEnv.GetFieldID (class_ref, "ambientLight", "Ljava/lang/Float;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, ambientLight_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.cloud.model']/class[@name='Telemetry']/field[@name='batteryVoltage']"
        [Register ("batteryVoltage")]
        public global::Java.Lang.Float BatteryVoltage {
            // Same read and write pattern as AmbientLight, but with its own cached field ID, so
            // the two properties address different Java fields.
            get {
                if (batteryVoltage_jfieldId == IntPtr.Zero)
                    batteryVoltage_jfieldId = JNIEnv.GetFieldID (class_ref, "batteryVoltage", "Ljava/lang/Float;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, batteryVoltage_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (batteryVoltage_jfieldId == IntPtr.Zero)
                    batteryVoltage_jfieldId = JNIEnv.GetFieldID (class_ref, "batteryVoltage", "Ljava/lang/Float;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, batteryVoltage_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.cloud.model']/class[@name='Telemetry']/field[@name='identifier']"
        [Register ("identifier")]
        public global::TortaDor.DeviceId Identifier {
            // The getter wraps a reference to the very object stored in the Java field. Changes
            // made through that wrapper are therefore seen through this record too.
            get {
                if (identifier_jfieldId == IntPtr.Zero)
                    identifier_jfieldId = JNIEnv.GetFieldID (class_ref, "identifier", "Lcom/dravovia/sdk/DeviceId;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, identifier_jfieldId);
                return global::Java.Lang.Object.GetObject<global::TortaDor.DeviceId> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (identifier_jfieldId == IntPtr.Zero)
                    identifier_jfieldId = JNIEnv.GetFieldID (class_ref, "identifier", "Lcom/dravovia/sdk/DeviceId;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, identifier_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.cloud.model']/class[@name='Telemetry']/field[@name='magneticField']"
        [Register ("magneticField")]
        public global::TortaDor.Telemetry.Vector MagneticField {
            // Uses the same Vector type as Acceleration, but a separate field ID, so the two
            // properties read and write separate Java fields.
            get {
                if (magneticField_jfieldId == IntPtr.Zero)
                    magneticField_jfieldId = JNIEnv.GetFieldID (class_ref, "magneticField", "Lcom/dravovia/sdk/telemetry/Vector;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, magneticField_jfieldId);
                return global::Java.Lang.Object.GetObject<global::TortaDor.Telemetry.Vector> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (magneticField_jfieldId == IntPtr.Zero)
                    magneticField_jfieldId = JNIEnv.GetFieldID (class_ref, "magneticField", "Lcom/dravovia/sdk/telemetry/Vector;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, magneticField_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.cloud.model']/class[@name='Telemetry']/field[@name='temperature']"
        [Register ("temperature")]
        public global::Java.Lang.Float Temperature {
            // Another nullable boxed Float, read and written exactly like AmbientLight.
            get {
                if (temperature_jfieldId == IntPtr.Zero)
                    temperature_jfieldId = JNIEnv.GetFieldID (class_ref, "temperature", "Ljava/lang/Float;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, temperature_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (temperature_jfieldId == IntPtr.Zero)
                    temperature_jfieldId = JNIEnv.GetFieldID (class_ref, "temperature", "Ljava/lang/Float;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, temperature_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.cloud.model']/class[@name='Telemetry']/field[@name='uptime']"
        [Register ("uptime")]
        public global::Java.Lang.Long Uptime {
            // Boxed java.lang.Long (Ljava/lang/Long;), so unlike the Motion durations below it can
            // be null and comes back as a Java.Lang.Long wrapper instead of a managed long.
            get {
                if (uptime_jfieldId == IntPtr.Zero)
                    uptime_jfieldId = JNIEnv.GetFieldID (class_ref, "uptime", "Ljava/lang/Long;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, uptime_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (uptime_jfieldId == IntPtr.Zero)
                    uptime_jfieldId = JNIEnv.GetFieldID (class_ref, "uptime", "Ljava/lang/Long;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, uptime_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Global reference to the Java class, filled by the first FindClass call through class_ref
        /// and reused after that. Every field and constructor lookup in Telemetry goes through it.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/dravovia/sdk/cloud/model/Telemetry", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// which managed type this wrapper binds.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (Telemetry); }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer flag says whether this wrapper
        /// takes over the reference it is given.
        /// </summary>
        protected Telemetry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached method ID of the Java no-argument constructor, looked up only when a plain
        /// Telemetry, not a managed subclass, is created.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravovia.sdk.cloud.model']/class[@name='Telemetry']/constructor[@name='Telemetry' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public Telemetry ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when the runtime is activating this managed object for
            // an existing Java instance, so no new Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A managed subclass needs a Java peer of its own class, so the instance is
                // created by managed type, which lets the runtime pick the matching Java class.
                // Going through class_ref here would create an object of the base Java class
                // instead.
                if (GetType () != typeof (Telemetry)) {
                    SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }
                // Plain case: look up <init> with signature ()V once, then allocate and initialize
                // the Java object. SetHandle takes ownership of the returned local reference.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.cloud.model']/class[@name='Telemetry.Motion']"
        [global::Android.Runtime.Register ("com/dravovia/sdk/cloud/model/Telemetry$Motion", DoNotGenerateAcw=true)]
        public class Motion : global::Java.Lang.Object {

            /// <summary>
            /// Field IDs for Motion. Inside Motion, class_ref refers to the nested class's own
            /// member, which hides the outer one, so these IDs are looked up on Telemetry$Motion.
            /// </summary>
            static IntPtr currentState_jfieldId;
            static IntPtr currentStateDuration_jfieldId;
            static IntPtr previousStateDuration_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.cloud.model']/class[@name='Telemetry.Motion']/field[@name='currentState']"
            [Register ("currentState")]
            public global::Java.Lang.Boolean CurrentState {
                // A boxed java.lang.Boolean, so the getter can return true, false or null.
                get {
                    if (currentState_jfieldId == IntPtr.Zero)
                        currentState_jfieldId = JNIEnv.GetFieldID (class_ref, "currentState", "Ljava/lang/Boolean;");
                    IntPtr __ret = JNIEnv.GetObjectField (Handle, currentState_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (currentState_jfieldId == IntPtr.Zero)
                        currentState_jfieldId = JNIEnv.GetFieldID (class_ref, "currentState", "Ljava/lang/Boolean;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetField (Handle, currentState_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.cloud.model']/class[@name='Telemetry.Motion']/field[@name='currentStateDuration']"
            [Register ("currentStateDuration")]
            public long CurrentStateDuration {
                // The durations use the primitive signature J (Java long). GetLongField returns
                // the value itself, so no local reference is created, nothing needs freeing and
                // the result is never null.
                get {
                    if (currentStateDuration_jfieldId == IntPtr.Zero)
                        currentStateDuration_jfieldId = JNIEnv.GetFieldID (class_ref, "currentStateDuration", "J");
                    return JNIEnv.GetLongField (Handle, currentStateDuration_jfieldId);
                }
                // Writes the 64-bit value straight into the Java field. A primitive needs no local
                // reference, so there is nothing to delete afterwards.
                set {
                    if (currentStateDuration_jfieldId == IntPtr.Zero)
                        currentStateDuration_jfieldId = JNIEnv.GetFieldID (class_ref, "currentStateDuration", "J");
                    try {
                        JNIEnv.SetField (Handle, currentStateDuration_jfieldId, value);
                    } finally {
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.cloud.model']/class[@name='Telemetry.Motion']/field[@name='previousStateDuration']"
            [Register ("previousStateDuration")]
            public long PreviousStateDuration {
                // Read and written like CurrentStateDuration, but through its own field ID.
                get {
                    if (previousStateDuration_jfieldId == IntPtr.Zero)
                        previousStateDuration_jfieldId = JNIEnv.GetFieldID (class_ref, "previousStateDuration", "J");
                    return JNIEnv.GetLongField (Handle, previousStateDuration_jfieldId);
                }
                set {
                    if (previousStateDuration_jfieldId == IntPtr.Zero)
                        previousStateDuration_jfieldId = JNIEnv.GetFieldID (class_ref, "previousStateDuration", "J");
                    try {
                        JNIEnv.SetField (Handle, previousStateDuration_jfieldId, value);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// The '$' in the class name is the JVM binary name for a nested class, and FindClass
            /// needs that form rather than the dotted source name.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/dravovia/sdk/cloud/model/Telemetry$Motion", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (Motion); }
            }

            protected Motion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Motion keeps its own constructor ID, because the outer id_ctor was looked up on a
            /// different class and cannot be used here.
            /// </summary>
            static IntPtr id_ctor;
            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravovia.sdk.cloud.model']/class[@name='Telemetry.Motion']/constructor[@name='Telemetry.Motion' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public Motion ()
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // Same creation steps as the Telemetry constructor, but bound to Motion: the
                    // subclass test compares against Motion, and <init> is resolved on Motion's
                    // class.
                    if (GetType () != typeof (Motion)) {
                        SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "()V");
                        return;
                    }
                    if (id_ctor == IntPtr.Zero)
                        id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                    SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
                } finally {
                }
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.cloud.model']/class[@name='Telemetry.Warnings']"
        [global::Android.Runtime.Register ("com/dravovia/sdk/cloud/model/Telemetry$Warnings", DoNotGenerateAcw=true)]
        public class Warnings : global::Java.Lang.Object {

            /// <summary>
            /// Two nullable Boolean flags, each with its own cached field ID resolved on the
            /// Warnings class.
            /// </summary>
            static IntPtr applicationError_jfieldId;
            static IntPtr rtcError_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.cloud.model']/class[@name='Telemetry.Warnings']/field[@name='applicationError']"
            [Register ("applicationError")]
            public global::Java.Lang.Boolean ApplicationError {
                get {
                    if (applicationError_jfieldId == IntPtr.Zero)
                        applicationError_jfieldId = JNIEnv.GetFieldID (class_ref, "applicationError", "Ljava/lang/Boolean;");
                    IntPtr __ret = JNIEnv.GetObjectField (Handle, applicationError_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (applicationError_jfieldId == IntPtr.Zero)
                        applicationError_jfieldId = JNIEnv.GetFieldID (class_ref, "applicationError", "Ljava/lang/Boolean;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetField (Handle, applicationError_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.cloud.model']/class[@name='Telemetry.Warnings']/field[@name='rtcError']"
            [Register ("rtcError")]
            public global::Java.Lang.Boolean RtcError {
                get {
                    if (rtcError_jfieldId == IntPtr.Zero)
                        rtcError_jfieldId = JNIEnv.GetFieldID (class_ref, "rtcError", "Ljava/lang/Boolean;");
                    IntPtr __ret = JNIEnv.GetObjectField (Handle, rtcError_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (rtcError_jfieldId == IntPtr.Zero)
                        rtcError_jfieldId = JNIEnv.GetFieldID (class_ref, "rtcError", "Ljava/lang/Boolean;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetField (Handle, rtcError_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Warnings caches its own class reference, separate from the outer and Motion ones, so
            /// its members resolve on the Warnings class.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/dravovia/sdk/cloud/model/Telemetry$Warnings", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (Warnings); }
            }

            protected Warnings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            static IntPtr id_ctor;
            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravovia.sdk.cloud.model']/class[@name='Telemetry.Warnings']/constructor[@name='Telemetry.Warnings' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public Warnings ()
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // Same handle check and subclass branch as the other constructors, here keyed
                    // to Warnings and its own cached constructor ID.
                    if (GetType () != typeof (Warnings)) {
                        SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "()V");
                        return;
                    }
                    if (id_ctor == IntPtr.Zero)
                        id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                    SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
                } finally {
                }
            }
        }

    }
}
