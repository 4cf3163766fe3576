// Stand-in for the java.lang types the bindings name: the boxed numbers (a value made in .NET is its own Java object),
// Enum, IComparable, and Throwable's dispatch members that generated exception wrappers override.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Object
	{
		readonly int value;
		public Integer (int value) { this.value = value; }
		public override string ToString () => value.ToString ();
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed partial class Long : Object { }

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed partial class Float : Object { }

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed partial class Double : Object { }

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Object { }

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Comparable", DoNotGenerateAcw = true)]
	public partial interface IComparable : IJavaObject
	{
		int CompareTo (Object another);
	}

	public partial class Throwable
	{
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => typeof (Throwable);
	}
}
