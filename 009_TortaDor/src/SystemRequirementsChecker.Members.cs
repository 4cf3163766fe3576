/*
 * Lets C# code call onRequirementsMissing on a Java object that implements the callback, passing
 * the EnumSet through; the invoker makes a plain virtual call with no threshold check.
 */
using System;
using Android.Runtime;

namespace TortaDor {

	public partial class SystemRequirementsChecker {

		internal partial class ICallbackInvoker {

			public unsafe void OnRequirementsMissing (global::Java.Util.EnumSet p0)
			{
				if (id_onRequirementsMissing_Ljava_util_EnumSet_ == IntPtr.Zero)
					id_onRequirementsMissing_Ljava_util_EnumSet_ = JNIEnv.GetMethodID (class_ref, "onRequirementsMissing", "(Ljava/util/EnumSet;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod (Handle, id_onRequirementsMissing_Ljava_util_EnumSet_, __args);
				} finally {
				}
			}
		}
	}
}
