// Stand-in for Java.Interop as the generated bindings use it: JniPeerMembers (instance/static methods and static
// fields, keyed "name.signature"), JniArgumentValue, JniObjectReference, EventHelper, TypeManager. Calls go through
// Android.Runtime.JNIEnv.Invoke to the Java-side stand-ins (see the comment at the top of JNIEnv.cs).
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
	public interface IJavaPeerable : IJavaObject { }

	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public partial struct JniArgumentValue
	{
		[FieldOffset (0)] long value;
		public JniArgumentValue (bool value) { this.value = value ? 1 : 0; }
		public JniArgumentValue (char value) { this.value = value; }
		public JniArgumentValue (int value) { this.value = value; }
		public JniArgumentValue (IntPtr value) { this.value = value.ToInt64 (); }
	}

	public partial struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	public sealed class JniType
	{
		internal JniType (string name) { PeerReference = new JniObjectReference (JNIEnv.FindClass (name)); }
		public JniObjectReference PeerReference { get; }
	}

	public partial class JniPeerMembers
	{
		JniType type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ??= new JniType (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		// "name.signature" (a constructor: the signature alone) sent to the Java side.
		internal unsafe object Call (string encodedMember, IJavaPeerable self, JniArgumentValue* args)
		{
			int dot = encodedMember.IndexOf ('.');
			string name = dot < 0 ? "<init>" : encodedMember.Substring (0, dot), sig = encodedMember.Substring (dot + 1);
			return JNIEnv.Invoke (JniPeerTypeName, self == null ? null : JNIEnv.Deref (self.Handle), name, sig, JNIEnv.Args (sig, (long*) args));
		}
	}

	public sealed unsafe partial class JniInstanceMethods
	{
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
			new JniObjectReference (JNIEnv.Ref (members.Call (constructorSignature, null, parameters)));
		/// <summary>
		/// Empty in this stub, because StartCreateInstance has already run the Java-side
		/// constructor and ignores declaringType. Java.Interop's FinishCreateInstance runs the
		/// constructor on an object that StartCreateInstance only allocated.
		/// </summary>
		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call (encodedMember, self, parameters);
		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference (JNIEnv.Ref (members.Call (encodedMember, self, parameters)));
		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) members.Call (encodedMember, self, parameters);
		public sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (sbyte) members.Call (encodedMember, self, parameters);
		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) members.Call (encodedMember, self, parameters);
		public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (long) members.Call (encodedMember, self, parameters);
		public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call (encodedMember, self, parameters);
		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => InvokeVirtualObjectMethod (encodedMember, self, parameters);
	}

	public sealed unsafe partial class JniStaticMethods
	{
		readonly JniPeerMembers members;
		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => new JniObjectReference (JNIEnv.Ref (members.Call (encodedMember, null, parameters)));
		public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => (bool) members.Call (encodedMember, null, parameters);
	}

	public sealed partial class JniStaticFields
	{
		readonly JniPeerMembers members;
		internal JniStaticFields (JniPeerMembers members) { this.members = members; }

		System.Reflection.FieldInfo Field (string encodedMember)
		{
			var name = encodedMember.Substring (0, encodedMember.IndexOf ('.'));
			return JNIEnv.FindJavaClass (members.JniPeerTypeName).GetField (name) ?? throw new Java.Lang.NoSuchFieldError (members.JniPeerTypeName + "." + name);
		}

		public JniObjectReference GetObjectValue (string encodedMember) => new JniObjectReference (JNIEnv.Ref (Field (encodedMember).GetValue (null)));
		public void SetValue (string encodedMember, JniObjectReference value) => Field (encodedMember).SetValue (null, JNIEnv.Deref (value.Handle));
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		/// <summary>
		/// The type parameters are dropped in this stub. Java.Interop keeps them in the attribute's
		/// TypeParameters property.
		/// </summary>
		public JavaTypeParametersAttribute (string[] typeParameters) { }
	}

	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (!(implementor?.Target is TImplementor impl))
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
			}
		}
	}

	public static class TypeManager
	{
		/// <summary>
		/// Does nothing here. Xamarin.Android keeps the packages and lookups to map Java type names
		/// to managed types.
		/// </summary>
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups) { }

		// mappings: "java/name:Managed.Type, Assembly" entries.
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var m in mappings)
				if (m.StartsWith (javaType + ":"))
					return m.Substring (javaType.Length + 1);
			return null;
		}
	}
}
