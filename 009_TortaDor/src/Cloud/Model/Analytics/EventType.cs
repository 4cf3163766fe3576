/*
 * Exposes a Java enum of analytics event kinds to managed code. Each of the six constant
 * properties reads a static field of the enum class on every access; only the field ID is cached
 * after the first lookup, and GetObject maps the handle to its managed wrapper. Instance members
 * read or write a constant's text field and call its isRangingEvent method. Values calls the Java
 * values() method and converts the result into a managed array. The constructor is internal, so
 * wrappers only come from Java handles.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace TortaDor.Cloud.Model.Analytics
{
    [global::Android.Runtime.Register ("com/dravovia/sdk/cloud/model/analytics/EventType", DoNotGenerateAcw=true)]
    public sealed class EventType : global::Java.Lang.Enum {
        /// <summary>
        /// Static field IDs for the six constants, each filled in on the first read of its
        /// property.
        /// </summary>
        private static IntPtr ENTER_jfieldId;
        private static IntPtr EXIT_jfieldId;
        private static IntPtr FAR_jfieldId;
        private static IntPtr IMMEDIATE_jfieldId;
        private static IntPtr NEAR_jfieldId;
        private static IntPtr UNKNOWN_jfieldId;
        /// <summary>
        /// Instance field ID for the per-constant text string.
        /// </summary>
        private static IntPtr text_jfieldId;
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Cached method IDs for isRangingEvent and values, looked up on first call.
        /// </summary>
        private static IntPtr id_isRangingEvent;
        private static IntPtr id_values;

        /// <summary>
        /// Internal, so outside code cannot create new enum wrappers and gets constants only
        /// through the static properties or Values.
        /// </summary>
        internal EventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register ("ENTER")]
        public static EventType Enter {
            get {
                if (ENTER_jfieldId == IntPtr.Zero)
                    ENTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENTER", "Lcom/dravovia/sdk/cloud/model/analytics/EventType;");
                // A static field, so it is read from class_ref rather than from an instance
                // Handle.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ENTER_jfieldId);
                return global::Java.Lang.Object.GetObject<EventType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("EXIT")]
        public static EventType Exit {
            get {
                if (EXIT_jfieldId == IntPtr.Zero)
                    EXIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIT", "Lcom/dravovia/sdk/cloud/model/analytics/EventType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIT_jfieldId);
                return global::Java.Lang.Object.GetObject<EventType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("FAR")]
        public static EventType Far {
            get {
                if (FAR_jfieldId == IntPtr.Zero)
                    FAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAR", "Lcom/dravovia/sdk/cloud/model/analytics/EventType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FAR_jfieldId);
                return global::Java.Lang.Object.GetObject<EventType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("IMMEDIATE")]
        public static EventType Immediate {
            get {
                if (IMMEDIATE_jfieldId == IntPtr.Zero)
                    IMMEDIATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMMEDIATE", "Lcom/dravovia/sdk/cloud/model/analytics/EventType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMMEDIATE_jfieldId);
                return global::Java.Lang.Object.GetObject<EventType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("NEAR")]
        public static EventType Near {
            get {
                if (NEAR_jfieldId == IntPtr.Zero)
                    NEAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEAR", "Lcom/dravovia/sdk/cloud/model/analytics/EventType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NEAR_jfieldId);
                return global::Java.Lang.Object.GetObject<EventType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("UNKNOWN")]
        public static EventType Unknown {
            get {
                if (UNKNOWN_jfieldId == IntPtr.Zero)
                    UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/dravovia/sdk/cloud/model/analytics/EventType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
                return global::Java.Lang.Object.GetObject<EventType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The text field lives on the enum constant itself, so the setter changes it for every
        /// holder of that same constant.
        /// </summary>
        [Register ("text")]
        public string Text {
            get {
                if (text_jfieldId == IntPtr.Zero)
                    text_jfieldId = JNIEnv.GetFieldID (class_ref, "text", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, text_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (text_jfieldId == IntPtr.Zero)
                    text_jfieldId = JNIEnv.GetFieldID (class_ref, "text", "Ljava/lang/String;");
                // The temporary Java string is deleted in finally whether or not SetField
                // succeeds.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, text_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/dravovia/sdk/cloud/model/analytics/EventType", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (EventType); }
        }

        /// <summary>
        /// Calls the Java method on every read; the result is not cached on the managed side.
        /// </summary>
        public bool IsRangingEvent {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.cloud.model.analytics']/class[@name='EventType']/method[@name='isRangingEvent' and count(parameter)=0]"
            [Register ("isRangingEvent", "()Z", "GetIsRangingEventHandler")] get {
                if (id_isRangingEvent == IntPtr.Zero)
                    id_isRangingEvent = JNIEnv.GetMethodID (class_ref, "isRangingEvent", "()Z");
                try {
                    return JNIEnv.CallBooleanMethod  (Handle, id_isRangingEvent);
                } finally {
                }
            }
        }

        /// <summary>
        /// Each call returns a new managed array holding the constants in Java declaration order.
        /// </summary>
        [Register ("values", "()[Lcom/dravovia/sdk/cloud/model/analytics/EventType;", "")]
        public static EventType[] Values ()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dravovia/sdk/cloud/model/analytics/EventType;");
            try {
                // TransferLocalRef lets GetArray release the returned Java array reference once it
                // has built the EventType array.
                return (EventType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (EventType));
            } finally {
            }
        }
    }
}
