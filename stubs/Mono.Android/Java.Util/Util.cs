// Stand-in for the java.util types the bindings name: UUID (parsed and printed as Java does), EnumSet, Date, TimeUnit.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/UUID", DoNotGenerateAcw = true)]
	public sealed partial class UUID : Java.Lang.Object
	{
		readonly Guid value;
		UUID (Guid value) { this.value = value; }
		/// <summary>
		/// Unlike Java, which throws IllegalArgumentException, a malformed name throws
		/// FormatException here, and braced or unhyphenated forms parse.
		/// </summary>
		public static UUID FromString (string name) => new UUID (Guid.Parse (name));
		public override string ToString () => value.ToString ("D");
	}

	[Register ("java/util/EnumSet", DoNotGenerateAcw = true)]
	public abstract partial class EnumSet : Java.Lang.Object { }

	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public partial class Date : Java.Lang.Object { }
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
	public sealed partial class TimeUnit : Java.Lang.Enum
	{
		internal TimeUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
