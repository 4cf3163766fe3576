// Stand-in for the rest of Xamarin.Android's classic JNIEnv API as the beacon binding (009) calls it: fields, static
// members, non-virtual calls, object creation, the Java peers of .NET implementors ("mono/..." classes) and the
// Java side calling their native methods; plus JavaCollection<T>. Same table as JNIEnv.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	public static unsafe partial class JNIEnv
	{
		// The Java peer that Xamarin.Android generates for a .NET implementor: no Java code of its own, its native
		// methods are the .NET object's.
		sealed class Acw { }

		// The Java side calling a native method of the Java peer of a .NET object: the [Register] connector of the
		// .NET method names the n_ handler, which gets the JNI arguments (handles and primitives).
		public static object CallNative (object self, string name, string sig, params object[] args)
		{
			IntPtr handle = Ref (self);
			object peer;
			lock (gate)
				peer = peers.TryGetValue (handle, out var p) ? p : self;
			var t = peer.GetType ();
			foreach (var m in t.GetMethods (All).Concat (t.GetInterfaces ().SelectMany (i => i.GetMethods ()))) {
				var r = m.GetCustomAttribute<RegisterAttribute> ();
				if (r == null || r.Name != name || r.Signature != sig || string.IsNullOrEmpty (r.Connector))
					continue;
				var c = r.Connector.Split (':');
				var type = c.Length > 1 ? Type.GetType (c [1].Replace ('/', '+'), true) : m.DeclaringType;
				var handler = (Delegate) type.GetMethod (c [0], All).Invoke (null, null);
				var jargs = new object[] { IntPtr.Zero, handle }.Concat (args.Select (a => a == null || a is string || !a.GetType ().IsPrimitive ? Ref (a) : a));
				return handler.DynamicInvoke (jargs.ToArray ());
			}
			throw new Java.Lang.NoSuchMethodError (t + "." + name + sig);
		}

		public static IntPtr StartCreateInstance (string jniClassName, string sig, params JValue[] args)
		{
			// A "mono/" class gets only an empty Acw object here, with no Java class behind it,
			// and the constructor arguments are dropped; Xamarin.Android creates an instance of
			// the generated Java class.
			if (jniClassName.StartsWith ("mono/"))
				return Ref (new Acw ());
			fixed (JValue* p = args)
				return Ref (Invoke (jniClassName, null, "<init>", sig, Args (sig, (long*) p)));
		}

		public static IntPtr StartCreateInstance (Type type, string sig, JValue* parms) =>
			Ref (Invoke (GetJniName (type), null, "<init>", sig, Args (sig, (long*) parms)));

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return StartCreateInstance (jclass, jmethod, p);
		}

		/// <summary>
		/// Empty in this stub, because StartCreateInstance has already run the constructor.
		/// Xamarin.Android, where AllocObject is supported, only allocates in StartCreateInstance
		/// and calls the constructor in FinishCreateInstance.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, string sig, JValue* parms) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { }

		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, JValue* parms) => StartCreateInstance (jclass, jmethod, parms);

		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return StartCreateInstance (jclass, jmethod, p);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				Call (jobject, jmethod, p);
		}

		/// <summary>
		/// Every CallNonvirtual* overload ignores jclass in this stub and goes through the ordinary
		/// call. JNI's nonvirtual calls run the implementation declared by jclass, even when the
		/// object's class overrides it.
		/// </summary>
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms = null) => Call (jobject, jmethod, parms);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => CallVoidMethod (jobject, jmethod, parms);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallBooleanMethod (jobject, jmethod, parms);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallBooleanMethod (jobject, jmethod, null);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallIntMethod (jobject, jmethod, parms);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallIntMethod (jobject, jmethod, null);

		// Calls without arguments, callable outside unsafe code.
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => CallBooleanMethod (jobject, jmethod, null);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => CallIntMethod (jobject, jmethod, null);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => CallObjectMethod (jobject, jmethod, null);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallObjectMethod (jobject, jmethod, null);
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr jmethod) => StartCreateInstance (jclass, jmethod, (JValue*) null);
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr jmethod) { }

		/// <summary>
		/// Static method IDs, and the field IDs below, all come from GetMethodID in this stub. JNI
		/// keeps static and instance members apart, and its GetMethodID finds no static method.
		/// </summary>
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => GetMethodID (jclass, name, sig);

		static object CallStatic (IntPtr jmethod, JValue* parms)
		{
			var m = (JMethod) Deref (jmethod);
			return Invoke (m.Class, null, m.Name, m.Sig, Args (m.Sig, (long*) parms));
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Ref (CallStatic (jmethod, parms));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => Ref (CallStatic (jmethod, null));
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => CallStatic (jmethod, parms);
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => (double) CallStatic (jmethod, parms);

		// Fields: a field ID names the Java field; the Java-side object keeps it as a field of that name.
		public static IntPtr GetFieldID (IntPtr jclass, string name, string sig) => GetMethodID (jclass, name, sig);
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => GetMethodID (jclass, name, sig);

		static FieldInfo Field (Type type, IntPtr jfield)
		{
			var f = (JMethod) Deref (jfield);
			return type.GetField (f.Name, All) ?? throw new Java.Lang.NoSuchFieldError (f.Class + "." + f.Name);
		}

		static object Get (IntPtr jobject, IntPtr jfield)
		{
			var o = Deref (jobject);
			return Field (o.GetType (), jfield).GetValue (o);
		}

		static void Set (IntPtr jobject, IntPtr jfield, object value)
		{
			var o = Deref (jobject);
			Field (o.GetType (), jfield).SetValue (o, value);
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfield) =>
			Ref (Field (FindJavaClass (((JMethod) Deref (jfield)).Class), jfield).GetValue (null));
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfield) => Ref (Get (jobject, jfield));
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfield) => (bool) Get (jobject, jfield);
		public static int GetIntField (IntPtr jobject, IntPtr jfield) => (int) Get (jobject, jfield);
		public static long GetLongField (IntPtr jobject, IntPtr jfield) => (long) Get (jobject, jfield);
		public static double GetDoubleField (IntPtr jobject, IntPtr jfield) => (double) Get (jobject, jfield);
		public static void SetField (IntPtr jobject, IntPtr jfield, IntPtr value) => Set (jobject, jfield, Deref (value));
		public static void SetField (IntPtr jobject, IntPtr jfield, bool value) => Set (jobject, jfield, value);
		public static void SetField (IntPtr jobject, IntPtr jfield, int value) => Set (jobject, jfield, value);
		public static void SetField (IntPtr jobject, IntPtr jfield, long value) => Set (jobject, jfield, value);
		public static void SetField (IntPtr jobject, IntPtr jfield, double value) => Set (jobject, jfield, value);

		public static void CopyArray<T> (T[] src, IntPtr dest) => Array.Copy (src, (Array) Deref (dest), src.Length);
	}

	// A java.util.Collection (a List<object> on the Java side).
	public partial class JavaCollection<T> : List<T>
	{
		public JavaCollection (IEnumerable<T> items) : base (items) { }
		/// <summary>
		/// Here transfer is ignored and the elements are copied, so later changes on one side are
		/// not seen on the other. Mono.Android's JavaCollection&lt;T&gt; works on the Java
		/// collection itself.
		/// </summary>
		public static JavaCollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaCollection<T> (JavaList<T>.FromJniHandle (handle, transfer));
		public static IntPtr ToLocalJniHandle (ICollection<T> value) => value == null ? IntPtr.Zero : JavaList<T>.ToLocalJniHandle (value.ToList ());
	}
}
