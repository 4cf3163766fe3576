// Stand-in for Android's layout inflation and the views the app's layouts hold. LayoutInflater.Inflate finds the
// layout by its id in the app's Resource class (Resource.Layout, as the resource build makes it), reads the layout
// file that the app's assembly embeds (Resources/layout/<name>.xml) and makes its views, each with the id that
// android:id names in Resource.Id. Views keep what is set on them; PerformClick and PerformItemClick are a user's
// touch.
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;

namespace Android.Views
{
	public partial class LayoutInflater : Java.Lang.Object
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		readonly Context context;

		LayoutInflater (Context context) { this.context = context; }

		public static LayoutInflater FromContext (Context context) => new LayoutInflater (context);

		public View Inflate (int resource, ViewGroup root)
		{
			var (resourceClass, name) = AppDomain.CurrentDomain.GetAssemblies ()
				.SelectMany (a => { try { return a.GetTypes (); } catch (ReflectionTypeLoadException) { return new Type [0]; } })
				.Where (t => t.Name == "Resource" && t.Namespace != "Android")
				.SelectMany (t => (t.GetNestedType ("Layout")?.GetFields () ?? new FieldInfo [0]).Select (f => (t, f)))
				.Where (x => x.f.IsLiteral && (int) x.f.GetRawConstantValue () == resource)
				.Select (x => (x.t, x.f.Name)).FirstOrDefault ();
			if (resourceClass == null)
				throw new Android.Content.Res.Resources.NotFoundException ("Resource ID #0x" + resource.ToString ("x"));
			var assembly = resourceClass.Assembly;
			var file = assembly.GetManifestResourceNames ().Single (n => n.EndsWith (".layout." + name + ".xml"));
			using var stream = assembly.GetManifestResourceStream (file);
			return Make (XElement.Load (stream), resourceClass.GetNestedType ("Id"));
		}

		View Make (XElement element, Type ids)
		{
			string name = element.Name.LocalName;
			// A library's view is named by its Java class, bound under the package's segments capitalised.
			var type = name.Contains ('.')
				? AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (string.Join (".", name.Split ('.').Select (n => char.ToUpperInvariant (n [0]) + n.Substring (1))))).First (t => t != null)
				: typeof (View).Assembly.GetType ("Android.Widget." + name) ?? typeof (View).Assembly.GetType ("Android.Views." + name);
			var view = (View) Activator.CreateInstance (type, context);
			var id = (string) element.Attribute (android + "id");
			if (id != null)
				view.Id = (int) ids.GetField (id.Substring (id.IndexOf ('/') + 1)).GetRawConstantValue ();
			foreach (var child in element.Elements ())
				((ViewGroup) view).AddView (Make (child, ids));
			return view;
		}
	}

	public partial class View
	{
		public int Id { get; set; }

		public event EventHandler Click;

		public bool PerformClick ()
		{
			Click?.Invoke (this, EventArgs.Empty);
			return Click != null;
		}

		public View FindViewById (int id) => Id == id ? this : (this as ViewGroup)?.Children.Select (c => c.FindViewById (id)).FirstOrDefault (v => v != null);
	}

	public partial class ViewGroup
	{
		public View GetChildAt (int index) => index < children.Count ? children [index] : null;
	}
}

namespace Android.Content.Res
{
	public partial class Resources
	{
		public partial class NotFoundException : Java.Lang.Exception
		{
			public NotFoundException (string message) : base (message) { }
		}
	}
}

namespace Android.Widget
{
	public partial class TextView
	{
		public string Hint { get; set; }
	}

	public partial class AdapterView : Android.Views.ViewGroup
	{
		public AdapterView (Context context) : base (context) { }

		public partial class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (Android.Views.View view, int position, long id)
			{
				View = view;
				Position = position;
				Id = id;
			}

			public Android.Views.View View { get; }
			public int Position { get; }
			public long Id { get; }
		}
	}

	public interface IListAdapter
	{
		int Count { get; }
		Java.Lang.Object GetItem (int position);
	}

	public partial class ListView : AdapterView
	{
		public ListView (Context context) : base (context) { }

		public IListAdapter Adapter { get; set; }

		public event EventHandler<ItemClickEventArgs> ItemClick;

		public Java.Lang.Object GetItemAtPosition (int position) => Adapter?.GetItem (position);

		public bool PerformItemClick (Android.Views.View view, int position, long id)
		{
			ItemClick?.Invoke (this, new ItemClickEventArgs (view, position, id));
			return ItemClick != null;
		}
	}

	/// <summary>
	/// A list's rows: the items, each shown in the row layout given.
	/// </summary>
	public partial class ArrayAdapter : Java.Lang.Object, IListAdapter
	{
		readonly IList objects;

		public ArrayAdapter (Context context, int textViewResourceId, IList objects)
		{
			TextViewResourceId = textViewResourceId;
			this.objects = objects;
		}

		public int TextViewResourceId { get; }
		public int Count => objects.Count;
		public Java.Lang.Object GetItem (int position) => new Item (objects [position]);

		sealed class Item : Java.Lang.Object
		{
			readonly object value;
			public Item (object value) { this.value = value; }
			public override string ToString () => value?.ToString ();
		}
	}

	public partial class CompoundButton : Button
	{
		bool isChecked;

		public CompoundButton (Context context) : base (context) { }

		public bool Checked {
			get => isChecked;
			set {
				isChecked = value;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
			}
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public partial class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked) { IsChecked = isChecked; }
			public bool IsChecked { get; }
		}
	}

	public partial class CheckBox : CompoundButton
	{
		public CheckBox (Context context) : base (context) { }
	}
}

namespace Android.Runtime
{
	// The app's resource ids are those of its Resource class as they stand: no library ids to update.
	public static class ResourceIdManager
	{
		public static void UpdateIdValues () { }
	}
}
