// Stand-in for the android.os types the bindings name: Parcel and IParcelable, IBinder, Handler.
using System;
using Android.Runtime;

namespace Android.OS
{
	/// <summary>
	/// Only None is defined in this stub, while Mono.Android's ParcelableWriteFlags also has
	/// ReturnValue.
	/// </summary>
	[Flags]
	public enum ParcelableWriteFlags { None = 0 }

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed partial class Parcel : Java.Lang.Object { }

	[Register ("android/os/Parcelable", DoNotGenerateAcw = true)]
	public partial interface IParcelable : IJavaObject
	{
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	public partial interface IParcelableCreator : IJavaObject { }

	[Register ("android/os/IBinder", DoNotGenerateAcw = true)]
	public partial interface IBinder : IJavaObject { }

	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public partial class Handler : Java.Lang.Object
	{
		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
