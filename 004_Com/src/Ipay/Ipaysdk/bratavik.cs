/*
 * Bridges a Java call of setRequestedOrientationCaller into managed code: the delegate from
 * GetSetRequestedOrientationCallerHandler wraps n_SetRequestedOrientationCaller, which finds the
 * managed CaptureChromeClient for the Java handle and forwards the orientation.
 */
using System;
using Android.Runtime;

namespace Com.Ipay.Ipaysdk {
	internal /* sealed */ partial class PaymentActivity__CaptureChromeClient
	{
		/* setRequestedOrientationCaller */
		static Delegate cb_setRequestedOrientationCaller;
		internal static Delegate GetSetRequestedOrientationCallerHandler()
		{
			// Created once and reused, so later calls get the same delegate, which the static
			// field keeps referenced.
			if (cb_setRequestedOrientationCaller == null)
				cb_setRequestedOrientationCaller = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetRequestedOrientationCaller);
			return cb_setRequestedOrientationCaller;
		}

		[global::System.Runtime.InteropServices.UnmanagedFunctionPointer (global::System.Runtime.InteropServices.CallingConvention.Winapi)]
		static global::System.IntPtr n_SetRequestedOrientationCaller (global::System.IntPtr jnienv, global::System.IntPtr native__this, int orientation)
		{
			// DoNotTransfer leaves the JNI handle owned by the caller.
			global::Com.Ipay.Ipaysdk.PaymentActivity.CaptureChromeClient del=global::Java.Lang.Object.GetObject<global::Com.Ipay.Ipaysdk.PaymentActivity.CaptureChromeClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			del.SetRequestedOrientationCaller (orientation);
			// Zero is handed back as a null reference.
			return global::System.IntPtr.Zero;
		}
	}	
}	
