// Stand-in for Java.Lang.Object: the .NET peer of a Java object, holding its handle in the JNI layer's table
// (see the comment at the top of Android.Runtime/JNIEnv.cs).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		// Made in .NET: the object is its own Java object.
		public Object () { SetHandle (JNIEnv.Ref (this), JniHandleOwnership.DoNotTransfer); }

		// A wrapper of the Java object behind the handle (none yet when IntPtr.Zero).
		public Object (IntPtr handle, JniHandleOwnership transfer) { SetHandle (handle, transfer); }

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => null;

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			JNIEnv.SetPeer (value, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T) JNIEnv.GetObject (handle, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		public void Dispose () => Dispose (true);

		protected virtual void Dispose (bool disposing) { }
	}
}
