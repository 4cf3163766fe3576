// Stand-in for Xamarin.Android's Android.Runtime.JNIEnv and, behind it, the Java VM of the device.
//
// How the Java side is found (every Java-side stand-in works this way; stubs/JavaSdks holds one file per SDK):
// - A Java class is a plain C# class marked [JavaClass ("com/x/y/Name")] (nested: "com/x/y/Outer$Inner"; more names =
//   the Java interfaces/superclasses it implements, for IsInstanceOf). Its members carry the Java names and are called
//   by reflection, by Java name and argument count: constructors for "<init>", static methods for static calls,
//   instance methods on the object, static fields by name. Values crossing are the Java-side values: string for
//   java/lang/String, .NET arrays for Java arrays, List<object> for java/util/List, the host objects themselves
//   (Bundle, Intent, Activity...), other Java-side objects, primitives.
// - Nothing registers them by a call: on a class lookup the layer loads the assembly "JavaSdks" when it sits beside the
//   program (as the .jar ships inside the app) and scans every loaded assembly that references Mono.Android for
//   [JavaClass] types; a name not found triggers one rescan (for assemblies loaded later, e.g. a test's own classes).
// - The Java heap is the table handle -> object below. An object made in .NET with the parameterless
//   Java.Lang.Object constructor (host objects, app subclasses, callbacks) is its own Java object. A binding wrapper
//   holds the handle of a Java-side object; GetObject finds or makes the wrapper (interfaces and abstract classes
//   through "<Name>Invoker"). References are never freed: DeleteLocalRef/DeleteGlobalRef do nothing.
// - The Java side calls into .NET objects (callbacks, managed subclasses) with JNIEnv.CallNative (JNIEnv.Classic.cs),
//   through the [Register] connector; a binding's call on a handle whose Java object is a .NET object runs the managed
//   method whose [Register] has that name and signature (also through interfaces).
// - A class or member that no stand-in answers throws Java.Lang.NoClassDefFoundError / NoSuchMethodError, as a
//   missing .jar would.
// The members of the classic API used by 001/004/006 are here; others go in their own partial files (JNIEnv.*.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class JavaClassAttribute : Attribute
	{
		public JavaClassAttribute (params string[] names) { Names = names; }
		public string[] Names { get; }
	}

	// A Java class object and a method ID as they sit in the table.
	sealed class JClass { public string Name; }
	sealed class JMethod { public string Class, Name, Sig; }

	public static unsafe partial class JNIEnv
	{
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> heap = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> refs = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, IJavaObject> peers = new Dictionary<IntPtr, IJavaObject> ();
		static readonly Dictionary<string, JClass> jclasses = new Dictionary<string, JClass> ();
		static Dictionary<string, Type> classes;
		static long last;
		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		// The handle of a Java-side value (a wrapper gives the handle it holds).
		public static IntPtr Ref (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (value is IJavaObject j && j.Handle != IntPtr.Zero)
				return j.Handle;
			lock (gate) {
				if (!refs.TryGetValue (value, out var h)) {
					h = new IntPtr (++last * 8);
					heap [h] = value;
					refs [value] = h;
				}
				return h;
			}
		}

		// The Java-side value behind a handle.
		public static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return heap.TryGetValue (handle, out var o) ? o : throw new ArgumentException ("JNI DETECTED ERROR: invalid reference " + handle);
		}

		internal static void SetPeer (IntPtr handle, IJavaObject peer)
		{
			if (handle != IntPtr.Zero)
				lock (gate)
					peers [handle] = peer;
		}

		public static object GetObject (IntPtr handle, Type type)
		{
			var o = Deref (handle);
			if (o == null || type.IsInstanceOfType (o))
				return o;
			lock (gate)
				if (peers.TryGetValue (handle, out var p) && type.IsInstanceOfType (p))
					return p;
			var t = type.IsInterface || type.IsAbstract ? type.Assembly.GetType (type.FullName + "Invoker", true) : type;
			return Activator.CreateInstance (t, All, null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		// A Java-side value as the managed type asks, and back.
		public static object ToManaged (object java, Type type)
		{
			if (java == null || type.IsInstanceOfType (java))
				return java;
			if (typeof (IJavaObject).IsAssignableFrom (type))
				return GetObject (Ref (java), type);
			return Convert.ChangeType (java, type);
		}

		public static object ToJava (object value) => value is IJavaObject j ? Deref (j.Handle) : value;

		public static Type FindJavaClass (string name)
		{
			lock (gate) {
				if (classes == null || !classes.ContainsKey (name))
					Scan ();
				return classes.TryGetValue (name, out var t) ? t : throw new Java.Lang.NoClassDefFoundError (name);
			}
		}

		static void Scan ()
		{
			classes = new Dictionary<string, Type> ();
			try { Assembly.Load ("JavaSdks"); } catch (System.Exception) { }
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (a.IsDynamic || (a != typeof (JNIEnv).Assembly && !a.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android")))
					continue;
				Type[] types;
				try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
				foreach (var t in types)
					if (t.GetCustomAttribute<JavaClassAttribute> () is JavaClassAttribute c)
						classes [c.Names [0]] = t;
			}
		}

		// Java names of a .NET type: its [JavaClass] names and the [Register] names of it, its bases and interfaces.
		static IEnumerable<string> JavaNames (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				foreach (var n in Names (t))
					yield return n;
			foreach (var i in type.GetInterfaces ())
				foreach (var n in Names (i))
					yield return n;
		}

		static IEnumerable<string> Names (Type t) =>
			(t.GetCustomAttribute<JavaClassAttribute> (false)?.Names ?? new string[0])
				.Concat (t.GetCustomAttributes<RegisterAttribute> (false).Select (r => r.Name));

		// One call into the Java side: a constructor ("<init>"), a static method (self null) or an instance method.
		public static object Invoke (string cls, object self, string name, string sig, object[] args)
		{
			var type = self?.GetType () ?? FindJavaClass (cls);
			if (name == "<init>") {
				foreach (var c in type.GetConstructors (All))
					if (Fits (c, args))
						return c.Invoke (args);
			} else {
				var m = Registered (type, name, sig);
				if (m != null)
					return m.Invoke (self, m.GetParameters ().Select ((p, i) => ToManaged (args [i], p.ParameterType)).ToArray ());
				foreach (var mi in type.GetMethods (All))
					if (mi.Name == name && mi.IsStatic == (self == null) && Fits (mi, args))
						return mi.Invoke (self, args);
			}
			throw new Java.Lang.NoSuchMethodError (cls + "." + name + sig);
		}

		static MethodInfo Registered (Type type, string name, string sig)
		{
			bool Is (MemberInfo m) => m.GetCustomAttribute<RegisterAttribute> () is RegisterAttribute r && r.Name == name && r.Signature == sig;
			var found = type.GetMethods (All).FirstOrDefault (m => !m.IsStatic && Is (m));
			if (found != null)
				return found;
			foreach (var i in type.GetInterfaces ()) {
				var map = type.GetInterfaceMap (i);
				for (int k = 0; k < map.InterfaceMethods.Length; k++)
					if (Is (map.InterfaceMethods [k]))
						return map.TargetMethods [k];
			}
			return null;
		}

		static bool Fits (MethodBase m, object[] args)
		{
			var ps = m.GetParameters ();
			if (ps.Length != args.Length)
				return false;
			for (int i = 0; i < ps.Length; i++)
				if (args [i] == null ? ps [i].ParameterType.IsValueType : !ps [i].ParameterType.IsInstanceOfType (args [i]))
					return false;
			return true;
		}

		// The argument kinds of a JNI signature ('L' for any reference) and its return kind.
		static List<char> Kinds (string sig, out char ret)
		{
			var kinds = new List<char> ();
			int i = 1;
			while (sig [i] != ')')
				kinds.Add (Skip (sig, ref i));
			i++;
			ret = Skip (sig, ref i);
			return kinds;
		}

		static char Skip (string sig, ref int i)
		{
			char c = sig [i];
			while (sig [i] == '[')
				i++;
			if (sig [i] == 'L')
				i = sig.IndexOf (';', i);
			i++;
			return c == '[' ? 'L' : c;
		}

		// Reads the arguments (JValue or JniArgumentValue, 8 bytes each) as the signature says.
		public static object[] Args (string sig, long* raw)
		{
			var kinds = Kinds (sig, out _);
			var args = new object [kinds.Count];
			for (int i = 0; i < args.Length; i++) {
				long v = raw [i];
				args [i] = kinds [i] switch {
					'Z' => (v & 0xff) != 0,
					'B' => (sbyte) v,
					'C' => (char) v,
					'S' => (short) v,
					'I' => (int) v,
					'J' => v,
					'F' => BitConverter.Int32BitsToSingle ((int) v),
					'D' => BitConverter.Int64BitsToDouble (v),
					_ => Deref (new IntPtr (v)),
				};
			}
			return args;
		}

		static object Call (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var m = (JMethod) Deref (jmethod);
			return Invoke (m.Class, Deref (jobject), m.Name, m.Sig, Args (m.Sig, (long*) parms));
		}

		public static IntPtr FindClass (string classname)
		{
			lock (gate) {
				if (!jclasses.TryGetValue (classname, out var c))
					jclasses [classname] = c = new JClass { Name = classname };
				return Ref (c);
			}
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle) =>
			cachedJniClassHandle != IntPtr.Zero ? cachedJniClassHandle : (cachedJniClassHandle = FindClass (classname));

		public static IntPtr GetObjectClass (IntPtr jobject) => FindClass (JavaNames (Deref (jobject).GetType ()).FirstOrDefault () ?? "java/lang/Object");
		public static string GetClassNameFromInstance (IntPtr jobject) => ((JClass) Deref (GetObjectClass (jobject))).Name;
		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass) => JavaNames (Deref (jobject).GetType ()).Contains (((JClass) Deref (jclass)).Name);
		public static string GetJniName (Type type) => JavaNames (type).FirstOrDefault ();

		public static IntPtr GetMethodID (IntPtr jclass, string name, string sig) =>
			Ref (new JMethod { Class = ((JClass) Deref (jclass)).Name, Name = name, Sig = sig });

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Ref (Call (jobject, jmethod, parms));
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Call (jobject, jmethod, parms);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => (long) Call (jobject, jmethod, null);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallObjectMethod (jobject, jmethod, parms);

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var m = (JMethod) Deref (jmethod);
			return Ref (Invoke (m.Class, null, "<init>", m.Sig, Args (m.Sig, (long*) parms)));
		}

		// params: the classic bindings (009) pass the JValues one by one, or none.
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				return Ref (Invoke (GetJniName (type), null, "<init>", jniCtorSignature, Args (jniCtorSignature, (long*) p)));
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr jmethod, JValue* parms) { }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }

		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) Deref (value);
		public static IntPtr NewString (string text) => Ref (text);
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static void DeleteGlobalRef (IntPtr jobject) { }

		public static IntPtr NewArray<T> (T[] array) => array == null ? IntPtr.Zero : Ref (array.Clone ());
		public static void CopyArray<T> (IntPtr src, T[] dest) => Array.Copy ((Array) Deref (src), dest, dest.Length);
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => (Array) Deref (array_ptr);
	}
}
