/*
 * Wraps a Java cloud class and exposes a static Instance property that returns the object handed
 * out by the Java getInstance method. The method ID is resolved once, and the returned reference
 * is wrapped for managed use.
 */
using System;
using Android.Runtime;

namespace TortaDor.Cloud
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.cloud']/class[@name='ProximityBeaconCloud']"
    [global::Android.Runtime.Register ("com/dravovia/sdk/cloud/ProximityBeaconCloud", DoNotGenerateAcw=true)]
    public class ProximityBeaconCloud : global::Java.Lang.Object {

        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/dravovia/sdk/cloud/ProximityBeaconCloud", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ProximityBeaconCloud); }
        }

        protected ProximityBeaconCloud (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_getInstance;
        public static unsafe global::TortaDor.Cloud.ProximityBeaconCloud Instance {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.cloud']/class[@name='ProximityBeaconCloud']/method[@name='getInstance' and count(parameter)=0]"
            [Register ("getInstance", "()Lcom/dravovia/sdk/cloud/ProximityBeaconCloud;", "GetGetInstanceHandler")]
            get {
                // Only the method ID is cached, so every read of Instance calls getInstance on the
                // Java side again. The returned local reference is handed over to the wrapper with
                // TransferLocalRef.
                if (id_getInstance == IntPtr.Zero)
                    id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/dravovia/sdk/cloud/ProximityBeaconCloud;");
                try {

                    return global::Java.Lang.Object.GetObject<global::TortaDor.Cloud.ProximityBeaconCloud> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }
}
