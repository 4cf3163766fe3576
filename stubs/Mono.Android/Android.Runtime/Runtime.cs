// Stand-in for Xamarin.Android's Android.Runtime basics: [Register], handle ownership, IJavaObject, JValue,
// JNINativeWrapper, JavaArray<T>/JavaList<T> and XAPeerMembers, as the generated bindings use them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	// One JNI argument; 8 bytes, read by JNIEnv.Args as the method signature says.
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public partial struct JValue
	{
		[FieldOffset (0)] long value;
		public JValue (bool value) { this.value = value ? 1 : 0; }
		public JValue (int value) { this.value = value; }
		public JValue (long value) { this.value = value; }
		public JValue (float value) { this.value = BitConverter.SingleToInt32Bits (value); }
		public JValue (IntPtr value) { this.value = value.ToInt64 (); }
		public JValue (IJavaObject value) { this.value = value == null ? 0 : value.Handle.ToInt64 (); }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged, so an exception thrown in a handler goes straight back
		/// to the caller. Xamarin.Android wraps the delegate in an exception handler.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public partial class XAPeerMembers : Java.Interop.JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface = false) : base (jniPeerTypeName, managedPeerType) { }
	}

	// A Java array (a .NET array on the Java side) seen as a list.
	public partial class JavaArray<T> : List<T>
	{
		public JavaArray (IEnumerable<T> items) : base (items) { }
		public static JavaArray<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaArray<T> (((System.Collections.IEnumerable) JNIEnv.Deref (handle)).Cast<object> ().Select (o => (T) JNIEnv.ToManaged (o, typeof (T))));
		public static IntPtr ToLocalJniHandle (IList<T> value) =>
			value == null ? IntPtr.Zero : JNIEnv.Ref (typeof (IJavaObject).IsAssignableFrom (typeof (T)) ? value.Select (v => JNIEnv.ToJava (v)).ToArray () : value.ToArray ());
	}

	// A java.util.List (a List<object> on the Java side).
	public partial class JavaList<T> : List<T>
	{
		public JavaList (IEnumerable<T> items) : base (items) { }
		/// <summary>
		/// The elements are copied and transfer is ignored, as in JavaArray&lt;T&gt; above.
		/// Mono.Android's JavaList&lt;T&gt; reads and writes the Java list itself.
		/// </summary>
		public static JavaList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaList<T> (((System.Collections.IEnumerable) JNIEnv.Deref (handle)).Cast<object> ().Select (o => (T) JNIEnv.ToManaged (o, typeof (T))));
		public static IntPtr ToLocalJniHandle (IList<T> value) =>
			value == null ? IntPtr.Zero : JNIEnv.Ref (value.Select (v => JNIEnv.ToJava (v)).ToList ());
		public static void DeleteLocalRef (IntPtr handle) => JNIEnv.DeleteLocalRef (handle);
	}
}
