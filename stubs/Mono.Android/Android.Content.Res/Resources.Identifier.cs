// Stand-in for Resources.GetIdentifier: a resource's id by its name and type, from the app's Resource class as the
// resource build makes it (Resource.Drawable, Resource.Id...); 0 when the app has no such resource.
using System;
using System.Linq;
using System.Reflection;

namespace Android.Content.Res
{
	public partial class Resources
	{
		public int GetIdentifier (string name, string defType, string defPackage)
		{
			string kind = char.ToUpperInvariant (defType [0]) + defType.Substring (1);
			var field = AppDomain.CurrentDomain.GetAssemblies ()
				.SelectMany (a => { try { return a.GetTypes (); } catch (ReflectionTypeLoadException) { return new Type [0]; } })
				.Where (t => t.Name == "Resource" && t.Namespace != "Android")
				.Select (t => t.GetNestedType (kind)?.GetField (name))
				.FirstOrDefault (f => f != null && f.IsLiteral);
			return field == null ? 0 : (int) field.GetRawConstantValue ();
		}
	}
}
