// Stand-in for Android's options menu (IMenu, IMenuItem) as a toolbar holds it: items in the order added, each keeping
// its title and the icon set on it.
using System.Collections.Generic;
using Android.Graphics.Drawables;

namespace Android.Views
{
	public interface IMenuItem
	{
		string TitleFormatted { get; }
		Drawable Icon { get; }
		IMenuItem SetIcon (Drawable icon);
	}

	public interface IMenu
	{
		int Size ();
		IMenuItem GetItem (int index);
		IMenuItem Add (string title);
		void Clear ();
	}

	public partial class Menu : Java.Lang.Object, IMenu
	{
		readonly List<Item> items = new List<Item> ();

		public int Size () => items.Count;
		public IMenuItem GetItem (int index) => items [index];
		public void Clear () => items.Clear ();

		public IMenuItem Add (string title)
		{
			var item = new Item { TitleFormatted = title };
			items.Add (item);
			return item;
		}

		sealed class Item : Java.Lang.Object, IMenuItem
		{
			public string TitleFormatted { get; set; }
			public Drawable Icon { get; private set; }

			public IMenuItem SetIcon (Drawable icon)
			{
				Icon = icon;
				return this;
			}
		}
	}
}
